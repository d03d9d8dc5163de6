/*
 * ABP module that wires the host: the EF Core context on SQLite, the MVC controllers, and
 * header-based sign-in as the default authentication scheme. The contracts module it depends on is
 * loaded before it.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using Stubs.Authentication;
using Volo.Abp.Modularity;

namespace QuaviNia.XTime.UserRelation;

/// <summary>
/// Host module: storage on SQLite (ConnectionStrings:Default), the controllers and the sign-in stand-in.
/// </summary>
[DependsOn(typeof(UserRelationApplicationContractsModule))]
public class UserRelationHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<UserRelationDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
        context.Services.AddHttpContextAccessor();
        context.Services.AddControllers();
        // Making Header the default scheme lets UseAuthentication sign users in from the request
        // headers without each [Authorize] having to name a scheme.
        context.Services.AddAuthentication(HeaderAuthenticationHandler.SchemeName)
            .AddScheme<AuthenticationSchemeOptions, HeaderAuthenticationHandler>(HeaderAuthenticationHandler.SchemeName, null);
    }
}
