// Stand-in for Volo.Abp.Authorization (not served here): a permission and its children.
using System.Collections.Generic;
using Volo.Abp.Localization;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限；名称在所有提供者中唯一，子权限只在父权限授予时生效
/// </summary>
public class PermissionDefinition
{
    private readonly Dictionary<string, PermissionDefinition> _all;

    public string Name { get; }

    public LocalizableString DisplayName { get; }

    public PermissionDefinition Parent { get; }

    public List<PermissionDefinition> Children { get; } = new();

    internal PermissionDefinition(string name, LocalizableString displayName, PermissionDefinition parent, Dictionary<string, PermissionDefinition> all)
    {
        // A duplicate name throws here, as soon as the permission is created. ABP throws the same
        // message later, when it collects the definitions.
        if (!all.TryAdd(name, this))
        {
            throw new AbpException("There is already an existing permission with name: " + name);
        }

        Name = name;
        DisplayName = displayName;
        Parent = parent;
        _all = all;
    }

    public PermissionDefinition AddChild(string name, LocalizableString displayName = null)
    {
        var child = new PermissionDefinition(name, displayName, this, _all);
        Children.Add(child);
        return child;
    }
}
