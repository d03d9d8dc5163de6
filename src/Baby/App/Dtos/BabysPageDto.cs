using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.Help;

namespace QuaviNia.XTime.UserRelation.Baby.App.Dtos
{
    /// <summary>
    /// 孩子分页返回结果
    /// </summary>
    [Serializable]
    public class BabysPageDto
    {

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
        /// 父母姓名
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 出生体重
        /// </summary>
        public int BabyBirthWeight { get; set; }


        /// <summary>
        /// 出生周次
        /// </summary>
        public int BirthWeeks { get; set; }


        /// <summary>
        /// 出生天数
        /// </summary>
        public int BirthDays { get; set; }

        /// <summary>
        /// 出生方式
        /// </summary>
        public BirthType BirthType { get; set; }


        /// <summary>
        /// 单胎多胎
        /// </summary>
        public int BabysCount { get; set; }

        /// <summary>
        /// 预产期
        /// </summary>
        public int ExpectedDate { get; set; }

        /// <summary>
        /// 是否出生
        /// </summary>
        public bool IsBirth { get; set; }

        /// <summary>
        /// 省份名称
        /// </summary>
        public string? Province { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string? City { get; set; }

        /// <summary>
        /// 县城名称
        /// </summary>
        public string? County { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

    }
}
