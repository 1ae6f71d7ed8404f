// Stand-in for the iOS main run loop: what iOS would run later on the main thread is queued here,
// and runs when the host runs the loop. Every stand-in queues on this one loop.
using System;
using System.Collections.Generic;

namespace Foundation
{
    public static class MainLoop
    {
        private static readonly Queue<Action> Queue = new Queue<Action>();

        public static void Post(Action action)
        {
            lock (Queue) Queue.Enqueue(action);
        }

        /// <summary>
        /// Runs what is queued, and what that queues in turn, until nothing is left; returns how
        /// many actions ran.
        /// </summary>
        public static int Run()
        {
            var count = 0;
            while (true)
            {
                Action action;
                lock (Queue)
                {
                    if (Queue.Count == 0) return count;
                    action = Queue.Dequeue();
                }
                action();
                count++;
            }
        }
    }
}
