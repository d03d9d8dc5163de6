/*
 * Holds the non-admin permission names as constants built by concatenation, so for example
 * Babys.Update becomes "UserRelation.Babys.Update". These strings never collide with the admin
 * names, which all carry ".Admin".
 */
using Volo.Abp.Reflection;

namespace QuaviNia.XTime.UserRelation.Permissions;

public class UserRelationPermissions
{
    public const string GroupName = "UserRelation";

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
    /// Recursive reflection returns GroupName plus all twelve nested constants, thirteen strings in
    /// all.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(UserRelationPermissions));
    }
}
