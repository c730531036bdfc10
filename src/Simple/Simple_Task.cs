/*
 * Holds a flat copy of a task's Id, TaskId, Type, FinishCount and State. It is built from a Task
 * and turned back into Task objects by ToList through Task's constructor that takes a Simple_Task.
 */
using System;
using System.Collections.Generic;
using Module_Lib.Define;

namespace Module_Lib.Simple
{
    public class Simple_Task
    {
        public virtual long Id { get; set; }
        public virtual int TaskId { get; set; }
        public virtual TaskType Type { get; set; }
        public virtual long FinishCount { get; set; }
        public virtual TaskState State { get; set; }

        public Simple_Task()
        {

        }

        public Simple_Task(Task task)
        {
            Id = task.Id;
            TaskId = task.TaskId;
            Type = task.Type;
            FinishCount = task.FinishCount;
            State = task.State;
        }

        /// <summary>
        /// Builds one new Task per entry in the same order; an empty input gives an empty list.
        /// </summary>
        public static List<Task> ToList(List<Simple_Task> simpleList)
        {
            var list = new List<Task>();
            for (int i = 0; i < simpleList.Count; i++)
            {
                var one = new Task(simpleList[i]);
                list.Add(one);
            }
            return list;
        }
    }
}
