// Stand-in for Volo.Abp.Authorization (not served here): the base of a module's permission definitions.
namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限定义提供者，应用启动时由 PermissionDefinitionManager 调用
/// </summary>
public abstract class PermissionDefinitionProvider
{
    public abstract void Define(IPermissionDefinitionContext context);
}
