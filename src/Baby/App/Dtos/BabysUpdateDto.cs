using System;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.User.App.Dtos;

namespace QuaviNia.XTime.UserRelation.Baby.App.Dtos
{
    /// <summary>
    /// 孩子信息传输参数
    /// </summary>
    [Serializable]
    public class BabysUpdateDto
    {
        /// <summary>
        /// 姓名
        /// </summary>
        [DisplayName("BabysName")]
        public string Name { get; set; }

        /// <summary>
        /// 昵称
        /// </summary>
        public string? NickName { get; set; }

        /// <summary>
        /// 性别
        /// </summary>
        [DisplayName("BabysSex")]
        public Sex Sex { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        [DisplayName("BabysAvator")]
        public string Avator { get; set; }

        /// <summary>
        /// 出生日期
        /// </summary>
        [DisplayName("BabysBirthday")]
        public DateOnly Birthday { get; set; }

        /// <summary>
        /// 父母姓名
        /// </summary>
        [DisplayName("BabysParentName")]
        public string ParentName { get; set; }

        /// <summary>
        /// 父母电话
        /// </summary>
        [DisplayName("BabysParentMobile")]
        public string ParentMobile { get; set; }


        /// <summary>
        /// 父亲身高
        /// </summary>
        [DisplayName("BabysFatherHeight")]
        public double FatherHeight { get; set; }
        /// <summary>
        /// 母亲身高
        /// </summary>
        [DisplayName("BabysMotherHeight")]
        public double MotherHeight { get; set; }

        /// <summary>
        /// 出生体重
        /// </summary>
        [DisplayName("BabysBabyBirthWeight")]
        public double BabyBirthWeight { get; set; }


        /// <summary>
        /// 出生周次
        /// </summary>
        [DisplayName("BabysBirthWeeks")]
        public int BirthWeeks { get; set; }


        /// <summary>
        /// 出生天数
        /// </summary>
        [DisplayName("BabysBirthDays")]
        public int BirthDays { get; set; }

        /// <summary>
        /// 出生方式
        /// </summary>
        [DisplayName("BabysBirthType")]
        public BirthType BirthType { get; set; }

        /// <summary>
        /// 母亲体重
        /// </summary>
        [DisplayName("BabysMotherWeight")]
        public double MotherWeight { get; set; }


        /// <summary>
        /// 单胎多胎
        /// </summary>
        [DisplayName("BabysBabysCount")]
        public int BabysCount { get; set; }

        /// <summary>
        /// 预产期
        /// </summary>
        [DisplayName("BabysExpectedDate")]
        public DateOnly ExpectedDate { get; set; }

        /// <summary>
        /// 是否出生
        /// </summary>
        [DisplayName("BabysIsBirth")]
        public bool IsBirth { get; set; }


        /// <summary>
        /// 照顾人
        /// </summary>
        [DisplayName("BabysCarePerson")]
        public CarePerson CarePerson { get; set; }

        /// <summary>
        /// 省份Id
        /// </summary>
        [DisplayName("BabysProvinceId")]
        public int ProvinceId { get; set; }
        /// <summary>
        /// 城市Id
        /// </summary>
        [DisplayName("BabysCityId")]
        public int CityId { get; set; }

        /// <summary>
        /// 县城Id
        /// </summary>
        [DisplayName("BabysCountyId")]
        public int CountyId { get; set; }

        /// <summary>
        /// 详细地址
        /// </summary>
        [DisplayName("BabysAddress")]
        public string Address { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("BabysSort")]
        public int Sort { get; set; }
    }

}
