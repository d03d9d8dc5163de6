using System;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Enum;
using Volo.Abp;

namespace QuaviNia.XTime.UserRelation.User;

/// <summary>
/// 用户关联关系，主键见 RelationsKey
/// </summary>
public class Relations : ISoftDelete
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
    /// 关联用户Id
    /// </summary>
    public Guid AssociationUserId { get; set; }

    /// <summary>
    /// 关系类型
    /// </summary>
    public UserRelationType RelationType { get; set; }

    /// <summary>
    /// 是否为管理者
    /// </summary>
    public bool IsManager { get; set; }

    /// <summary>
    /// 是否删除
    /// </summary>
    public bool IsDeleted { get; set; }
}
