namespace QuaviNia.XTime.Enum
{
    /// <summary>
    /// 出生方式
    /// </summary>
    public enum BirthType
    {
        /// <summary>
        /// 顺产
        /// </summary>
        Natural = 0,

        /// <summary>
        /// 剖腹产
        /// </summary>
        Cesarean = 1
    }
}
