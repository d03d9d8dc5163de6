using System;

namespace QuaviNia.XTime.Help
{
    /// <summary>
    /// 日期帮助类
    /// </summary>
    public static class DateOnlyHelper
    {
        /// <summary>
        /// 日期转为 yyyyMMdd 格式的整数，如 2024-05-01 转为 20240501
        /// </summary>
        public static int ToInt(this DateOnly date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
    }
}
