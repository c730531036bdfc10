namespace Module_Lib
{
    /// <summary>
    /// 游戏全局配置
    /// </summary>
    public static class GameConfig
    {
        /// <summary>
        /// 系统开关：充值-测试 是否启用
        /// </summary>
        public const bool System_RechargeTest = false;

        /// <summary>
        /// 系统开关：Gm指令 是否启用
        /// </summary>
        public const bool System_GMCmd = false;

        /// <summary>
        /// 系统开关：注册-自动注册 是否启用
        /// </summary>
        public const bool System_AutoRegister = false;

        /// <summary>
        /// 系统开关：GmMail 是否启用
        /// </summary>
        public const bool System_GMMail = false;

        /// <summary>
        /// 服务器版本
        /// </summary>
        public const string System_Version = "1.2.9";
    }
}
