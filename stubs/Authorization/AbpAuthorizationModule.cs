// Stand-in for Volo.Abp.Authorization (not served here): defines the permissions of the loaded modules at start
// and checks them on [Authorize("<permission name>")].
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization;

/// <summary>
/// 授权模块
/// </summary>
public class AbpAuthorizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddSingleton<IAuthorizationPolicyProvider, PermissionPolicyProvider>();
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        context.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
    }
}
