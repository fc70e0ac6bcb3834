/*
 * Runs work on background tasks with a time limit or a delay, and routes actions to a dispatcher
 * thread. Run and RunAsync both call one shared executor delegate; until Initialize runs, it
 * executes the action inline, and afterwards it targets the dispatcher of whichever thread called
 * Initialize.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace WLTServer.Core.Common
{
    public class TaskManager
    {
        public static bool Wait(Action action, int timeOut)
        {
            var actionTask = new Task(() => { action(); });

            var waitExpTask = new Task(() => { Retry.Wait(timeOut); });
            actionTask.Start();
            waitExpTask.Start();
            // WaitAny returns 0 if the action finished first, 1 for the other task, or -1 when
            // timeOut elapses. In every case the result is whether the action had completed by
            // then, and an unfinished action keeps running.
            var resTask = Task.WaitAny(new Task[] { actionTask, waitExpTask }, timeOut);
            if (resTask == 0)
            {

                return actionTask.IsCompleted;
            }
            return actionTask.IsCompleted;

        }

        //延时指定时间后执行action操作
        public static void Delay(Action action, int time)
        {
            var delayTask = new Task(() => { Retry.Wait(time); action(); });
            delayTask.Start();
        }


    }

    public static class UIExecute
    {
        /// <summary>
        /// The default executor ignores the async flag and runs the action on the caller's thread.
        /// </summary>
        static Action<Action, bool> executor = (action, async) => action();

        /// <summary>
        /// 同步执行Action
        /// </summary>
        public static void Run(this Action action)
        {

            executor(action, false);

        }

        /// <summary>
        /// 异步执行Action
        /// </summary>
        public static void RunAsync(this Action action)
        {
            executor(action, true);

        }


        /// <summary>
        /// 初始化
        /// </summary>
        public static void Initialize()
        {
            var dispatcher = System.Windows.Threading.Dispatcher.CurrentDispatcher;
            executor = (action, async) =>
            {
                // Calls from the dispatcher's own thread run directly. Invoke blocks the caller
                // until the action is done, while BeginInvoke returns at once.
                if (dispatcher.CheckAccess())
                {
                    action();
                }
                else
                {
                    if (async)
                    {
                        dispatcher.BeginInvoke(action, new object[0]);
                    }
                    else
                    {
                        dispatcher.Invoke(action, new object[0]);

                    }
                }
            };
        }
    }
}
