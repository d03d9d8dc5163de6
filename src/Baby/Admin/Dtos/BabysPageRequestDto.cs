using System;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.UserRelation.Baby.Admin.Dtos
{
    /// <summary>
    /// 孩子数据传输对象
    /// </summary>
    [Serializable]
    public class BabysPageRequestDto : PagingBase
    {

        /// <summary>
        /// 性别
        /// </summary>
        public Sex? Sex { get; set; }
        /// <summary>
        /// 分娩方式
        /// </summary>
        public BirthType? BirthType { get; set; }

        /// <summary>
        /// 多胎
        /// </summary>
        public int BabysCount { get; set; }
        /// <summary>
        /// 是否出生
        /// </summary>
        public bool? IsBirth { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public int ProvinceId { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        public int CityId { get; set; }
        /// <summary>
        /// 县城
        /// </summary>
        public int CountyId { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string? Keyword { get; set; }

    }
}
