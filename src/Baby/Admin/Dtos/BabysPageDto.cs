using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Help;

namespace QuaviNia.XTime.UserRelation.Baby.Admin.Dtos
{
    /// <summary>
    /// 孩子数据传输对象
    /// </summary>
    [Serializable]
    public class BabysPageDto
    {

        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public Sex Sex { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string Avator { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        public int Birthday { get; set; }

        /// <summary>
        /// 是否出生
        /// </summary>
        public bool IsBirth { get; set; }


        /// <summary>
        /// 省份名称
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        public string City { get; set; }


        /// <summary>
        /// 县城名称
        /// </summary>
        public string County { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 关联的用户昵称
        /// </summary>
        public string UserName { get; set; }

    }
}
