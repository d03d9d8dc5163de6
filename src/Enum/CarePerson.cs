namespace QuaviNia.XTime.Enum
{
    /// <summary>
    /// 照顾人
    /// </summary>
    public enum CarePerson
    {
        /// <summary>
        /// 父母
        /// </summary>
        Parents = 0,

        /// <summary>
        /// 祖父母
        /// </summary>
        Grandparents = 1,

        /// <summary>
        /// 其他
        /// </summary>
        Other = 2
    }
}
