/*
 * Exercises the admin read routes for children over HTTP, with a fresh host per test. Children are
 * created through the user route by clients holding the user-side Babys permissions. They are then
 * read by a separate admin client that holds only the admin default permission, so every assertion
 * checks that admin reads see data written by other users. GetPageAsync appends a raw query string
 * to the page route and deserializes the paged result.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Baby.Admin.Dtos;
using QuaviNia.XTime.UserRelation.Permissions;
using Volo.Abp.Application.Dtos;
using Xunit;

namespace UserRelation.Tests;

public class BabysAdminApiTests
{
    private const string Route = "api/userRelation/admin/babys";

    [Fact]
    public async Task Get_by_id_returns_the_child_with_region_names_and_users()
    {
        await using var host = new UserRelationHost();
        var aliceId = Guid.NewGuid();
        // Child("Tom") uses province 440000, city 440300 and county 440305, which the region table
        // turns into the three names asserted below.
        await UserRelationHost.PostChildAsync(host.CreateClient(aliceId, "alice", UserRelationPermissions.Babys.Default, UserRelationPermissions.Babys.Create), UserRelationHost.Child("Tom"));
        var admin = host.CreateClient(Guid.NewGuid(), "admin", UserRelationAdminPermissions.Babys.Default);
        // The child's id comes from an unfiltered page, which holds exactly one item here, so
        // Single also checks that nothing else was stored.
        var id = (await GetPageAsync(admin, "")).Items.Single().Id;

        var child = await admin.GetFromJsonAsync<BabysDto>($"{Route}/{id}");

        // ExpectedDate 2024-05-03 from Child comes back as the integer 20240503 in yyyyMMdd form.
        Assert.Equal((id, "Tom", aliceId, 20240503), (child.Id, child.Name, child.UserId, child.ExpectedDate));
        Assert.Equal(("广东省", "深圳市", "南山区"), (child.Province, child.City, child.County));
        var user = Assert.Single(child.Users);
        Assert.Equal((aliceId, BabyUsersType.Parents, "alice"), (user.UserId, user.Type, user.UserName));
        // A random Guid matches no child, so the detail route answers 404.
        Assert.Equal(HttpStatusCode.NotFound, (await admin.GetAsync($"{Route}/{Guid.NewGuid()}")).StatusCode);
    }

    [Fact]
    public async Task Page_filters_orders_by_sort_and_pages()
    {
        await using var host = new UserRelationHost();
        // Each child is posted by a different user, with sorts 3, 1 and 2; Amy alone differs in
        // sex, birth flag and province.
        foreach (var (user, child) in new[]
                 {
                     ("alice", UserRelationHost.Child("Tom", sort: 3)),
                     ("bob", UserRelationHost.Child("Amy", sort: 1, sex: Sex.Female, isBirth: false, provinceId: 110000)),
                     ("carol", UserRelationHost.Child("Tim", sort: 2))
                 })
        {
            var client = host.CreateClient(Guid.NewGuid(), user, UserRelationPermissions.Babys.Default, UserRelationPermissions.Babys.Create);
            await UserRelationHost.PostChildAsync(client, child);
        }
        var admin = host.CreateClient(Guid.NewGuid(), "admin", UserRelationAdminPermissions.Babys.Default);

        // The sort order is Amy (1), Tim (2), Tom (3), so with two per page, page 2 holds only Tom
        // while TotalCount still counts all three.
        var secondPage = await GetPageAsync(admin, "pageIndex=2&pageSize=2");
        Assert.Equal(3, secondPage.TotalCount);
        var last = Assert.Single(secondPage.Items);
        Assert.Equal(("Tom", "alice", "广东省"), (last.Name, last.UserName, last.Province));
        // Amy's province is 110000, so she fails the province filter; Tim and Tom come back in
        // sort order 2 then 3.
        Assert.Equal(["Tim", "Tom"], (await GetPageAsync(admin, "sex=1&provinceId=440000")).Items.Select(b => b.Name));
        Assert.Equal(["Amy"], (await GetPageAsync(admin, "isBirth=false")).Items.Select(b => b.Name));
        // The keyword matches ParentName, which Child sets to "Parent of " plus the name.
        Assert.Equal(["Tim"], (await GetPageAsync(admin, "keyword=Parent of Tim")).Items.Select(b => b.Name));
        // ParentMobile is "138" plus the sort, giving 1381 for Amy, 1382 for Tim and 1383 for Tom,
        // so only Amy matches.
        Assert.Equal(["Amy"], (await GetPageAsync(admin, "keyword=1381")).Items.Select(b => b.Name));
        // Every child from Child has BabysCount 1, so a filter of 2 matches none.
        Assert.Equal(0, (await GetPageAsync(admin, "babysCount=2")).TotalCount);
    }

    private static Task<PagedResultDto<BabysPageDto>> GetPageAsync(HttpClient admin, string query)
    {
        return admin.GetFromJsonAsync<PagedResultDto<BabysPageDto>>($"{Route}?{query}");
    }
}
