using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.UserRelation;

/// <summary>
/// Shared domain module: registers the localization that resolves UserRelationResource texts.
/// </summary>
public class UserRelationDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddLocalization();
    }
}
