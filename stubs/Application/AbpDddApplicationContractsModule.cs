// Stand-in for Volo.Abp.Ddd.Application.Contracts (not served here): the module a contracts layer depends on.
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Application;

/// <summary>
/// 应用服务契约模块
/// </summary>
[DependsOn(typeof(AbpAuthorizationModule))]
public class AbpDddApplicationContractsModule : AbpModule
{
}
