/*
 * Declares the contracts module. Loading it first loads the domain-shared, DDD contracts,
 * authorization and site contracts modules.
 */
using QuaviNia.XTime.Site;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.UserRelation;

[DependsOn(
    typeof(UserRelationDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule),
    typeof(SiteApplicationContractsModule)
    )]
public class UserRelationApplicationContractsModule : AbpModule
{

}
