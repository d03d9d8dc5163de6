/*
 * Checks each route's authorization in three steps: no user gets 401, a user with every permission
 * except the route's own gets 403, and a user with exactly the listed permissions gets neither.
 * The last element of each array is the route's own permission, and the earlier ones are parents
 * it also needs. A separate test shows that a child permission without its parent is refused.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using QuaviNia.XTime.UserRelation.Permissions;
using Xunit;

namespace UserRelation.Tests;

public class PermissionCheckTests
{
    /// <summary>
    /// Routes is a property, so each read builds a new set, including a fresh random Guid for the
    /// admin detail route.
    /// </summary>
    public static TheoryData<string, string, string[]> Routes => new()
    {
        { "POST", "api/userRelation/babys", [UserRelationPermissions.Babys.Default, UserRelationPermissions.Babys.Create] },
        { "GET", "api/userRelation/babys", [UserRelationPermissions.Babys.Default] },
        { "PUT", "api/userRelation/babys", [UserRelationPermissions.Babys.Default, UserRelationPermissions.Babys.Update] },
        { "GET", $"api/userRelation/admin/babys/{Guid.NewGuid()}", [UserRelationAdminPermissions.Babys.Default] },
        { "GET", "api/userRelation/admin/babys", [UserRelationAdminPermissions.Babys.Default] },
        { "POST", "api/userRelation/relations", [UserRelationPermissions.Relations.Default, UserRelationPermissions.Relations.Create] }
    };

    [Theory]
    [MemberData(nameof(Routes))]
    public async Task Route_needs_a_signed_in_user_with_its_permission(string method, string url, string[] permissions)
    {
        await using var host = new UserRelationHost();
        // Only permissions[^1] is removed. For POST babys this drops Babys.Create but keeps
        // Babys.Default, so the 403 proves that the specific permission is checked.
        var allButItsOwn = UserRelationPermissions.GetAll().Concat(UserRelationAdminPermissions.GetAll()).Except([permissions[^1]]).ToArray();

        Assert.Equal(HttpStatusCode.Unauthorized, await SendAsync(host.CreateClient(), method, url));
        Assert.Equal(HttpStatusCode.Forbidden, await SendAsync(host.CreateClient(Guid.NewGuid(), "eve", allButItsOwn), method, url));
        var granted = await SendAsync(host.CreateClient(Guid.NewGuid(), "alice", permissions), method, url);
        // A granted call may still fail for other reasons, such as 404 on the random id, so only
        // the two authorization codes are ruled out.
        Assert.True(granted is not (HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden), granted.ToString());
    }

    [Fact]
    public async Task Child_permission_counts_only_with_its_parent()
    {
        await using var host = new UserRelationHost();

        var childOnly = await SendAsync(host.CreateClient(Guid.NewGuid(), "alice", UserRelationPermissions.Babys.Create), "POST", "api/userRelation/babys");
        var withParent = await SendAsync(host.CreateClient(Guid.NewGuid(), "alice", UserRelationPermissions.Babys.Create, UserRelationPermissions.Babys.Default), "POST", "api/userRelation/babys");

        Assert.Equal(HttpStatusCode.Forbidden, childOnly);
        // With both permissions, the empty JSON body is accepted and the call returns 200.
        Assert.Equal(HttpStatusCode.OK, withParent);
    }

    private static async Task<HttpStatusCode> SendAsync(HttpClient client, string method, string url)
    {
        // Every request, even a GET, carries a JSON body of "{}", so one helper serves all verbs;
        // only the status code is returned.
        var request = new HttpRequestMessage(new HttpMethod(method), url) { Content = new StringContent("{}", null, "application/json") };
        return (await client.SendAsync(request)).StatusCode;
    }
}
