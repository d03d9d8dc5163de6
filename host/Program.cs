/*
 * Builds and starts the host in order: the ABP modules first, then the SQLite schema, then the
 * request pipeline. In that pipeline, missing records become 404s before authentication,
 * authorization and controllers run.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.UserRelation;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using Volo.Abp.Domain.Entities;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<UserRelationHttpApiHostModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);

using (var scope = app.Services.CreateScope())
{
    // EnsureCreated builds the schema only when the database does not exist yet and leaves an
    // existing database as it is.
    scope.ServiceProvider.GetRequiredService<UserRelationDbContext>().Database.EnsureCreated();
}

// This middleware is registered first, so it wraps the whole pipeline. It catches only
// EntityNotFoundException and writes the exception's message as the plain-text body.
app.Use(async (context, next) =>
{
    try
    {
        await next();
    }
    catch (EntityNotFoundException exception)
    {
        context.Response.StatusCode = StatusCodes.Status404NotFound;
        await context.Response.WriteAsync(exception.Message);
    }
});
app.UseAuthentication();
app.UseAuthorization();
app.MapControllers();
app.Run();
