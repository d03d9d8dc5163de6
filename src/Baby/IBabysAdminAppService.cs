using QuaviNia.XTime.UserRelation.Baby.Admin.Dtos;
using System;
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子服务接口
    /// </summary>
    public interface IBabysAdminAppService : IApplicationService
    {
        /// <summary>
        /// 通过Id获取孩子详细信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        Task<BabysDto> GetAsync(Guid id);

        /// <summary>
        /// 通过分页参数，获取孩子列表
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input);
    }
}
