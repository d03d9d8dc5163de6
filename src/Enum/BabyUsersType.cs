namespace QuaviNia.XTime.Enum
{
    /// <summary>
    /// 孩子关联用户的类型
    /// </summary>
    public enum BabyUsersType
    {
        /// <summary>
        /// 父母
        /// </summary>
        Parents = 0,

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
