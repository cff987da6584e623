using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Threading;

namespace RALVAVEL.Project.Common
{
    /// <summary>
    /// Runs queued render steps one after another on the dispatcher. Each step waits its
    /// TimeDelay and runs at Background priority, so WPF has laid out and rendered the changes of
    /// the step before it; steps that share captured locals can rely on that order.
    /// </summary>
    public static class TimedRenderer
    {
        static readonly Queue<TimedRendererLine> Lines = new Queue<TimedRendererLine>();
        static DispatcherTimer Timer;

        public static void Enqeue(Action action, int timeDelay = 0, [CallerMemberName] string origin = "")
        {
            Lines.Enqueue(new TimedRendererLine() { Action = action, TimeDelay = timeDelay, Origin = origin });
            // While a step is waiting or running the queue is already moving; the new line is
            // picked up after it.
            if (Timer == null)
            {
                Next();
            }
        }

        static void Next()
        {
            if (Lines.Count == 0)
            {
                Timer = null;
                return;
            }
            var line = Lines.Peek();
            Timer = new DispatcherTimer(DispatcherPriority.Background);
            Timer.Interval = TimeSpan.FromMilliseconds(line.TimeDelay);
            Timer.Tick += (s, e) =>
            {
                ((DispatcherTimer)s).Stop();
                Lines.Dequeue();
                try
                {
                    line.Action();
                }
                finally
                {
                    Next();
                }
            };
            Timer.Start();
        }
    }
}
