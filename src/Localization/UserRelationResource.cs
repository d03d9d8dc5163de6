namespace QuaviNia.XTime.UserRelation.Localization;

/// <summary>
/// 用户关系模块的本地化资源，文本在同名的 .resx 文件中
/// </summary>
public class UserRelationResource
{
}
