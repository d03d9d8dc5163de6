using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.UserRelation.User;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using Volo.Abp;

namespace QuaviNia.XTime.UserRelation.Controllers;

/// <summary>
/// 用户关联接口
/// </summary>
[RemoteService(Name = UserRelationRemoteServiceConsts.RemoteServiceName)]
[Area(UserRelationRemoteServiceConsts.ModuleName)]
[Route("api/" + UserRelationRemoteServiceConsts.ModuleName + "/relations")]
[Authorize]
public class RelationsController : ControllerBase, IRelationsAppService
{
    private readonly IRelationsAppService _relationsAppService;

    public RelationsController(IRelationsAppService relationsAppService)
    {
        _relationsAppService = relationsAppService;
    }

    [HttpPost]
    public Task InsertAsync([FromBody] RelationsCreateRequestDto input)
    {
        return _relationsAppService.InsertAsync(input);
    }
}
