// Stand-in for the product's site module (not in this repository): answers from the small region table below.
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;

namespace QuaviNia.XTime.Site;

/// <summary>
/// 地区服务
/// </summary>
public class RegionAppService : IRegionAppService, ISingletonDependency
{
    private static readonly Dictionary<int, string> Regions = new()
    {
        [110000] = "北京市", [110100] = "北京市", [110105] = "朝阳区",
        [310000] = "上海市", [310100] = "上海市", [310115] = "浦东新区",
        [440000] = "广东省", [440100] = "广州市", [440106] = "天河区", [440300] = "深圳市", [440305] = "南山区"
    };

    public string GetName(int id)
    {
        return Regions.GetValueOrDefault(id);
    }
}
