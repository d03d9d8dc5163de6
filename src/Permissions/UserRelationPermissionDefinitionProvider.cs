/*
 * Registers the non-admin permission tree. It mirrors the admin provider exactly but takes its
 * names from UserRelationPermissions, so it defines relation, child and child-user permissions,
 * each with Create, Update and Delete children, under the "UserRelation" group. Its display keys
 * come from the same UserRelationResource.
 */
using QuaviNia.XTime.UserRelation.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.UserRelation.Permissions;

public class UserRelationPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group name must stay different from the admin group's name, or the two providers
        // would try to add the same group.
        var myGroup = context.AddGroup(UserRelationPermissions.GroupName, L("Permission:UserRelation"));


        #region 关联关系

        var relationsPermission = myGroup.AddPermission(UserRelationPermissions.Relations.Default, L("Permission:Relations"));
        relationsPermission.AddChild(UserRelationPermissions.Relations.Create, L("Permission:Create"));
        relationsPermission.AddChild(UserRelationPermissions.Relations.Update, L("Permission:Update"));
        relationsPermission.AddChild(UserRelationPermissions.Relations.Delete, L("Permission:Delete"));

        #endregion 关联关系

        #region 孩子

        var babysPermission = myGroup.AddPermission(UserRelationPermissions.Babys.Default, L("Permission:Babys"));
        babysPermission.AddChild(UserRelationPermissions.Babys.Create, L("Permission:Create"));
        babysPermission.AddChild(UserRelationPermissions.Babys.Update, L("Permission:Update"));
        babysPermission.AddChild(UserRelationPermissions.Babys.Delete, L("Permission:Delete"));

        #endregion 孩子

        #region 孩子用户



        // Renaming any constant here changes the stored permission name, so grants already saved
        // under the old name no longer match.
        var babyUsersPermission = myGroup.AddPermission(UserRelationPermissions.BabyUsers.Default, L("Permission:BabyUsers"));
        babyUsersPermission.AddChild(UserRelationPermissions.BabyUsers.Create, L("Permission:Create"));
        babyUsersPermission.AddChild(UserRelationPermissions.BabyUsers.Update, L("Permission:Update"));
        babyUsersPermission.AddChild(UserRelationPermissions.BabyUsers.Delete, L("Permission:Delete"));

        #endregion 孩子用户


    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<UserRelationResource>(name);
    }
}
