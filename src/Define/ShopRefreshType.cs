/*
 * Shop refresh period: none, daily, weekly or monthly, numbered 0 to 3.
 */
namespace Module_Lib.Define
{
    /// <summary>
    /// 商店刷新类型
    /// </summary>
    public enum ShopRefreshType
    {
        None = 0,

        Day = 1,

        Week = 2,

        Month = 3
    }
}
