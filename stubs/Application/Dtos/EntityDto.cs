// Stand-in for Volo.Abp.Ddd.Application.Contracts (not served here): the DTO base types.
using System;

namespace Volo.Abp.Application.Dtos;

/// <summary>
/// 实体数据传输对象基类
/// </summary>
[Serializable]
public abstract class EntityDto
{
}

/// <summary>
/// 带主键的实体数据传输对象基类
/// </summary>
[Serializable]
public abstract class EntityDto<TKey> : EntityDto
{
    /// <summary>
    /// 主键
    /// </summary>
    public TKey Id { get; set; }
}
