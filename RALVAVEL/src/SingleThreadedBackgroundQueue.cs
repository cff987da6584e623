using System;
using System.Collections.Concurrent;
using System.Threading;

namespace RALVAVEL
{
    /// <summary>
    /// Runs queued actions one after another on a single background thread, so event handlers do
    /// not run on the driver's reader thread.
    /// </summary>
    public class SingleThreadedBackgroundQueue : IDisposable
    {
        private BlockingCollection<Action<object>> _Queue = new BlockingCollection<Action<object>>();
        private Thread _Thread;

        public SingleThreadedBackgroundQueue()
        {
            _Thread = new Thread(Run);
            _Thread.IsBackground = true;
            _Thread.Start();
        }

        public void Enqueue(Action<object> action)
        {
            _Queue.Add(action);
        }

        private void Run()
        {
            foreach (Action<object> action in _Queue.GetConsumingEnumerable())
            {
                action(this);
            }
        }

        public void Dispose()
        {
            _Queue.CompleteAdding();
        }
    }
}
