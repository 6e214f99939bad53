/*
 * Runs ITask objects on a fixed set of agents. Waiting tasks are kept in a list sorted by
 * descending priority. Update first advances working agents and returns those whose task is done
 * to the free stack. It then offers waiting tasks to the top free agent. If Start returns false,
 * the task stays waiting and the next task is tried. Shutdown empties the queue and shuts down
 * every agent, working or free.
 */
using System.Collections.Generic;

namespace AlroZa
{
    /// <summary>
    /// 任务。
    /// </summary>
    public interface ITask
    {
        int SerialId { get; }

        int Priority { get; }

        bool Done { get; set; }
    }

    /// <summary>
    /// 任务代理：一次执行一个任务。
    /// </summary>
    public interface ITaskAgent<T> where T : ITask
    {
        T Task { get; }

        /// <summary>
        /// 开始任务；任务要等待时返回 false，仍留在等待队列。
        /// </summary>
        bool Start(T task);

        void Update(float elapseSeconds, float realElapseSeconds);

        void Reset();

        void Shutdown();
    }

    /// <summary>
    /// 任务池：空闲代理按优先级取等待中的任务，每帧轮询工作中的代理。
    /// </summary>
    public sealed class TaskPool<T> where T : ITask
    {
        private readonly Stack<ITaskAgent<T>> m_FreeAgents = new Stack<ITaskAgent<T>>();
        private readonly List<ITaskAgent<T>> m_WorkingAgents = new List<ITaskAgent<T>>();
        private readonly List<T> m_WaitingTasks = new List<T>();

        public void AddAgent(ITaskAgent<T> agent)
        {
            m_FreeAgents.Push(agent);
        }

        public void AddTask(T task)
        {
            int index = m_WaitingTasks.Count;
            // Steps back only past lower priorities, so equal priorities stay first in, first out.
            // With priorities [5,3,3], a new 3 goes to index 3 and a new 4 goes to index 1.
            while (index > 0 && m_WaitingTasks[index - 1].Priority < task.Priority)
            {
                index--;
            }
            m_WaitingTasks.Insert(index, task);
        }

        public void Update(float elapseSeconds, float realElapseSeconds)
        {
            for (int i = 0; i < m_WorkingAgents.Count; i++)
            {
                ITaskAgent<T> agent = m_WorkingAgents[i];
                if (!agent.Task.Done)
                {
                    agent.Update(elapseSeconds, realElapseSeconds);
                }
                // Done is checked again after Update, so a task that finishes during this update
                // frees its agent in the same frame.
                if (agent.Task.Done)
                {
                    agent.Reset();
                    // Stepping i back keeps the loop on the agent that moved into this slot.
                    m_WorkingAgents.RemoveAt(i--);
                    m_FreeAgents.Push(agent);
                }
            }

            int index = 0;
            while (m_FreeAgents.Count > 0 && index < m_WaitingTasks.Count)
            {
                T task = m_WaitingTasks[index];
                if (task.Done)
                {
                    m_WaitingTasks.RemoveAt(index);
                    continue;
                }

                // The same free agent is offered one task after another, and it is only popped
                // once a task actually starts.
                ITaskAgent<T> agent = m_FreeAgents.Peek();
                if (!agent.Start(task))
                {
                    index++;
                    continue;
                }

                m_WaitingTasks.RemoveAt(index);
                m_FreeAgents.Pop();
                // A task that finished inside Start gives its agent back at once instead of
                // occupying a working slot.
                if (task.Done)
                {
                    agent.Reset();
                    m_FreeAgents.Push(agent);
                }
                else
                {
                    m_WorkingAgents.Add(agent);
                }
            }
        }

        public void Shutdown()
        {
            // Waiting tasks are dropped without being marked Done or started.
            m_WaitingTasks.Clear();
            foreach (ITaskAgent<T> agent in m_WorkingAgents)
            {
                agent.Shutdown();
            }
            foreach (ITaskAgent<T> agent in m_FreeAgents)
            {
                agent.Shutdown();
            }
            m_WorkingAgents.Clear();
            m_FreeAgents.Clear();
        }
    }
}
