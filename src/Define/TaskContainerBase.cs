using System;
using System.Collections.Generic;
using Module_Lib;

namespace Module_Lib.Define
{
    /// <summary>
    /// 任务容器基类
    /// </summary>
    public class TaskContainerBase
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        public virtual long PlayerId { get; set; }

        /// <summary>
        /// 任务类型
        /// </summary>
        public virtual TaskType Type { get; set; }

        /// <summary>
        /// 刷新时间
        /// </summary>
        public virtual DateTime RefreshTime { get; set; }

        /// <summary>
        /// 刷新类型
        /// </summary>
        public virtual TaskRefreshType RefreshType { get; set; }

        /// <summary>
        /// 任务ID号字符串
        /// </summary>
        public virtual string TaskArr { get; set; } = "[]";

        /// <summary>
        /// 任务字典
        /// </summary>
        protected virtual Dictionary<long, Task> TaskDict { get; set; } = new Dictionary<long, Task>();

        /// <summary>
        /// 任务列表
        /// </summary>
        protected virtual List<Task> TaskList { get; set; } = new List<Task>();

        /// <summary>
        /// 任务ID列表
        /// </summary>
        protected virtual List<long> TaskIdList { get; set; } = new List<long>();

        /// <summary>
        /// 添加任务
        /// </summary>
        /// <param name="id"></param>
        /// <param name="task"></param>
        public virtual void AddTask(long id, Task task)
        {
            // Dictionary.Add throws on a duplicate id, so a repeated id fails here before the
            // list, id list or TaskArr are touched.
            TaskDict.Add(id, task);
            this.TaskList.Add(task);

            // TaskArr is re-serialised from TaskIdList on every add so the stored string always
            // matches the ids held, in insertion order.
            this.TaskIdList.Add(id);
            this.TaskArr = Tools.ToJson(this.TaskIdList);
        }

        /// <summary>
        /// 获取任务
        /// </summary>
        public virtual Task GetTask(long id)
        {
            // Returns null rather than throwing when the id is not held.
            if (this.TaskDict.ContainsKey(id))
            {
                return this.TaskDict[id];
            }

            return null;
        }

        /// <summary>
        /// 获取任务列表
        /// </summary>
        /// <returns></returns>
        public virtual List<Task> GetTaskList()
        {
            // Returns the live internal list, so changes made by a caller show up in the
            // container.
            return this.TaskList;
        }

        /// <summary>
        /// 清空任务
        /// </summary>
        public virtual void ClearAllTask()
        {
            // All four stores are reset together; "[]" matches the initial value of TaskArr.
            this.TaskArr = "[]";
            this.TaskDict.Clear();
            this.TaskList.Clear();
            this.TaskIdList.Clear();
        }

        /// <summary>
        /// 提交任务
        /// </summary>
        /// <param name="targetType"></param>
        /// <param name="target1"></param>
        /// <param name="target2"></param>
        /// <param name="count"></param>
        public virtual List<Task> UpdateTask(TaskTargetType targetType, int target1, int target2, long count)
        {
            // Collects only the tasks whose Update returned true, in list order; an empty
            // container gives an empty list.
            List<Task> list = new List<Task>();
            for (int i = 0; i < TaskList.Count; i++)
            {
                if (TaskList[i].Update(targetType, target1, target2, count))
                {
                    list.Add(TaskList[i]);
                }
            }

            return list;
        }


        /// <summary>
        /// 更新容器中的任务
        /// </summary>
        /// <param name="task"></param>
        public virtual void UpdateTask(Task task)
        {
            // 更新数据
            if (TaskDict.ContainsKey(task.Id))
            {
                // Copies the incoming data into the held instance instead of replacing it, so
                // references from TaskList stay valid; an unknown id is ignored.
                TaskDict[task.Id].FullData(task);
            }
        }
    }

    /// <summary>
    /// 每日任务容器
    /// </summary>
    public class TaskContainer_Day : TaskContainerBase
    {

    }

    /// <summary>
    /// 每周任务容器
    /// </summary>
    public class TaskContainer_Week : TaskContainerBase
    {

    }

    /// <summary>
    /// 每月任务容器
    /// </summary>
    public class TaskContainer_Month : TaskContainerBase
    {

    }

    /// <summary>
    /// 成就任务容器
    /// </summary>
    public class TaskContainer_Achievement : TaskContainerBase
    {

    }
}
