// Stand-in for the product's site module (not in this repository): region names by id.
namespace QuaviNia.XTime.Site;

/// <summary>
/// 地区服务
/// </summary>
public interface IRegionAppService
{
    /// <summary>
    /// 通过地区Id获取地区名称，没有则返回 null
    /// </summary>
    string GetName(int id);
}
