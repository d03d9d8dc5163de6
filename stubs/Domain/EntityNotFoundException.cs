// Stand-in for Volo.Abp.Ddd.Domain (not served here): thrown when an entity is not found; the host answers 404.
using System;

namespace Volo.Abp.Domain.Entities;

/// <summary>
/// 实体不存在异常
/// </summary>
public class EntityNotFoundException : AbpException
{
    public EntityNotFoundException(Type entityType, object id = null)
        : base(id == null
            ? $"There is no such an entity. Entity type: {entityType.FullName}"
            : $"There is no such an entity. Entity type: {entityType.FullName}, id: {id}")
    {
    }
}
