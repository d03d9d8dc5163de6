// Stand-in for Volo.Abp.Authorization (not served here): [Authorize("<permission name>")] requires the providers
// to define that permission and the signed-in user to be granted it and every parent of it.
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.Extensions.Options;
using Stubs.Authentication;
using Volo.Abp.Authorization.Permissions;

namespace Volo.Abp.Authorization;

/// <summary>
/// 以权限名称为策略名称的授权策略
/// </summary>
public class PermissionPolicyProvider : DefaultAuthorizationPolicyProvider
{
    private readonly PermissionDefinitionManager _permissionDefinitionManager;

    public PermissionPolicyProvider(IOptions<AuthorizationOptions> options, PermissionDefinitionManager permissionDefinitionManager)
        : base(options)
    {
        _permissionDefinitionManager = permissionDefinitionManager;
    }

    public override async Task<AuthorizationPolicy> GetPolicyAsync(string policyName)
    {
        return await base.GetPolicyAsync(policyName) ?? new AuthorizationPolicyBuilder()
            .RequireAssertion(context => _permissionDefinitionManager.Permissions.TryGetValue(policyName, out var permission)
                                         && IsGranted(context.User, permission))
            .Build();
    }

    private static bool IsGranted(ClaimsPrincipal user, PermissionDefinition permission)
    {
        return permission == null
               || user.HasClaim(HeaderAuthenticationHandler.PermissionClaimType, permission.Name) && IsGranted(user, permission.Parent);
    }
}
