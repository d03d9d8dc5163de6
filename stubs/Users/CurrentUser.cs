// Stand-in for the current-user accessor of Volo.Abp.Security (not served here): reads the signed-in user
// of the request.
using System;
using System.Security.Claims;
using Microsoft.AspNetCore.Http;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Users;

/// <summary>
/// 从请求的登录信息读取当前用户
/// </summary>
public class CurrentUser : ICurrentUser, ITransientDependency
{
    private readonly IHttpContextAccessor _httpContextAccessor;

    public CurrentUser(IHttpContextAccessor httpContextAccessor)
    {
        _httpContextAccessor = httpContextAccessor;
    }

    public Guid? Id => Guid.TryParse(FindClaim(ClaimTypes.NameIdentifier), out var id) ? id : null;

    public string UserName => FindClaim(ClaimTypes.Name);

    private string FindClaim(string type)
    {
        return _httpContextAccessor.HttpContext?.User.FindFirst(type)?.Value;
    }
}
