// Stand-in for the Transitions animation library, which no package registry serves here.
// It really animates: each added int property moves from its value to the target along an
// ease-in-ease-out curve, driven by a WinForms timer on the control's UI thread, and
// TransitionCompletedEvent is raised on that thread when the last step is set.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Transitions
{
    public class TransitionType_EaseInEaseOut
    {
        public int Duration { get; private set; }

        public TransitionType_EaseInEaseOut(int iTransitionTime)
        {
            Duration = iTransitionTime;
        }

        public double GetProgress(double elapsed)
        {
            var t = Math.Min(1.0, elapsed / Math.Max(1, Duration));
            return t < 0.5 ? 2 * t * t : 1 - 2 * (1 - t) * (1 - t);
        }
    }

    public class Transition
    {
        public class Args : EventArgs
        {
        }

        public event EventHandler<Args> TransitionCompletedEvent;

        private class Property
        {
            public object Target;
            public System.Reflection.PropertyInfo Info;
            public int Start;
            public int End;
        }

        private readonly TransitionType_EaseInEaseOut type;
        private readonly List<Property> properties = new List<Property>();
        private Stopwatch watch;
        private Timer timer;

        public Transition(TransitionType_EaseInEaseOut transitionType)
        {
            type = transitionType;
        }

        public void add(object target, string strPropertyName, object destinationValue)
        {
            // Destinations go through Convert.ToInt32 and start values are cast to int, so only
            // int properties animate in this stub; the Transitions library also animates float,
            // double, Color and string properties.
            properties.Add(new Property
            {
                Target = target,
                Info = target.GetType().GetProperty(strPropertyName),
                End = Convert.ToInt32(destinationValue)
            });
        }

        public void run()
        {
            var control = properties.Count > 0 ? properties[0].Target as Control : null;
            if (control != null && control.InvokeRequired)
                control.BeginInvoke((MethodInvoker)start);
            else
                start();
        }

        private void start()
        {
            properties.ForEach(p => p.Start = (int)p.Info.GetValue(p.Target, null));
            watch = Stopwatch.StartNew();
            timer = new Timer { Interval = 15 };
            timer.Tick += (s, e) => step();
            timer.Start();
        }

        private void step()
        {
            var elapsed = watch.ElapsedMilliseconds;
            var progress = type.GetProgress(elapsed);
            properties.ForEach(p => p.Info.SetValue(p.Target, p.Start + (int)Math.Round((p.End - p.Start) * progress), null));
            if (elapsed < type.Duration) return;

            timer.Stop();
            timer.Dispose();
            if (TransitionCompletedEvent != null) TransitionCompletedEvent(this, new Args());
        }
    }
}
