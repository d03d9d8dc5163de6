/*
 * Mapperly generates the bodies of the partial methods at build time and copies members by name.
 * The hand-written helpers supply what cannot be copied, such as region names from
 * IRegionAppService and the owner's name. RequiredMappingStrategy.None silences the reports of
 * unmapped members, so a member without a match is skipped.
 */
#nullable enable
using System;
using System.Linq;
using QuaviNia.XTime.Help;
using QuaviNia.XTime.Site;
using QuaviNia.XTime.UserRelation.Baby;
using QuaviNia.XTime.UserRelation.Baby.App.Dtos;
using QuaviNia.XTime.UserRelation.User;
using QuaviNia.XTime.UserRelation.User.App.Dtos;
using Riok.Mapperly.Abstractions;
using Volo.Abp.DependencyInjection;
using Admin = QuaviNia.XTime.UserRelation.Baby.Admin.Dtos;

namespace QuaviNia.XTime.UserRelation;

/// <summary>
/// 实体与传输对象的映射；地区Id映射为地区名称，未知地区为空字符串
/// </summary>
[Mapper(RequiredMappingStrategy = RequiredMappingStrategy.None)]
public partial class UserRelationMapper : ITransientDependency
{
    /// <summary>
    /// Each mapped record calls the region service three times, once per level, so a page of 10
    /// records makes 30 lookups.
    /// </summary>
    private readonly IRegionAppService _regionAppService;

    public UserRelationMapper(IRegionAppService regionAppService)
    {
        _regionAppService = regionAppService;
    }

    public partial Babys ToEntity(BabysCreateDto input);

    /// <summary>
    /// [MappingTarget] writes into the existing tracked entity, so EF Core sees changed fields
    /// rather than a new row.
    /// </summary>
    public partial void Update(BabysUpdateDto input, [MappingTarget] Babys babys);

    public partial BabysCreateResponseDto ToCreateResponse(Babys babys);

    [MapProperty(nameof(Babys.ProvinceId), nameof(BabysDto.Province), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CityId), nameof(BabysDto.City), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CountyId), nameof(BabysDto.County), Use = nameof(GetRegionName))]
    public partial BabysDto ToDto(Babys babys);

    [MapProperty(nameof(Babys.ProvinceId), nameof(Admin.BabysDto.Province), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CityId), nameof(Admin.BabysDto.City), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CountyId), nameof(Admin.BabysDto.County), Use = nameof(GetRegionName))]
    public partial Admin.BabysDto ToAdminDto(Babys babys);

    [MapProperty(nameof(Babys.ProvinceId), nameof(Admin.BabysPageDto.Province), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CityId), nameof(Admin.BabysPageDto.City), Use = nameof(GetRegionName))]
    [MapProperty(nameof(Babys.CountyId), nameof(Admin.BabysPageDto.County), Use = nameof(GetRegionName))]
    [MapPropertyFromSource(nameof(Admin.BabysPageDto.UserName), Use = nameof(GetOwnerName))]
    public partial Admin.BabysPageDto ToAdminPageDto(Babys babys);

    /// <summary>
    /// The generated code uses this for each entry of Users, with UserId becoming Id.
    /// </summary>
    [MapProperty(nameof(BabyUsers.UserId), nameof(BabysDtoUsers.Id))]
    private partial BabysDtoUsers ToDtoUsers(BabyUsers? user);

    public partial Relations ToEntity(RelationsCreateRequestDto input);

    /// <summary>
    /// The generated code calls this wherever a DateOnly member has to become an int.
    /// </summary>
    private static int ToInt(DateOnly date) => date.ToInt();

    private string GetRegionName(int id) => _regionAppService.GetName(id) ?? string.Empty;

    /// <summary>
    /// The owner is the linked user whose UserId equals the creator's UserId, and a record made by
    /// InsertAsync always has that Parents row. If Users was not loaded, nothing matches or the
    /// creator is null, the name is empty.
    /// </summary>
    private static string GetOwnerName(Babys babys) => babys.Users.FirstOrDefault(u => u.UserId == babys.UserId)?.UserName ?? string.Empty;
}
