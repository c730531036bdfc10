namespace Module_Lib.Define
{
    /// <summary>
    /// 充值类型
    /// </summary>
    public enum RechargeType
    {
        /// <summary>
        /// Recharge values are grouped by hundreds.
        /// </summary>
        None = 0,

        #region 购买钻石 100

        /// <summary>
        /// 购买钻石:6元购买60
        /// </summary>
        BuyGem = 100

        #endregion
    }
}
