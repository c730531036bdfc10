/*
 * Represents a player task: its progress state together with the static data used to judge
 * completion. Update is the progress entry point. A matching target event either sets or adds to
 * FinishCount, depending on the numeric range of the TargetType value, and marks the task Complete
 * once NeedCount is reached. FullData copies only the progress fields from another Task.
 * ToSimpleList converts tasks to Simple_Task.
 */
using System;
using System.Collections.Generic;

namespace Module_Lib.Define
{
    /// <summary>
    /// 任务
    /// </summary>
    public class Task
    {
        /// <summary>
        /// Id
        /// </summary>
        public virtual Int64 Id { get; set; }
        /// <summary>
        /// 任务数据编号
        /// </summary>
        public virtual Int32 TaskId { get; set; }
        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual TaskType Type { get; set; }
        /// <summary>
        /// 完成次数
        /// </summary>
        public virtual Int64 FinishCount { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public virtual TaskState State { get; set; }

        /// <summary>
        /// 任务图标
        /// </summary>
        public virtual Int32 Icon { get; set; }
        /// <summary>
        /// 任务名称
        /// </summary>
        public virtual String Name { get; set; } = "";
        /// <summary>
        /// 需求等级下限
        /// </summary>
        public virtual Int16 LimitLv_Lower { get; set; }
        /// <summary>
        /// 需求等级上限
        /// </summary>
        public virtual Int16 LimitLv_Up { get; set; }
        /// <summary>
        /// 任务星级
        /// </summary>
        public virtual Byte Star { get; set; }
        /// <summary>
        /// 完成类型
        /// </summary>
        public virtual TaskTargetType TargetType { get; set; }
        /// <summary>
        /// 对象1
        /// </summary>
        public virtual Int32 Target1 { get; set; }
        /// <summary>
        /// 对象2
        /// </summary>
        public virtual Int32 Target2 { get; set; }
        /// <summary>
        /// 对象数量
        /// </summary>
        public virtual Int32 NeedCount { get; set; }
        /// <summary>
        /// 任务描述
        /// </summary>
        public virtual String Info { get; set; } = "";
        /// <summary>
        /// 任务目标
        /// </summary>
        public virtual String TargetInfo { get; set; } = "";
        /// <summary>
        /// 任务奖励经验
        /// </summary>
        public virtual Int32 R_Exp { get; set; }
        /// <summary>
        /// 任务奖励金币
        /// </summary>
        public virtual Int32 R_Gold { get; set; }
        /// <summary>
        /// 任务奖励钻石
        /// </summary>
        public virtual Int32 R_Gem { get; set; }
        /// <summary>
        /// 任务奖励道具
        /// </summary>
        public virtual String R_Item { get; set; } = "";

        public Task()
        { }
        /// <summary>
        /// 简单创建
        /// </summary>
        /// <param name="simple"></param>
        public Task(Simple.Simple_Task simple)
        {
            // Only the progress fields come from the simple form. Name, targets, NeedCount and
            // rewards stay at their defaults until filled in.
            Id = simple.Id;
            TaskId = simple.TaskId;
            Type = simple.Type;
            FinishCount = simple.FinishCount;
            State = simple.State;
        }

        /// <summary>
        /// 完整的数据替换
        /// </summary>
        /// <param name="dynamicData"></param>
        public virtual void FullData(Task dynamicData)
        {
            // TargetType, targets, NeedCount and the reward fields keep their current values. This
            // instance should therefore already carry the task definition before progress is
            // copied onto it.
            Id = dynamicData.Id;
            TaskId = dynamicData.TaskId;
            Type = dynamicData.Type;
            FinishCount = dynamicData.FinishCount;
            State = dynamicData.State;
        }
        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public virtual Task Clone()
        {
            if (this == null)
            {
                return null;
            }
            // Serialises the task to JSON with Tools and reads it back as a separate Task object.
            return Tools.ToObject<Task>(Tools.ToJson(this));
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="targetType"></param>
        /// <param name="target1"></param>
        /// <param name="target2"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public virtual bool Update(TaskTargetType targetType, Int32 target1, Int32 target2, Int64 count)
        {
            // Progress counts only while the task is Normal and the event matches the target type
            // and both targets exactly. A completed task ignores further events and returns false.
            if (State == TaskState.Normal && this.TargetType == targetType && Target1 == target1 && Target2 == target2)
            {
                int v = (int)targetType;
                TaskOperate operate = TaskOperate.None;
                // The TargetType number picks the rule. A value from 10000 to 19999, such as
                // 15000, sets FinishCount to count. A value from 20000 to 29999, such as 25000,
                // adds count. Any other value leaves operate at None, and the method returns false
                // without touching FinishCount.
                if (v >= 10000 && v < 20000)
                {
                    operate = TaskOperate.Equal;
                }
                else if (v >= 20000 && v < 30000)
                {
                    operate = TaskOperate.Add;
                }

                switch (operate)
                {
                    case TaskOperate.Equal:
                        {
                            FinishCount = count;
                            break;
                        }
                    case TaskOperate.Add:
                        {
                            FinishCount += count;
                            break;
                        }
                    default:
                        {
                            return false;
                        }
                }
                // A negative count can push the total below zero, so it is clamped: FinishCount 3
                // plus -5 gives 0.
                if (FinishCount < 0)
                {
                    FinishCount = 0;
                }

                // Completion is checked after every accepted update. With NeedCount 10,
                // FinishCount 7 plus 3 reaches 10 and sets Complete. With NeedCount 0, any
                // accepted update completes the task.
                if (FinishCount >= NeedCount)
                {
                    State = TaskState.Complete;
                }
                // True means the event was applied, even if the task is not yet complete.
                return true;
            }
            return false;
        }
        /// <summary>
        /// 转换为简单数据列表
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<Simple.Simple_Task> ToSimpleList(List<Task> list)
        {
            List<Simple.Simple_Task> simpleList = new List<Simple.Simple_Task>();
            for (int i = 0; i < list.Count; i++)
            {
                // Builds one Simple_Task per entry in the same order. An empty list gives an empty
                // result.
                Simple.Simple_Task simpleTask = new Simple.Simple_Task(list[i]);
                simpleList.Add(simpleTask);
            }
            return simpleList;
        }

        /// <summary>
        /// 操作类型
        /// </summary>
        private enum TaskOperate
        {
            /// <summary>
            /// None marks a target type outside both numeric ranges, and Update then returns false.
            /// </summary>
            None = 0,
            Equal = 1,
            Add = 2,

        }
    }
}
