/*
 * Exposes creation of a user relation as POST api/<module>/relations. It checks the
 * Relations.Create permission and forwards the body to the relations service.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.UserRelation.User;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using QuaviNia.XTime.UserRelation.Permissions;
using Volo.Abp;

namespace QuaviNia.XTime.UserRelation.Controllers;

/// <summary>
/// 用户关联接口
/// </summary>
[RemoteService(Name = UserRelationRemoteServiceConsts.RemoteServiceName)]
[Area(UserRelationRemoteServiceConsts.ModuleName)]
[Route("api/" + UserRelationRemoteServiceConsts.ModuleName + "/relations")]
public class RelationsController : ControllerBase, IRelationsAppService
{
    private readonly IRelationsAppService _relationsAppService;

    public RelationsController(IRelationsAppService relationsAppService)
    {
        _relationsAppService = relationsAppService;
    }

    /// <summary>
    /// The response has no body. A user pair that is already stored fails when the service saves
    /// and is not reported as a conflict.
    /// </summary>
    [HttpPost]
    [Authorize(UserRelationPermissions.Relations.Create)]
    public Task InsertAsync([FromBody] RelationsCreateRequestDto input)
    {
        return _relationsAppService.InsertAsync(input);
    }
}
