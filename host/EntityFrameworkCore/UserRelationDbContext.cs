/*
 * EF Core context for babies, their linked users and user relations. Only the two link tables need
 * setup here, because both use composite keys.
 */
using Microsoft.EntityFrameworkCore;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.User;

namespace QuaviNia.XTime.UserRelation.EntityFrameworkCore;

/// <summary>
/// 用户关系数据库上下文
/// </summary>
public class UserRelationDbContext : DbContext
{
    public DbSet<Babys> Babys { get; set; }

    public DbSet<BabyUsers> BabyUsers { get; set; }

    public DbSet<Relations> Relations { get; set; }

    public UserRelationDbContext(DbContextOptions<UserRelationDbContext> options)
        : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // A user can be linked to a given baby only once. By EF naming convention the BabysId part
        // also serves as the foreign key behind Babys.Users.
        modelBuilder.Entity<BabyUsers>().HasKey(u => new { u.BabysId, u.UserId });
        // There is one row per ordered pair, so a relation from A to B and one from B to A are
        // separate rows.
        modelBuilder.Entity<Relations>().HasKey(r => new { r.UserId, r.AssociationUserId });
    }
}
