using System;
using System.Collections.Generic;
using QuaviNia.XTime.Enum;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.UserRelation.Baby.Admin.Dtos
{
    /// <summary>
    /// 孩子数据传输对象
    /// </summary>
    [Serializable]
    public class BabysDto : EntityDto<Guid>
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
        /// 省份名称
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 城市Id
        /// </summary>
        public int CityId { get; set; }

        /// <summary>
        /// 城市名称
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 县城Id
        /// </summary>
        public int CountyId { get; set; }


        /// <summary>
        /// 县城名称
        /// </summary>
        public string County { get; set; }
        /// <summary>
        /// 详细地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// 用户列表
        /// </summary>
        public List<BabysDtoUsers> Users { get; set; }
    }


    /// <summary>
    /// 用户列表
    /// </summary>
    public class BabysDtoUsers
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public Guid UserId { get; set; } = Guid.Empty;

        /// <summary>
        /// 类型，父母，医护，其他，只能选择一个
        /// </summary>
        public BabyUsersType Type { get; set; }

        /// <summary>
        /// 用户名称
        /// </summary>
        public string? UserName { get; set; }
    }
}
