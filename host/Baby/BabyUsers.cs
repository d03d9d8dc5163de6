using System;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子关联的用户，主键为 BabysId + UserId
    /// </summary>
    public class BabyUsers
    {
        /// <summary>
        /// 孩子Id
        /// </summary>
        public Guid BabysId { get; set; }

        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 类型，父母，医护，其他
        /// </summary>
        public BabyUsersType Type { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; }
    }
}
