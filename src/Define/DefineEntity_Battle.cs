/*
 * Plain data holders that describe one battle and carry no logic beyond constructors. A
 * BattleResult holds the winner, the rewards, both sides' pets and the rounds in play order. Each
 * BattleRound is an ordered list of BattleRoundOperate entries. Each entry names a pet id and an
 * operation type, with up to three integer arguments. BattleBuff pairs a buff kind with a value
 * and the number of rounds it lasts.
 */
using System.Collections.Generic;
using Module_Lib.Simple;

namespace Module_Lib.Define
{
    public class BattleBuff
    {
        public Buff buffType;
        public float value;
        public short round;

        public BattleBuff(Buff buffType, float value, short round)
        {
            this.buffType = buffType;
            this.value = value;
            this.round = round;
        }
    }

    public class BattleResult
    {
        public Camp winner;
        public BattleType battleType;
        public int bgm;
        public int bg;
        public int win_gold;
        public int win_exp;
        public string win_item;
        public List<Simple_Pet> friendsPetList = new List<Simple_Pet>();
        public List<Simple_Pet> enemyPetList = new List<Simple_Pet>();
        /// <summary>
        /// Rounds are kept in the order they were added, and each round keeps its operations in the
        /// same way.
        /// </summary>
        public List<BattleRound> roundList = new List<BattleRound>();
    }

    public class BattleRound
    {
        public List<BattleRoundOperate> operateList = new List<BattleRoundOperate>();
    }

    public class BattleRoundOperate
    {
        public long id;
        public BattleOperateType type;
        public int key;
        public int value;
        public int value2;

        /// <summary>
        /// Lets an operation be created empty and then filled field by field.
        /// </summary>
        public BattleRoundOperate() { }

        /// <summary>
        /// key, value and value2 default to 0, so a caller passes only the arguments its operation
        /// type uses. For example, (id, type, 5) gives key 5, value 0 and value2 0.
        /// </summary>
        public BattleRoundOperate(long petID, BattleOperateType type, int key = 0, int value = 0, int value2 = 0)
        {
            id = petID;
            this.type = type;
            this.key = key;
            this.value = value;
            this.value2 = value2;
        }
    }

    public class Effect
    {
        public virtual int Id { get; set; }
        public virtual float Time { get; set; }
    }
}
