// Stand-in for Volo.Abp.Authorization (not served here): what a provider adds its groups to.
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限定义上下文
/// </summary>
public interface IPermissionDefinitionContext
{
    PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null);
}
