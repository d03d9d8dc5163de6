using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子服务接口
    /// </summary>
    public interface IBabysAppService : IApplicationService
    {
        /// <summary>
        /// 获取作为孩子信息
        /// </summary>
        /// <returns></returns>
        Task<BabysDto> GetAsync();

        /// <summary>
        /// 新增一个孩子
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input);

        /// <summary>
        /// 更新一个孩子
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<BabysCreateResponseDto> UpdateAsync(BabysUpdateDto input);
    }
}
