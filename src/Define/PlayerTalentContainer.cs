/*
 * Holds one player's talent records together with per-department level and point totals, and
 * indexes the records three ways: by record Id, by TalentId and grouped by PetDepartment. Init
 * fills all three indexes from a loaded list and must run before any GetPlayerTalent call. The
 * level and point properties are plain values that Init does not touch. Each lookup returns null
 * when nothing matches.
 */
using System.Collections.Generic;
using Module_Lib;

namespace Module_Lib.Define
{
    /// <summary>
    /// 玩家天赋容器
    /// </summary>
    public class PlayerTalentContainer
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        public virtual long PlayerId { get; set; }

        /// <summary>
        /// 玩家天赋等级(海)
        /// </summary>
        public virtual short OceanLv { get; set; }

        /// <summary>
        /// 玩家天赋等级(陆)
        /// </summary>
        public virtual short LandLv { get; set; }

        /// <summary>
        /// 玩家天赋等级(森)
        /// </summary>
        public virtual short ForestLv { get; set; }

        /// <summary>
        /// 玩家天赋等级(光)
        /// </summary>
        public virtual short LightLv { get; set; }

        /// <summary>
        /// 玩家天赋等级(暗)
        /// </summary>
        public virtual short DarkLv { get; set; }

        /// <summary>
        /// 海系天赋的点数
        /// </summary>
        public virtual short Point_Ocean { get; set; }

        /// <summary>
        /// 陆系天赋的点数
        /// </summary>
        public virtual short Point_Land { get; set; }

        /// <summary>
        /// 森系天赋的点数
        /// </summary>
        public virtual short Point_Forest { get; set; }

        /// <summary>
        /// 光系天赋的点数
        /// </summary>
        public virtual short Point_Light { get; set; }

        /// <summary>
        /// 暗系天赋的点数
        /// </summary>
        public virtual short Point_Dark { get; set; }

        /// <summary>
        /// 玩家的精灵天赋字典
        /// </summary>
        protected virtual Dictionary<long, PlayerTalent> PlayerTalentDict { get; set; } = new Dictionary<long, PlayerTalent>();

        /// <summary>
        /// 玩家的精灵天赋字典(ID)
        /// </summary>
        protected virtual Dictionary<int, PlayerTalent> PlayerTalentIDDict { get; set; } = new Dictionary<int, PlayerTalent>();

        /// <summary>
        /// 玩家的精灵天赋列表
        /// </summary>
        protected virtual Dictionary<PetDepartment, List<PlayerTalent>> PlayerTalentList { get; set; } = new Dictionary<PetDepartment, List<PlayerTalent>>();

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="list"></param>
        public virtual void Init(List<PlayerTalent> list)
        {
            // Each talent goes into all three indexes so that they stay in step; an empty list
            // leaves every index empty.
            for (int i = 0; i < list.Count; i++)
            {
                PlayerTalent playerTalent = list[i];
                // A department's list is created the first time one of its talents appears.
                if (!PlayerTalentList.ContainsKey(playerTalent.Department))
                {
                    PlayerTalentList.Add(playerTalent.Department, new List<PlayerTalent>());
                }
                // Dictionary.Add throws ArgumentException on a repeated Id or TalentId, so the
                // list must not repeat either, and Init cannot be run twice over the same talents.
                PlayerTalentDict.Add(playerTalent.Id, playerTalent);
                PlayerTalentIDDict.Add(playerTalent.TalentId, playerTalent);
                PlayerTalentList[playerTalent.Department].Add(playerTalent);
            }
        }

        /// <summary>
        /// 获取玩家天赋
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public virtual PlayerTalent GetPlayerTalent(long id)
        {
            // This overload is chosen only when the argument is typed long; an int argument binds
            // to the TalentId overload instead, e.g. GetPlayerTalent(5) searches talent ids.
            if (PlayerTalentDict.ContainsKey(id))
            {
                return PlayerTalentDict[id];
            }

            return null;
        }

        /// <summary>
        /// 获取玩家天赋
        /// </summary>
        /// <param name="talentId">天赋的ID</param>
        /// <returns></returns>
        public virtual PlayerTalent GetPlayerTalent(int talentId)
        {
            // Matches on the talent definition id, which Init keeps unique per container.
            if (this.PlayerTalentIDDict.ContainsKey(talentId))
            {
                return PlayerTalentIDDict[talentId];
            }

            return null;
        }

        /// <summary>
        /// 获取玩家天赋
        /// </summary>
        /// <param name="petDepartment">精灵的系别</param>
        /// <returns></returns>
        public virtual List<PlayerTalent> GetPlayerTalent(PetDepartment petDepartment)
        {
            if (PlayerTalentList.ContainsKey(petDepartment))
            {
                // Returns the stored list itself, so adding or removing through it changes the
                // container's department index.
                return PlayerTalentList[petDepartment];
            }

            // A department with no talents yields null rather than an empty list, so callers must
            // check for null.
            return null;
        }
    }
}
