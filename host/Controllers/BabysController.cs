using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using Volo.Abp;

namespace QuaviNia.XTime.UserRelation.Controllers;

/// <summary>
/// 孩子接口：当前用户的孩子
/// </summary>
[RemoteService(Name = UserRelationRemoteServiceConsts.RemoteServiceName)]
[Area(UserRelationRemoteServiceConsts.ModuleName)]
[Route("api/" + UserRelationRemoteServiceConsts.ModuleName + "/babys")]
[Authorize]
public class BabysController : ControllerBase, IBabysAppService
{
    private readonly IBabysAppService _babysAppService;

    public BabysController(IBabysAppService babysAppService)
    {
        _babysAppService = babysAppService;
    }

    [HttpGet]
    public Task<BabysDto> GetAsync()
    {
        return _babysAppService.GetAsync();
    }

    [HttpPost]
    public Task<BabysCreateResponseDto> InsertAsync([FromBody] BabysCreateDto input)
    {
        return _babysAppService.InsertAsync(input);
    }

    [HttpPut]
    public Task<BabysCreateResponseDto> UpdateAsync([FromBody] BabysUpdateDto input)
    {
        return _babysAppService.UpdateAsync(input);
    }
}
