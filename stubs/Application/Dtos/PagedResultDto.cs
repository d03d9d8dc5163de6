// Stand-in for Volo.Abp.Ddd.Application.Contracts (not served here): one page of a list and the total count.
using System;
using System.Collections.Generic;

namespace Volo.Abp.Application.Dtos;

/// <summary>
/// 分页结果
/// </summary>
[Serializable]
public class PagedResultDto<T>
{
    /// <summary>
    /// 总条数
    /// </summary>
    public long TotalCount { get; set; }

    /// <summary>
    /// 本页数据
    /// </summary>
    public IReadOnlyList<T> Items { get; set; }
}
