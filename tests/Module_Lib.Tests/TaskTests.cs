/*
 * Checks how a Task moves toward NeedCount, how the daily container stores and updates tasks, and
 * the round trip through the simple task form. Update returns whether the task changed. Equal_
 * goals set FinishCount to the reported value, while Add_ goals add to it once the type and both
 * targets match. A task that reaches NeedCount becomes Complete and ignores later updates.
 */
using System.Collections.Generic;
using Module_Lib.Define;
using Module_Lib.Simple;
using Xunit;

namespace Module_Lib.Tests
{
    public class TaskTests
    {
        [Fact]
        public void EqualGoalSetsCountUntilComplete()
        {
            var task = new Task { TargetType = TaskTargetType.Equal_PlayerLv, NeedCount = 10, State = TaskState.Normal };
            // Equal goals overwrite the count rather than keep the highest value, so 5 then 4
            // leaves FinishCount at 4.
            Assert.True(task.Update(TaskTargetType.Equal_PlayerLv, 0, 0, 5));
            Assert.True(task.Update(TaskTargetType.Equal_PlayerLv, 0, 0, 4));
            Assert.Equal(4, task.FinishCount);
            Assert.Equal(TaskState.Normal, task.State);
            // Reaching 10 marks the task Complete; a later 11 returns false and FinishCount stays
            // at 10.
            Assert.True(task.Update(TaskTargetType.Equal_PlayerLv, 0, 0, 10));
            Assert.Equal(TaskState.Complete, task.State);
            Assert.False(task.Update(TaskTargetType.Equal_PlayerLv, 0, 0, 11));
            Assert.Equal(10, task.FinishCount);
        }

        [Fact]
        public void AddGoalMatchesTargetsAndClampsAtZero()
        {
            var task = new Task { TargetType = TaskTargetType.Add_Gold, Target1 = 2, Target2 = 3, NeedCount = 10, FinishCount = 3, State = TaskState.Normal };
            // A mismatch in target type, Target1 or Target2 returns false and leaves the count at
            // 3.
            Assert.False(task.Update(TaskTargetType.Add_Gem, 2, 3, 5));
            Assert.False(task.Update(TaskTargetType.Add_Gold, 1, 3, 5));
            Assert.False(task.Update(TaskTargetType.Add_Gold, 2, 4, 5));
            Assert.Equal(3, task.FinishCount);
            // Adding -5 to 3 would give -2, but the count stops at 0.
            Assert.True(task.Update(TaskTargetType.Add_Gold, 2, 3, -5));
            Assert.Equal(0, task.FinishCount);
            // 0 + 8 + 4 = 12: the count may pass NeedCount (10) and is not cut back when the task
            // completes.
            Assert.True(task.Update(TaskTargetType.Add_Gold, 2, 3, 8));
            Assert.True(task.Update(TaskTargetType.Add_Gold, 2, 3, 4));
            Assert.Equal(12, task.FinishCount);
            Assert.Equal(TaskState.Complete, task.State);

            // A target type that is not handled returns false.
            var unknown = new Task { TargetType = (TaskTargetType)30000, State = TaskState.Normal };
            Assert.False(unknown.Update((TaskTargetType)30000, 0, 0, 1));
        }

        [Fact]
        public void ContainerHoldsUpdatesAndClearsTasks()
        {
            var container = new TaskContainer_Day();
            var gold = new Task { Id = 1, TaskId = 501, TargetType = TaskTargetType.Add_Gold, NeedCount = 10, State = TaskState.Normal };
            var gem = new Task { Id = 2, TaskId = 502, TargetType = TaskTargetType.Add_Gem, NeedCount = 10, State = TaskState.Normal };
            // TaskArr lists the ids in the order added, as a bracketed list, and is refreshed on
            // each AddTask.
            container.AddTask(1, gold);
            container.AddTask(2, gem);
            Assert.Equal("[1,2]", container.TaskArr);
            Assert.Same(gem, container.GetTask(2));
            Assert.Null(container.GetTask(3));
            // Adding an id that is already present throws ArgumentException.
            Assert.Throws<System.ArgumentException>(() => container.AddTask(1, gold));

            // UpdateTask with a target returns the tasks it changed; only the gold task matches
            // here, and a type that no task has gives an empty list.
            Assert.Equal(new List<Task> { gold }, container.UpdateTask(TaskTargetType.Add_Gold, 0, 0, 4));
            Assert.Empty(container.UpdateTask(TaskTargetType.Add_Exp, 0, 0, 4));
            // The Task overload copies FinishCount and State onto the stored task with the same
            // Id; an Id that is not held, such as 9, must not throw.
            container.UpdateTask(new Task { Id = 2, TaskId = 502, FinishCount = 7, State = TaskState.Receive });
            Assert.Equal((7L, TaskState.Receive), (gem.FinishCount, gem.State));
            container.UpdateTask(new Task { Id = 9, FinishCount = 7 });

            // ClearAllTask empties the lookup and the list and sets TaskArr back to [].
            container.ClearAllTask();
            Assert.Equal("[]", container.TaskArr);
            Assert.Null(container.GetTask(1));
            Assert.Empty(container.GetTaskList());
        }

        [Fact]
        public void SimpleTaskListsRoundTrip()
        {
            var tasks = new List<Task> { new Task { Id = 1, TaskId = 501, Type = TaskType.Week, FinishCount = 4, State = TaskState.Complete, Name = "周常" } };
            // Converting to the simple form and back keeps Id, TaskId, Type, FinishCount and
            // State; Name is not carried, so it comes back empty.
            var back = Simple_Task.ToList(Task.ToSimpleList(tasks))[0];
            Assert.Equal((1L, 501, TaskType.Week, 4L, TaskState.Complete), (back.Id, back.TaskId, back.Type, back.FinishCount, back.State));
            Assert.Equal("", back.Name);
        }
    }
}
