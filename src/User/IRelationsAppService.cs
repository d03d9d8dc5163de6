using QuaviNia.XTime.UserRelation.User.App.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.UserRelation.User;

/// <summary>
/// 关联服务接口
/// </summary>
public interface IRelationsAppService : IApplicationService
{
    /// <summary>
    /// 创建一个身份关联信息
    /// </summary>
    /// <param name="input"></param>
    /// <returns></returns>
    Task InsertAsync(RelationsCreateRequestDto input);
}
