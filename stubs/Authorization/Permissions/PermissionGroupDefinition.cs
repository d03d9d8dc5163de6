// Stand-in for Volo.Abp.Authorization (not served here): a named group of permissions.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限组
/// </summary>
public class PermissionGroupDefinition
{
    private readonly Dictionary<string, PermissionDefinition> _all;

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public List<PermissionDefinition> Permissions { get; } = new();

    internal PermissionGroupDefinition(string name, LocalizableString displayName, Dictionary<string, PermissionDefinition> all)
    {
        Name = name;
        DisplayName = displayName;
        _all = all;
    }

    public PermissionDefinition AddPermission(string name, LocalizableString displayName = null)
    {
        var permission = new PermissionDefinition(name, displayName, null, _all);
        Permissions.Add(permission);
        return permission;
    }
}
