/*
 * Exposes the current user's baby service under api/<module>/babys, where GET reads, POST creates
 * and PUT updates. Each action sits behind its own permission and is forwarded unchanged.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using QuaviNia.XTime.UserRelation.Permissions;
using Volo.Abp;

namespace QuaviNia.XTime.UserRelation.Controllers;

/// <summary>
/// 孩子接口：当前用户的孩子
/// </summary>
[RemoteService(Name = UserRelationRemoteServiceConsts.RemoteServiceName)]
[Area(UserRelationRemoteServiceConsts.ModuleName)]
[Route("api/" + UserRelationRemoteServiceConsts.ModuleName + "/babys")]
public class BabysController : ControllerBase, IBabysAppService
{
    private readonly IBabysAppService _babysAppService;

    public BabysController(IBabysAppService babysAppService)
    {
        _babysAppService = babysAppService;
    }

    [HttpGet]
    [Authorize(UserRelationPermissions.Babys.Default)]
    public Task<BabysDto> GetAsync()
    {
        return _babysAppService.GetAsync();
    }

    /// <summary>
    /// The JSON body is mapped to a new record, and the service then sets its owner to the
    /// signed-in caller whatever the body holds.
    /// </summary>
    [HttpPost]
    [Authorize(UserRelationPermissions.Babys.Create)]
    public Task<BabysCreateResponseDto> InsertAsync([FromBody] BabysCreateDto input)
    {
        return _babysAppService.InsertAsync(input);
    }

    /// <summary>
    /// PUT has no id in its route, so it always changes the caller's first record by Sort. A caller
    /// with no record gets a 404.
    /// </summary>
    [HttpPut]
    [Authorize(UserRelationPermissions.Babys.Update)]
    public Task<BabysCreateResponseDto> UpdateAsync([FromBody] BabysUpdateDto input)
    {
        return _babysAppService.UpdateAsync(input);
    }
}
