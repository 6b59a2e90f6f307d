using System.IO;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Builds a log line that carries the caller's file, member and line number.
    /// </summary>
    public static class Logger
    {
        // Yeh line method ko 'stamp' kar degi
        public static string Log(string message,
            [System.Runtime.CompilerServices.CallerLineNumber] int lineNumber = 0,
            [System.Runtime.CompilerServices.CallerMemberName] string memberName = "",
            [System.Runtime.CompilerServices.CallerFilePath] string filePath = "")
        {
            // Only the file name is kept, so a call from Logger.cs gives "[Logger]".
            string fileName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            // Output me nzara bharne wali alag formatting
            return $@"[{fileName}] {memberName} (Line {lineNumber}): {message}";
        }
    }
}
