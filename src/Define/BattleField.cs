namespace Module_Lib.Define
{
    /// <summary>
    /// 战场
    /// </summary>
    public enum BattleField
    {
        /// <summary>
        /// Field values are sparse: PVE fields sit at 10 to 14 and Arena at 100.
        /// </summary>
        None = 0,

        /// <summary>
        /// 探索
        /// </summary>
        Explore = 10,

        /// <summary>
        /// 天空塔
        /// </summary>
        SkyTower = 11,

        /// <summary>
        /// 公会PVE
        /// </summary>
        FamilyPVE = 12,

        /// <summary>
        /// 公会酒馆
        /// </summary>
        PubHouse = 13,

        /// <summary>
        /// 世界BOSS
        /// </summary>
        WorldBoss = 14,

        /// <summary>
        /// 竞技场
        /// </summary>
        Arena = 100
    }
}
