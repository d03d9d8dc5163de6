/*
 * Tests the signed-in user's own child routes: create, read, update, and the 404 answered when the
 * caller has no child. Each test gets its own host and database. Where the stored shape matters, a
 * test opens a DI scope on the host and reads UserRelationDbContext directly instead of relying on
 * the response. Permissions grants the default, create and update permissions, so one client can
 * drive all three verbs.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using QuaviNia.XTime.UserRelation.Permissions;
using Xunit;

namespace UserRelation.Tests;

public class BabysApiTests
{
    private const string Route = "api/userRelation/babys";

    private static readonly string[] Permissions =
        [UserRelationPermissions.Babys.Default, UserRelationPermissions.Babys.Create, UserRelationPermissions.Babys.Update];

    [Fact]
    public async Task Insert_stores_the_child_of_the_signed_in_user_linked_as_parents()
    {
        await using var host = new UserRelationHost();
        var userId = Guid.NewGuid();

        // The posted body carries no user id, so the assertions below show that the server fills
        // UserId from the caller's identity header.
        var response = await UserRelationHost.PostChildAsync(host.CreateClient(userId, "alice", Permissions), UserRelationHost.Child("Tom"));

        var created = await response.Content.ReadFromJsonAsync<BabysCreateResponseDto>();
        // Dates come back as yyyyMMdd integers, for example 2024-05-01 becomes 20240501.
        Assert.Equal((userId, "Tom", 20240501, 20240503), (created.UserId, created.Name, created.Birthday, created.ExpectedDate));
        using var scope = host.Services.CreateScope();
        // Include loads the Users collection, and SingleAsync also checks that exactly one child
        // row exists.
        var babys = await scope.ServiceProvider.GetRequiredService<UserRelationDbContext>().Babys.Include(b => b.Users).SingleAsync();
        Assert.Equal((userId, 20240501), (babys.UserId, babys.Birthday));
        var user = Assert.Single(babys.Users);
        // The creating user is linked as a Parents-type user and carries the user name sent in the
        // header.
        Assert.Equal((userId, BabyUsersType.Parents, "alice"), (user.UserId, user.Type, user.UserName));
    }

    [Fact]
    public async Task Get_returns_the_first_child_of_each_user_with_region_names_and_users()
    {
        await using var host = new UserRelationHost();
        var (aliceId, bobId) = (Guid.NewGuid(), Guid.NewGuid());
        var alice = host.CreateClient(aliceId, "alice", Permissions);
        var bob = host.CreateClient(bobId, "bob", Permissions);
        await UserRelationHost.PostChildAsync(alice, UserRelationHost.Child("Tom", sort: 2));
        // Ann is posted after Tom but has the lower sort, so the single child returned below shows
        // that the lowest sort wins, not the first insert.
        await UserRelationHost.PostChildAsync(alice, UserRelationHost.Child("Ann", sort: 1));
        // Bob's child is in province 110000, which resolves to 北京市. This shows that each caller
        // gets their own child with its own region names.
        await UserRelationHost.PostChildAsync(bob, UserRelationHost.Child("Bo", provinceId: 110000));

        var aliceChild = await alice.GetFromJsonAsync<BabysDto>(Route);
        var bobChild = await bob.GetFromJsonAsync<BabysDto>(Route);

        Assert.Equal(("Ann", aliceId, 20240501), (aliceChild.Name, aliceChild.UserId, aliceChild.Birthday));
        Assert.Equal(("广东省", "深圳市", "南山区"), (aliceChild.Province, aliceChild.City, aliceChild.County));
        var user = Assert.Single(aliceChild.Users);
        // The user DTO here exposes the user's id as Id, whereas the admin DTO names it UserId.
        Assert.Equal((aliceId, BabyUsersType.Parents, "alice"), (user.Id, user.Type, user.UserName));
        Assert.Equal(("Bo", bobId, "北京市"), (bobChild.Name, bobChild.UserId, bobChild.Province));
    }

    [Fact]
    public async Task Update_changes_the_child_of_the_signed_in_user()
    {
        await using var host = new UserRelationHost();
        var client = host.CreateClient(Guid.NewGuid(), "alice", Permissions);
        await UserRelationHost.PostChildAsync(client, UserRelationHost.Child("Tom"));

        // The body sets only name, dates and county. The county changes from 440305 to 440106,
        // which resolves to 天河区.
        var response = await client.PutAsJsonAsync(Route, new BabysUpdateDto
        {
            Name = "Tommy", Birthday = new DateOnly(2023, 12, 31), ExpectedDate = new DateOnly(2024, 1, 9), CountyId = 440106
        });

        // Update answers with the same response DTO type as create.
        var updated = await response.EnsureSuccessStatusCode().Content.ReadFromJsonAsync<BabysCreateResponseDto>();
        Assert.Equal(("Tommy", 20231231, 20240109), (updated.Name, updated.Birthday, updated.ExpectedDate));
        // Reading the child again confirms that the change was stored and not merely echoed back.
        var child = await client.GetFromJsonAsync<BabysDto>(Route);
        Assert.Equal(("Tommy", 20231231, "天河区"), (child.Name, child.Birthday, child.County));
    }

    [Fact]
    public async Task Get_and_update_without_a_child_answer_404()
    {
        await using var host = new UserRelationHost();
        var client = host.CreateClient(Guid.NewGuid(), "alice", Permissions);
        // Bob has a child, so the table is not empty. The 404s for Alice therefore show that the
        // lookup is limited to the caller's own child.
        await UserRelationHost.PostChildAsync(host.CreateClient(Guid.NewGuid(), "bob", Permissions), UserRelationHost.Child("Bo"));

        var get = await client.GetAsync(Route);
        var update = await client.PutAsJsonAsync(Route, new BabysUpdateDto { Name = "Tom" });

        Assert.Equal(HttpStatusCode.NotFound, get.StatusCode);
        // The body carries the message of EntityNotFoundException.
        Assert.Contains("There is no such an entity", await get.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.NotFound, update.StatusCode);
    }
}
