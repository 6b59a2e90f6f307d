// Stand-in for the third-party Transitions animation library (Transition.run with
// TransitionType_Flash), which no registry serves. A flash sets a control's property to the given
// value and back, the given number of times, then leaves the property at the value it had.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Transitions
{
    public class TransitionType_Flash
    {
        internal readonly int numberOfFlashes;
        internal readonly int flashTime;

        /// <param name="iNumberOfFlashes">How many times the property shows the value.</param>
        /// <param name="iFlashTime">Milliseconds of one flash: half at the value, half at the original.</param>
        public TransitionType_Flash(int iNumberOfFlashes, int iFlashTime)
        {
            numberOfFlashes = iNumberOfFlashes;
            flashTime = iFlashTime;
        }
    }

    public static class Transition
    {
        // A flash still running on the same property is ended first, so the new one starts from
        // (and returns to) the property's own value rather than the flash colour.
        private static readonly Dictionary<KeyValuePair<Control, string>, System.Action> running = new Dictionary<KeyValuePair<Control, string>, System.Action>();

        public static void run(Control target, string strPropertyName, object destinationValue, TransitionType_Flash transitionMethod)
        {
            KeyValuePair<Control, string> key = new KeyValuePair<Control, string>(target, strPropertyName);
            System.Action endRunning;
            if (running.TryGetValue(key, out endRunning)) endRunning();

            PropertyInfo property = target.GetType().GetProperty(strPropertyName);
            object original = property.GetValue(target, null);
            Timer timer = new Timer { Interval = System.Math.Max(1, transitionMethod.flashTime / 2) };
            System.Action end = () =>
            {
                timer.Dispose();
                running.Remove(key);
                if (!target.IsDisposed) property.SetValue(target, original, null);
            };
            running[key] = end;
            int changes = 0;
            timer.Tick += delegate
            {
                changes++;
                if (changes >= 2 * transitionMethod.numberOfFlashes || target.IsDisposed) end();
                else property.SetValue(target, changes % 2 == 0 ? destinationValue : original, null);
            };
            property.SetValue(target, destinationValue, null);
            timer.Start();
        }
    }
}
