/*
 * Exposes the admin baby service over HTTP under api/<module>/admin/babys and forwards each call
 * unchanged. Both actions need the admin Babys.Default permission.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.Baby.Admin.Dtos;
using QuaviNia.XTime.UserRelation.Permissions;
using Volo.Abp;
using Volo.Abp.Application.Dtos;

namespace QuaviNia.XTime.UserRelation.Controllers;

/// <summary>
/// 孩子管理接口
/// </summary>
[RemoteService(Name = UserRelationRemoteServiceConsts.RemoteServiceName)]
[Area(UserRelationRemoteServiceConsts.ModuleName)]
[Route("api/" + UserRelationRemoteServiceConsts.ModuleName + "/admin/babys")]
public class BabysAdminController : ControllerBase, IBabysAdminAppService
{
    private readonly IBabysAdminAppService _babysAdminAppService;

    public BabysAdminController(IBabysAdminAppService babysAdminAppService)
    {
        _babysAdminAppService = babysAdminAppService;
    }

    /// <summary>
    /// The class has no [ApiController], so an id that is not a Guid is not rejected with a 400. It
    /// binds as Guid.Empty, finds no record and ends as a 404.
    /// </summary>
    [HttpGet("{id}")]
    [Authorize(UserRelationAdminPermissions.Babys.Default)]
    public Task<BabysDto> GetAsync(Guid id)
    {
        return _babysAdminAppService.GetAsync(id);
    }

    /// <summary>
    /// Filters and paging are read from the query string, and any parameter left out keeps the
    /// request DTO's own default.
    /// </summary>
    [HttpGet]
    [Authorize(UserRelationAdminPermissions.Babys.Default)]
    public Task<PagedResultDto<BabysPageDto>> GetPageAsync([FromQuery] BabysPageRequestDto input)
    {
        return _babysAdminAppService.GetPageAsync(input);
    }
}
