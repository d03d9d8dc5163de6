/*
 * Stores a new user relation mapped from the request, with no checks of its own.
 */
using System.Threading.Tasks;
using QuaviNia.XTime.UserRelation.EntityFrameworkCore;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.UserRelation.User;

/// <summary>
/// 关联服务
/// </summary>
public class RelationsAppService : IRelationsAppService, ITransientDependency
{
    private readonly UserRelationDbContext _dbContext;
    private readonly UserRelationMapper _mapper;

    public RelationsAppService(UserRelationDbContext dbContext, UserRelationMapper mapper)
    {
        _dbContext = dbContext;
        _mapper = mapper;
    }

    public async Task InsertAsync(RelationsCreateRequestDto input)
    {
        // A pair that is already stored makes SaveChangesAsync throw, because UserId and
        // AssociationUserId form the key. Program maps only not-found errors, so this does not
        // become a 404.
        _dbContext.Relations.Add(_mapper.ToEntity(input));
        await _dbContext.SaveChangesAsync();
    }
}
