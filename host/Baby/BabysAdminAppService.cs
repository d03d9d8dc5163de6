/*
 * Gives admins read-only access to every baby record, either one record by id or a filtered page
 * ordered by Sort. Each record is loaded with its linked users and turned into an admin DTO by
 * UserRelationMapper, which replaces the region ids with names.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.UserRelation.Baby.Admin.Dtos;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子管理服务
    /// </summary>
    public class BabysAdminAppService : IBabysAdminAppService, ITransientDependency
    {
        private readonly UserRelationDbContext _dbContext;
        private readonly UserRelationMapper _mapper;

        public BabysAdminAppService(UserRelationDbContext dbContext, UserRelationMapper mapper)
        {
            _dbContext = dbContext;
            _mapper = mapper;
        }

        public async Task<BabysDto> GetAsync(Guid id)
        {
            // Users is included because the mapper reads it. An unknown id throws
            // EntityNotFoundException, which the middleware in Program turns into a 404 carrying
            // the message.
            var babys = await _dbContext.Babys.Include(b => b.Users).FirstOrDefaultAsync(b => b.Id == id)
                        ?? throw new EntityNotFoundException(typeof(Babys), id);
            return _mapper.ToAdminDto(babys);
        }

        public async Task<PagedResultDto<BabysPageDto>> GetPageAsync(BabysPageRequestDto input)
        {
            // Each WhereIf adds its condition only when that filter is given. Numeric filters of
            // zero or less are ignored, and a non-blank Keyword matches a substring of the name,
            // the parent name or the parent mobile.
            var query = _dbContext.Babys.Include(b => b.Users)
                .WhereIf(input.Sex.HasValue, b => b.Sex == input.Sex)
                .WhereIf(input.BirthType.HasValue, b => b.BirthType == input.BirthType)
                .WhereIf(input.IsBirth.HasValue, b => b.IsBirth == input.IsBirth)
                .WhereIf(input.BabysCount > 0, b => b.BabysCount == input.BabysCount)
                .WhereIf(input.ProvinceId > 0, b => b.ProvinceId == input.ProvinceId)
                .WhereIf(input.CityId > 0, b => b.CityId == input.CityId)
                .WhereIf(input.CountyId > 0, b => b.CountyId == input.CountyId)
                .WhereIf(!input.Keyword.IsNullOrWhiteSpace(), b => b.Name.Contains(input.Keyword)
                    || b.ParentName.Contains(input.Keyword) || b.ParentMobile.Contains(input.Keyword));
            // Skip is (PageIndex - 1) * PageSize, so page 3 with a size of 10 skips 20 rows and
            // takes 10.
            var babys = await query.OrderBy(b => b.Sort)
                .PageBy((input.PageIndex - 1) * input.PageSize, input.PageSize)
                .ToListAsync();
            // TotalCount runs a second query over the filtered set without paging, so it counts
            // every match and not just this page.
            return new PagedResultDto<BabysPageDto>
            {
                TotalCount = await query.CountAsync(),
                Items = babys.Select(_mapper.ToAdminPageDto).ToList()
            };
        }
    }
}
