/*
 * A WinForms ComboBox that moves its drop-down list 50 pixels to the left of where Windows placed
 * it. Once the base handler has processed a CB_SHOWDROPDOWN request to open the list, it asks
 * user32 for the list window's handle, reads that window's screen rectangle, and moves it left at
 * the same size.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

public class LeftShiftComboBox : System.Windows.Forms.ComboBox
{
    private const int CB_SHOWDROPDOWN = 0x14F;

    /// <summary>
    /// Field order and types follow the native structure, since GetComboBoxInfo fills it by memory
    /// layout; hwndList is the only member read here.
    /// </summary>
    private struct COMBOBOXINFO
    {
        public int cbSize;
        public RECT rcItem;
        public RECT rcButton;
        public int stateButton;
        public IntPtr hwndCombo;
        public IntPtr hwndItem;
        public IntPtr hwndList;
    }

    private struct RECT
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }

    [DllImport("user32.dll")]
    private static extern bool GetComboBoxInfo(IntPtr hwndCombo, ref COMBOBOXINFO pcbi);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

    protected override void WndProc(ref Message m)
    {
        // The base call runs first, so the list is shown and placed before it is moved.
        base.WndProc(ref m);
        if (m.Msg == CB_SHOWDROPDOWN)
        {
            // Check if the dropdown is about to open
            if (m.WParam.ToInt32() == 1)
            {
                COMBOBOXINFO cbi = new COMBOBOXINFO();
                // GetComboBoxInfo requires cbSize to hold the structure's size before the call.
                cbi.cbSize = Marshal.SizeOf(cbi);

                if (GetComboBoxInfo(this.Handle, ref cbi))
                {
                    RECT listBoxRect;
                    if (GetWindowRect(cbi.hwndList, out listBoxRect))
                    {
                        // Width and height are kept so only the position changes: a list at Left
                        // 300 and Right 500 stays 200 wide and moves to Left 250.
                        int width = listBoxRect.Right - listBoxRect.Left;
                        int height = listBoxRect.Bottom - listBoxRect.Top;

                        // Shift the dropdown window 50 pixels to the left
                        MoveWindow(cbi.hwndList, listBoxRect.Left - 50, listBoxRect.Top, width, height, true);
                    }
                }
            }
        }
    }
}
