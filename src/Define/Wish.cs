/*
 * Tracks one player's ordinary and senior wish totals and the next expected free time for each;
 * UpdateData adds to the total for the chosen type only.
 */
using System;

namespace Module_Lib.Define
{
    /// <summary>
    /// 祈愿
    /// </summary>
    public class Wish
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        public virtual long PlayerId { get; set; }

        #region 普通祈愿数据

        /// <summary>
        /// 普通祈愿的总次数
        /// </summary>
        public virtual int OrdinaryTotalCount { get; set; }

        /// <summary>
        /// 下一次普通祈愿[预计]免费的时间
        /// </summary>
        public virtual DateTime NextFreeOrdinaryTime { get; set; }

        #endregion

        #region 高级祈愿数据

        /// <summary>
        /// 高级祈愿的总次数
        /// </summary>
        public virtual int SeniorTotalCount { get; set; }

        /// <summary>
        /// 下一次高级祈愿[预计]免费的时间
        /// </summary>
        public virtual DateTime NextFreeSeniorTime { get; set; }

        #endregion

        /// <summary>
        /// 更新次数
        /// </summary>
        public virtual void UpdateData(WishType wishType, byte count)
        {
            // Any WishType other than Ordinary or Senior matches no case and leaves both totals
            // unchanged; the free times are never updated here.
            switch (wishType)
            {
                case WishType.Ordinary:
                    // count is a byte, so one call adds at most 255.
                    this.OrdinaryTotalCount += count; break;
                case WishType.Senior:
                    this.SeniorTotalCount += count; break;
            }
        }
    }
}
