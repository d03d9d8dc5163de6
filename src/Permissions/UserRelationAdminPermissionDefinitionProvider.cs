/*
 * Registers the admin permission tree with ABP's permission system. It creates one group under
 * UserRelationAdminPermissions.GroupName, holding three parent permissions for relations, children
 * and child users, and each parent gets Create, Update and Delete children. Permission names come
 * from the constant class, and display texts are looked up in UserRelationResource through L.
 */
using QuaviNia.XTime.UserRelation.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace QuaviNia.XTime.UserRelation.Permissions;

public class UserRelationAdminPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        // The group's display key is the same one the non-admin provider uses, so both groups show
        // the same label and differ only in the group name string.
        var myGroup = context.AddGroup(UserRelationAdminPermissions.GroupName, L("Permission:UserRelation"));


        #region 关联关系

        var relationsPermission = myGroup.AddPermission(UserRelationAdminPermissions.Relations.Default, L("Permission:Relations"));
        // Child permissions are granted separately from their parent. The Create, Update and
        // Delete display keys are shared by all three sections.
        relationsPermission.AddChild(UserRelationAdminPermissions.Relations.Create, L("Permission:Create"));
        relationsPermission.AddChild(UserRelationAdminPermissions.Relations.Update, L("Permission:Update"));
        relationsPermission.AddChild(UserRelationAdminPermissions.Relations.Delete, L("Permission:Delete"));

        #endregion 关联关系

        #region 孩子

        var babysPermission = myGroup.AddPermission(UserRelationAdminPermissions.Babys.Default, L("Permission:Babys"));
        babysPermission.AddChild(UserRelationAdminPermissions.Babys.Create, L("Permission:Create"));
        babysPermission.AddChild(UserRelationAdminPermissions.Babys.Update, L("Permission:Update"));
        babysPermission.AddChild(UserRelationAdminPermissions.Babys.Delete, L("Permission:Delete"));

        #endregion 孩子

        #region 孩子用户



        var babyUsersPermission = myGroup.AddPermission(UserRelationAdminPermissions.BabyUsers.Default, L("Permission:BabyUsers"));
        babyUsersPermission.AddChild(UserRelationAdminPermissions.BabyUsers.Create, L("Permission:Create"));
        babyUsersPermission.AddChild(UserRelationAdminPermissions.BabyUsers.Update, L("Permission:Update"));
        babyUsersPermission.AddChild(UserRelationAdminPermissions.BabyUsers.Delete, L("Permission:Delete"));

        #endregion 孩子用户


    }

    /// <summary>
    /// Wraps a key as a localizable string that is resolved against UserRelationResource when it is
    /// displayed.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<UserRelationResource>(name);
    }
}
