/*
 * Runs the application's Program on its own SQLite file for each instance. A fresh Guid in the
 * file name keeps hosts from sharing data. CreateClient adds identity and permission headers to
 * every request. Child builds a full create body with adjustable fields, and PostChildAsync posts
 * it and throws on any non-success status. DisposeAsync removes the file once the host has
 * stopped.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Data.Sqlite;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;

namespace UserRelation.Tests;

/// <summary>
/// The real host on a temporary SQLite file; clients sign in through the stand-in's headers.
/// </summary>
public sealed class UserRelationHost : WebApplicationFactory<Program>
{
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"userrelation-{Guid.NewGuid()}.db");

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Overrides the Default connection string before the host builds, so the application uses
        // this file.
        builder.UseSetting("ConnectionStrings:Default", "Data Source=" + _databasePath);
    }

    public HttpClient CreateClient(Guid userId, string userName, params string[] permissions)
    {
        var client = CreateClient();
        client.DefaultRequestHeaders.Add("X-User-Id", userId.ToString());
        client.DefaultRequestHeaders.Add("X-User-Name", userName);
        // The permissions are joined with commas; an empty array sends an empty header.
        client.DefaultRequestHeaders.Add("X-Permissions", string.Join(",", permissions));
        return client;
    }

    /// <summary>
    /// Only the province is adjustable; city 440300 and county 440305 are fixed. ParentMobile is
    /// "138" plus the sort, so sort 1 gives 1381.
    /// </summary>
    public static BabysCreateDto Child(string name, int sort = 1, Sex sex = Sex.Male, bool isBirth = true, int provinceId = 440000)
    {
        return new BabysCreateDto
        {
            Name = name, Sex = sex, Avator = name + ".png", Birthday = new DateOnly(2024, 5, 1), ExpectedDate = new DateOnly(2024, 5, 3),
            ParentName = "Parent of " + name, ParentMobile = "138" + sort, IsBirth = isBirth, BabysCount = 1,
            ProvinceId = provinceId, CityId = 440300, CountyId = 440305, Address = "Road 1", Sort = sort
        };
    }

    public static async Task<HttpResponseMessage> PostChildAsync(HttpClient client, BabysCreateDto child)
    {
        // EnsureSuccessStatusCode makes a failed setup post fail the test right away.
        return (await client.PostAsJsonAsync("api/userRelation/babys", child)).EnsureSuccessStatusCode();
    }

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
        // Pooled SQLite connections can keep the file open, so the pools are cleared after the
        // host stops and before the file is deleted.
        SqliteConnection.ClearAllPools();
        File.Delete(_databasePath);
    }
}
