/*
 * Starts the contracts module alone, without the web host, and inspects the permission definitions
 * it registers. It checks the shape of the group and permission tree and that every display name
 * resolves in its localization resource. It also checks that the GetAll lists of both permission
 * classes match the defined names exactly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using QuaviNia.XTime.UserRelation;
using QuaviNia.XTime.UserRelation.Permissions;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace UserRelation.Tests;

public class PermissionDefinitionTests
{
    [Fact]
    public async Task Both_providers_define_their_groups_with_localized_names()
    {
        using var application = await AbpApplicationFactory.CreateAsync<UserRelationApplicationContractsModule>(
            options => options.Configuration.CommandLineArgs = ["--Abp:Telemetry:IsEnabled=false"]);
        await application.InitializeAsync();
        // The permission definitions are read from the manager resolved from the started
        // application.
        var manager = application.ServiceProvider.GetRequiredService<PermissionDefinitionManager>();
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizerFactory>();

        // The keys are ordered before comparing, so the test does not depend on the dictionary's
        // order.
        Assert.Equal(["UserRelation", "UserRelation.Admin"], manager.Groups.Keys.Order());
        foreach (var group in manager.Groups.Values)
        {
            // Names are the group name, a dot and a suffix; slicing at the group name's length
            // plus one turns "UserRelation.Babys" into "Babys".
            Assert.Equal(["Relations", "Babys", "BabyUsers"], group.Permissions.Select(p => p.Name[(group.Name.Length + 1)..]));
            foreach (var permission in group.Permissions)
            {
                Assert.Equal(["Create", "Update", "Delete"], permission.Children.Select(c => c.Name[(permission.Name.Length + 1)..]));
            }
        }

        var texts = manager.Groups.Values.Select(g => g.DisplayName)
            .Concat(manager.Permissions.Values.Select(p => p.DisplayName))
            .Select(s => s.Localize(localizer)).ToList();
        // ResourceNotFound is true when the key is missing, and the key's Name is used as the
        // failure message.
        Assert.All(texts, t => Assert.False(t.ResourceNotFound, t.Name));
        Assert.Equal("用户关系", texts[0].Value);
        Assert.Contains(texts, t => t.Value == "孩子用户");

        // GetAll also contains the group name itself, so it is appended before the two sorted
        // lists are compared.
        Assert.Equal(Names(manager.Groups["UserRelation"]).Append("UserRelation").Order(), UserRelationPermissions.GetAll().Order());
        Assert.Equal(Names(manager.Groups["UserRelation.Admin"]).Append("UserRelation.Admin").Order(), UserRelationAdminPermissions.GetAll().Order());
    }

    private static IEnumerable<string> Names(PermissionGroupDefinition group)
    {
        // Prepend puts each permission just before its own children.
        return group.Permissions.SelectMany(p => p.Children.Prepend(p)).Select(p => p.Name);
    }
}
