/*
 * Remote service name and module name, differing only in first-letter case.
 */
namespace QuaviNia.XTime.UserRelation;

public class UserRelationRemoteServiceConsts
{
    public const string RemoteServiceName = "UserRelation";

    public const string ModuleName = "userRelation";
}
