namespace Module_Lib.Define
{
    /// <summary>
    /// 玩家的精灵天赋
    /// </summary>
    public class PlayerTalent
    {
        /// <summary>
        /// ID
        /// </summary>
        public virtual long Id { get; set; }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public virtual long PlayerId { get; set; }

        /// <summary>
        /// 所属系别
        /// </summary>
        public virtual PetDepartment Department { get; set; }

        /// <summary>
        /// 天赋ID
        /// </summary>
        public virtual int TalentId { get; set; }

        /// <summary>
        /// 精灵天赋等级
        /// </summary>
        public virtual short Lv { get; set; }
    }
}
