// Stand-in for the product's site module (not in this repository).
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.Site;

/// <summary>
/// 站点契约模块
/// </summary>
public class SiteApplicationContractsModule : AbpModule
{
}
