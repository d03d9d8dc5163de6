/*
 * Holds the admin permission names as constants. Each name is its parent's name plus a suffix, so
 * for example Babys.Update becomes "UserRelation.Admin.Babys.Update". GetAll collects every public
 * constant through reflection.
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.UserRelation.Permissions;

public class UserRelationAdminPermissions
{
    public const string GroupName = "UserRelation.Admin";

    #region 关系相关
    public class Relations
    {
        public const string Default = GroupName + ".Relations";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    #endregion 关系相关

    #region 孩子相关
    public class Babys
    {
        public const string Default = GroupName + ".Babys";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
    #endregion 孩子相关

    #region 孩子用户
    public class BabyUsers
    {
        public const string Default = GroupName + ".BabyUsers";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";

        public const string Delete = Default + ".Delete";
    }
    #endregion 孩子用户

    /// <summary>
    /// The lookup is recursive, so it also reads the nested classes. The result is GroupName plus
    /// the four names of each nested class, thirteen strings in all.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(UserRelationAdminPermissions));
    }
}
