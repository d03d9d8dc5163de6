using System;

namespace QuaviNia.XTime
{
    /// <summary>
    /// 分页参数
    /// </summary>
    [Serializable]
    public class PagingBase
    {
        /// <summary>
        /// 页码，从1开始
        /// </summary>
        public int PageIndex { get; set; } = 1;

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; } = 10;
    }
}
