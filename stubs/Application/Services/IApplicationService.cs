// Stand-in for Volo.Abp.Ddd.Application.Contracts (not served here): the marker of an app service.
namespace Volo.Abp.Application.Services;

/// <summary>
/// 应用服务接口，可作为远程服务公开
/// </summary>
public interface IApplicationService : IRemoteService
{
}
