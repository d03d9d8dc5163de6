/*
 * Posts one relation through the API and reads it back through a scoped DbContext. This checks
 * that every field was stored as sent.
 */
using System;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Enum;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using QuaviNia.XTime.UserRelation.Permissions;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using Xunit;

namespace UserRelation.Tests;

public class RelationsApiTests
{
    [Fact]
    public async Task Insert_stores_the_relation()
    {
        await using var host = new UserRelationHost();
        var client = host.CreateClient(Guid.NewGuid(), "alice", UserRelationPermissions.Relations.Default, UserRelationPermissions.Relations.Create);
        // UserId and AssociationUserId are fresh Guids unrelated to the caller's own id, and the
        // stored row must keep the ones from the input.
        var input = new RelationsCreateRequestDto
        {
            UserId = Guid.NewGuid(), UserSex = Sex.Female, AssociationUserId = Guid.NewGuid(), RelationType = UserRelationType.Medical, IsManager = true
        };

        (await client.PostAsJsonAsync("api/userRelation/relations", input)).EnsureSuccessStatusCode();

        using var scope = host.Services.CreateScope();
        var relation = await scope.ServiceProvider.GetRequiredService<UserRelationDbContext>().Relations.SingleAsync();
        // IsDeleted false shows that a new relation is stored as not deleted.
        Assert.Equal((input.UserId, Sex.Female, input.AssociationUserId, UserRelationType.Medical, true, false),
            (relation.UserId, relation.UserSex, relation.AssociationUserId, relation.RelationType, relation.IsManager, relation.IsDeleted));
    }
}
