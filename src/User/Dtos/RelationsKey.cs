using System;

namespace QuaviNia.XTime.UserRelation.User.Dtos;

/// <summary>
/// 用户关联关系的主键类型
/// </summary>
public class RelationsKey
{
    /// <summary>
    /// 用户Id
    /// </summary>
    public Guid UserId { get; set; }

    /// <summary>
    /// 关联用户Id
    /// </summary>
    public Guid AssociationUserId { get; set; }
}
