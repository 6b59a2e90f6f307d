// Stand-in for the third-party WaitWindow library (WaitWindow.Show and WaitWindowEventArgs), which
// no registry serves. It shows a small window with the message while the work runs, closes it and
// hands back the result the work left in e.Result. The work runs on the caller's thread, so it may
// touch the caller's controls.
using System;
using System.Drawing;
using System.Windows.Forms;

public class WaitWindowEventArgs : EventArgs
{
    public object Result { get; set; }
}

public static class WaitWindow
{
    public static object Show(EventHandler<WaitWindowEventArgs> workerMethod, string message)
    {
        using (Form window = new Form())
        {
            window.FormBorderStyle = FormBorderStyle.FixedSingle;
            window.ControlBox = false;
            window.ShowInTaskbar = false;
            window.StartPosition = FormStartPosition.CenterScreen;
            window.ClientSize = new Size(360, 70);
            window.Controls.Add(new Label { Dock = DockStyle.Fill, Text = message, TextAlign = ContentAlignment.MiddleCenter });
            window.Show();
            window.Refresh();
            WaitWindowEventArgs e = new WaitWindowEventArgs();
            workerMethod(window, e);
            return e.Result;
        }
    }
}
