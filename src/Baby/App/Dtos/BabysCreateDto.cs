using System.Security.Cryptography.X509Certificates;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using System;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.UserRelation.Baby.App.Dtos
{
    /// <summary>
    /// 创建孩子传输参数
    /// </summary>
    [Serializable]
    public class BabysCreateDto
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string? NickName { get; set; }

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
        public DateOnly Birthday { get; set; }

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
        public Double FatherHeight { get; set; }
        /// <summary>
        /// 母亲身高
        /// </summary>
        public Double MotherHeight { get; set; }

        /// <summary>
        /// 出生体重
        /// </summary>
        public Double BabyBirthWeight { get; set; }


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
        public Double MotherWeight { get; set; }


        /// <summary>
        /// 单胎多胎
        /// </summary>
        public int BabysCount { get; set; }

        /// <summary>
        /// 预产期
        /// </summary>
        public DateOnly ExpectedDate { get; set; }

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
    }

    /// <summary>
    /// 创建孩子返回结果
    /// </summary>
    [Serializable]
    public class BabysCreateResponseDto : EntityDto
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid? UserId { get; set; }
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
        /// 父母电话
        /// </summary>
        public string ParentMobile { get; set; }


        /// <summary>
        /// 父亲身高
        /// </summary>
        public Double FatherHeight { get; set; }
        /// <summary>
        /// 母亲身高
        /// </summary>
        public Double MotherHeight { get; set; }

        /// <summary>
        /// 出生体重
        /// </summary>
        public Double BabyBirthWeight { get; set; }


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
        public Double MotherWeight { get; set; }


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
    }
}
