// Stand-in for the current-user accessor of Volo.Abp.Security (not served here).
using System;

namespace Volo.Abp.Users;

/// <summary>
/// 当前登录用户
/// </summary>
public interface ICurrentUser
{
    Guid? Id { get; }

    string UserName { get; }
}
