using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// Configuration row for one strengthen step of an equipment type; it carries only data and no
    /// logic.
    /// </summary>
    public class EquipStrengthenProperty
    {
        /// <summary>
        /// 装备类型
        /// </summary>
        public EquipType type;
        /// <summary>
        /// 强化等级
        /// </summary>
        public Int16 strengthen;
        /// <summary>
        /// 需求金币
        /// </summary>
        public Int64 needGold;
        /// <summary>
        /// 需求钻石
        /// </summary>
        public Int64 needGem;
        /// <summary>
        /// 需求道具
        /// </summary>
        public String needItem;
        /// <summary>
        /// 强化提升比例
        /// </summary>
        public float up;

        public EquipStrengthenProperty()
        { }
    }
}
