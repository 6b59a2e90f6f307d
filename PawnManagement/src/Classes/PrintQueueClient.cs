/*
 * Requests a print-queue clear by writing "CLEAR" to a file in a fixed ProgramData folder.
 * CreateDirectory does nothing if the folder exists, and any error is swallowed, so the caller
 * gets no sign of failure.
 */
using System.IO;

namespace PawnManagement.Classes
{
    public static class PrintQueueClient
    {
        public static void ClearPrintQueue()
        {
            try
            {
                string folder = @"C:\ProgramData\PrintQueueCleaner";
                Directory.CreateDirectory(folder);
                File.WriteAllText(Path.Combine(folder, "clear.txt"), "CLEAR");
            }
            catch { }
        }
    }
}
