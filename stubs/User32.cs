// Stand-in for the two keyboard functions of Windows' user32.dll that FormMain uses, GetKeyState
// and keybd_event (Mono has no user32: a P/Invoke call throws). The keyboard is a device: this
// keeps the toggle state of the lock keys sent through keybd_event (all start off), and
// GetKeyState reports it in the low bit as user32 does.
using System.Collections.Generic;

public static class User32
{
    private const int KEYEVENTF_KEYUP = 0x2;
    private static readonly HashSet<int> toggledOn = new HashSet<int>();

    public static short GetKeyState(int nVirtKey)
    {
        return (short)(toggledOn.Contains(nVirtKey) ? 1 : 0);
    }

    /// <summary>Each key-down toggles the key; a key-up (dwFlags bit 2) leaves it as it is.</summary>
    public static void keybd_event(byte bVk, byte bScan, int dwFlags, int dwExtraInfo)
    {
        if ((dwFlags & KEYEVENTF_KEYUP) == 0 && !toggledOn.Remove(bVk)) toggledOn.Add(bVk);
    }
}
