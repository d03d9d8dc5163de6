// Stand-in for Volo.Abp.Authorization (not served here): runs every PermissionDefinitionProvider of the
// loaded modules once and holds the groups and permissions they define.
using System;
using System.Collections.Generic;
using System.Linq;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Authorization.Permissions;

/// <summary>
/// 权限定义管理器
/// </summary>
public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
{
    public Dictionary<string, PermissionGroupDefinition> Groups { get; } = new();

    public Dictionary<string, PermissionDefinition> Permissions { get; } = new();

    public PermissionDefinitionManager(IModuleContainer moduleContainer)
    {
        var providerTypes = moduleContainer.Modules.Select(m => m.Assembly).Distinct()
            .SelectMany(a => a.GetTypes())
            .Where(t => !t.IsAbstract && t.IsSubclassOf(typeof(PermissionDefinitionProvider)));
        // Providers are built with Activator.CreateInstance, so each needs a public parameterless
        // constructor. ABP resolves them through dependency injection instead.
        foreach (var providerType in providerTypes)
        {
            ((PermissionDefinitionProvider)Activator.CreateInstance(providerType)).Define(this);
        }
    }

    public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName = null)
    {
        var group = new PermissionGroupDefinition(name, displayName, Permissions);
        if (!Groups.TryAdd(name, group))
        {
            throw new AbpException("There is already an existing permission group with name: " + name);
        }

        return group;
    }
}
