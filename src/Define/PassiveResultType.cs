namespace Module_Lib.Define
{
    /// <summary>
    /// 被动结果类型
    /// </summary>
    public enum PassiveResultType
    {
        /// <summary>
        /// Values are grouped by hundreds: 100 revenge, 200 healing, 300 buffs.
        /// </summary>
        None = 0,

        /// <summary>
        /// 复仇：进一步伤害
        /// </summary>
        Revenge = 100,

        /// <summary>
        /// 复仇：增加伤害率
        /// </summary>
        Revenge_Rate = 101,

        /// <summary>
        /// 回复生命：损失生命的比例
        /// </summary>
        RecoveryHP_Loss_Rate = 200,

        /// <summary>
        /// 回复生命：最大生命的比例
        /// </summary>
        RecoveryHP_Max_Rate = 201,

        /// <summary>
        /// 回复生命：造成伤害的比例
        /// </summary>
        RecoveryHP_Damage_Rate = 202,

        /// <summary>
        /// 添加Buff
        /// </summary>
        Buff_AddBuff = 300,

        /// <summary>
        /// 移除Buff：消极
        /// </summary>
        Buff_RemoveBuff_Negative = 310
    }

}
