/*
 * Pairs an action with an integer delay and an origin label, shown as "delay : origin".
 */
using System;

namespace RALVAVEL.Project.Common
{
    public class TimedRendererLine
    {
        public int TimeDelay;
        public Action Action;
        public string Origin;
        public override string ToString()
        {
            return TimeDelay.ToString() + " : " + Origin;
        }
    }
}
