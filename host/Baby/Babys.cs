using System;
using System.Collections.Generic;
using QuaviNia.XTime.Enum;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子
    /// </summary>
    public class Babys
    {
        /// <summary>
        /// 孩子Id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 创建孩子的用户Id
        /// </summary>
        public Guid? UserId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string NickName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        public Sex Sex { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string Avator { get; set; }

        /// <summary>
        /// 出生日期，yyyyMMdd
        /// </summary>
        public int Birthday { get; set; }

        /// <summary>
        /// 父母姓名
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 父母电话
        /// </summary>
        public string ParentMobile { get; set; }

        /// <summary>
        /// 父亲身高
        /// </summary>
        public double FatherHeight { get; set; }

        /// <summary>
        /// 母亲身高
        /// </summary>
        public double MotherHeight { get; set; }

        /// <summary>
        /// 出生体重
        /// </summary>
        public double BabyBirthWeight { get; set; }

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
        /// 母亲体重
        /// </summary>
        public double MotherWeight { get; set; }

        /// <summary>
        /// 单胎多胎
        /// </summary>
        public int BabysCount { get; set; }

        /// <summary>
        /// 预产期，yyyyMMdd
        /// </summary>
        public int ExpectedDate { get; set; }

        /// <summary>
        /// 是否出生
        /// </summary>
        public bool IsBirth { get; set; }

        /// <summary>
        /// 照顾人
        /// </summary>
        public CarePerson CarePerson { get; set; }

        /// <summary>
        /// 省份Id
        /// </summary>
        public int ProvinceId { get; set; }

        /// <summary>
        /// 城市Id
        /// </summary>
        public int CityId { get; set; }

        /// <summary>
        /// 县城Id
        /// </summary>
        public int CountyId { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 关联的用户
        /// </summary>
        public List<BabyUsers> Users { get; set; } = new();
    }
}
