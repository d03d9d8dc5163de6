using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Enum;

namespace QuaviNia.XTime.UserRelation.User.App.Dtos
{
    /// <summary>
    /// 创建用户关系的传输对象类
    /// </summary>
    [Serializable]
    public class RelationsCreateRequestDto
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 用户性别
        /// </summary>
        public Sex UserSex { get; set; }

        /// <summary>
        /// 被创建的关联用户
        /// </summary>
        public Guid AssociationUserId { get; set; }

        /// <summary>
        /// 关系类型.
        /// </summary>
        public UserRelationType RelationType { get; set; }

        /// <summary>
        /// 用户是否为管理者
        /// </summary>
        public bool IsManager { get; set; }
    }
}
