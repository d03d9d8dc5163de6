/*
 * Serves the signed-in user's own baby, which is the first record by Sort whose creator UserId is
 * that user. It reads or updates that record as a whole and creates new records owned by that
 * user.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.Enum;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Domain.Entities;
using Volo.Abp.Users;

namespace QuaviNia.XTime.UserRelation.Baby
{
    /// <summary>
    /// 孩子服务：当前用户的孩子
    /// </summary>
    public class BabysAppService : IBabysAppService, ITransientDependency
    {
        private readonly UserRelationDbContext _dbContext;
        private readonly UserRelationMapper _mapper;
        private readonly ICurrentUser _currentUser;

        public BabysAppService(UserRelationDbContext dbContext, UserRelationMapper mapper, ICurrentUser currentUser)
        {
            _dbContext = dbContext;
            _mapper = mapper;
            _currentUser = currentUser;
        }

        public async Task<BabysDto> GetAsync()
        {
            return _mapper.ToDto(await GetMyBabysAsync());
        }

        public async Task<BabysCreateResponseDto> InsertAsync(BabysCreateDto input)
        {
            var babys = _mapper.ToEntity(input);
            // The owner id and a Parents link row both come from the current user, and Id.Value
            // throws if no one is signed in. The link row is what lets GetOwnerName find the
            // creator's name.
            babys.UserId = _currentUser.Id;
            babys.Users.Add(new BabyUsers { UserId = _currentUser.Id.Value, Type = BabyUsersType.Parents, UserName = _currentUser.UserName });
            // EF Core assigns the new Guid key when the entity is added and fills BabysId of the
            // link row from the Users relationship on save. Because of this, the response built
            // after SaveChangesAsync carries the id.
            _dbContext.Babys.Add(babys);
            await _dbContext.SaveChangesAsync();
            return _mapper.ToCreateResponse(babys);
        }

        public async Task<BabysCreateResponseDto> UpdateAsync(BabysUpdateDto input)
        {
            // No id comes in, so the update always targets the same first record that GetAsync
            // returns. The changed fields of the tracked entity are then written by
            // SaveChangesAsync.
            var babys = await GetMyBabysAsync();
            _mapper.Update(input, babys);
            await _dbContext.SaveChangesAsync();
            return _mapper.ToCreateResponse(babys);
        }

        /// <summary>
        /// 当前用户的孩子（按排序取第一个），没有则抛出 EntityNotFoundException
        /// </summary>
        private async Task<Babys> GetMyBabysAsync()
        {
            return await _dbContext.Babys.Include(b => b.Users)
                       .Where(b => b.UserId == _currentUser.Id)
                       .OrderBy(b => b.Sort)
                       .FirstOrDefaultAsync()
                   ?? throw new EntityNotFoundException(typeof(Babys));
        }
    }
}
