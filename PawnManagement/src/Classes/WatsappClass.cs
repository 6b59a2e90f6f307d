using System;
using System.Diagnostics;

namespace PawnManagement.Classes
{
    class WatsappClass
    {
        public static void OpenWhatsAppChat(string mobileNumber)
        {
            // Null becomes an empty phone value, and the number is URL-escaped, so a leading '+'
            // becomes %2B.
            string message = $"whatsapp://send?phone={Uri.EscapeDataString(mobileNumber ?? "")}";
            // UseShellExecute lets the handler registered for the whatsapp scheme open the link;
            // if none is registered, Process.Start throws to the caller.
            Process.Start(new ProcessStartInfo { FileName = message, UseShellExecute = true });
        }
    }
}
