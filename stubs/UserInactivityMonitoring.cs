// Stand-in for the third-party UserInactivityMonitoring library (MonitorCreator, MonitorType,
// IInactivityMonitor), which no registry serves. The WinForm monitor watches the program's own
// keyboard and mouse messages and raises Elapsed once Interval milliseconds pass without any; the
// next input starts the count again.
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;

namespace UserInactivityMonitoring
{
    public enum MonitorType
    {
        WinForm
    }

    public interface IInactivityMonitor
    {
        double Interval { get; set; }
        bool Enabled { get; set; }
        ISynchronizeInvoke SynchronizingObject { get; set; }
        event ElapsedEventHandler Elapsed;
    }

    public static class MonitorCreator
    {
        public static IInactivityMonitor CreateInstance(Form target, MonitorType type)
        {
            return new WinFormMonitor(target);
        }
    }

    internal class WinFormMonitor : IInactivityMonitor, IMessageFilter
    {
        private readonly System.Timers.Timer timer = new System.Timers.Timer { AutoReset = false };
        private bool enabled;

        public event ElapsedEventHandler Elapsed;

        internal WinFormMonitor(Form target)
        {
            timer.Elapsed += (sender, e) => { if (enabled && Elapsed != null) Elapsed(this, e); };
            // The monitor ends with the form it watches.
            target.Disposed += delegate { Enabled = false; };
        }

        public double Interval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return timer.SynchronizingObject; }
            set { timer.SynchronizingObject = value; }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (value == enabled) return;
                enabled = value;
                if (value) Application.AddMessageFilter(this);
                else Application.RemoveMessageFilter(this);
                timer.Enabled = value;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            // Keyboard (WM_KEYFIRST..WM_KEYLAST), mouse (WM_MOUSEFIRST..WM_MOUSELAST) and mouse
            // messages over window frames (WM_NCMOUSEMOVE..WM_NCXBUTTONDBLCLK) count as activity.
            bool input = (m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E) || (m.Msg >= 0xA0 && m.Msg <= 0xAD);
            if (input)
            {
                timer.Stop();
                timer.Start();
            }
            return false;
        }
    }
}
