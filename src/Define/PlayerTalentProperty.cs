namespace Module_Lib.Define
{
    /// <summary>
    /// 玩家天赋属性
    /// </summary>
    public class PlayerTalentProperty
    {
        /// <summary>
        /// 天赋的ID
        /// </summary>
        public int talentId;

        /// <summary>
        /// 系别
        /// </summary>
        public PetDepartment department;

        /// <summary>
        /// 名称
        /// </summary>
        public string name;

        /// <summary>
        /// 等级
        /// </summary>
        public short lv;

        /// <summary>
        /// 前置消耗的点数
        /// </summary>
        public short preposeUsePoint;

        /// <summary>
        /// 前置的天赋
        /// </summary>
        public string preposeTalent = "";

        /// <summary>
        /// 加成属性
        /// </summary>
        public string propertyBase = "";

        /// <summary>
        /// 描述信息
        /// </summary>
        public string info = "";
    }
}
