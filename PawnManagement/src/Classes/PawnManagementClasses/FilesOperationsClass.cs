/*
 * Checks whether a file exists under a time limit, so a slow path cannot hold up the caller.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class FilesOperationsClass
    {

        #region --------Check if file exists at given URI ------

        public static bool VerifyFileExists(Uri uri, int timeout)
        {
            var task = new Task<bool>(() =>
            {
                var fileInfo = new FileInfo(uri.LocalPath);
                return fileInfo.Exists;
            });

            task.Start();
            // Returns false on timeout even if the check succeeds later; the task keeps running
            // after the wait ends.
            return task.Wait(timeout) && task.Result;
        }

        #endregion
    }
}
