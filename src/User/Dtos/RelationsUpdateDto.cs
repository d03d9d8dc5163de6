using System;
using QuaviNia.XTime.UserRelation.Enum;

namespace QuaviNia.XTime.UserRelation.User.Dtos;

/// <summary>
/// 用户关联关系的传输类
/// </summary>
[Serializable]
public class RelationsUpdateDto
{
    /// <summary>
    /// 用户Id
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// 关联用户Id
    /// </summary>
    public Guid AssociationUserId { get; set; }

    /// <summary>
    /// 关联类型.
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
