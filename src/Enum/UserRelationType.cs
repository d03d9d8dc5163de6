namespace QuaviNia.XTime.UserRelation.Enum
{
    /// <summary>
    /// 用户关系类型
    /// </summary>
    public enum UserRelationType
    {
        /// <summary>
        /// 家人
        /// </summary>
        Family = 0,

        /// <summary>
        /// 医护
        /// </summary>
        Medical = 1,

        /// <summary>
        /// 其他
        /// </summary>
        Other = 2
    }
}
