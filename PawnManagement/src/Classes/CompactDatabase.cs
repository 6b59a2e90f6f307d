/*
 * Compacts the application's Access database. CompactDatabaseNow first backs up the live file. It
 * then compacts the file with DAO into a separate folder and copies the result back over the live
 * file, logging and showing any failure. compactAsync runs a password-taking DAO compact on a
 * worker thread and leaves its output in the compacted folder. CompactAccessDB compacts through
 * the late-bound JRO engine into a temporary file that then replaces the named file.
 */
using Microsoft.Office.Interop.Access.Dao;
using System;
using System.IO;
using System.Threading.Tasks;
using PawnManagement.Classes;

namespace PawnManagement.Classes
{
    class CompactDatabase
    {
        /// <summary>
        /// These defaults are built once, when FilePaths is first touched. FormMain.startUpPath
        /// must hold its final value, ending in a separator, by then, because later changes to it
        /// do not reach these properties.
        /// </summary>
        public static class FilePaths
        {
            public static string strDatabaseFilePathOriginal { get; set; } =
                FormMain.startUpPath + "PawnManagement.accdb";
            public static string strCompactedDatabaseFilePath { get; set; } =
                FormMain.startUpPath + "Compacted Database\\PawnManagement.accdb";
            public static string strDatabaseFilePathBackup { get; set; } =
                FormMain.startUpPath + "Database Backup Before Compacting\\PawnManagement.accdb";
        }

        public static async void CompactDatabaseNow()
        {
            try
            {
                DBEngine objDbEngine = new DBEngine();
                if(!Directory.Exists(FormMain.startUpPath + "\\Compacted Database"))
                    Directory.CreateDirectory(FormMain.startUpPath + "\\Compacted Database");

                if (!Directory.Exists(FormMain.startUpPath + "\\Database Backup Before Compacting"))
                    Directory.CreateDirectory(FormMain.startUpPath + "\\Database Backup Before Compacting");

                if (File.Exists(FilePaths.strDatabaseFilePathOriginal))
                {
                    // Overwrites any earlier backup, so only the copy from the latest run is kept.
                    File.Copy(FilePaths.strDatabaseFilePathOriginal, FilePaths.strDatabaseFilePathBackup,true);
                }


                // DAO's CompactDatabase will not write over an existing destination file, so the
                // previous output is removed first.
                if (File.Exists(FilePaths.strCompactedDatabaseFilePath))
                {
                    File.Delete(FilePaths.strCompactedDatabaseFilePath);
                }
                
                if (Directory.Exists(FormMain.startUpPath + "\\Compacted Database"))
                {
                    objDbEngine.CompactDatabase(FilePaths.strDatabaseFilePathOriginal, FilePaths.strCompactedDatabaseFilePath);
                }

                if(File.Exists(FilePaths.strCompactedDatabaseFilePath))
                {
                    // Runs only if compacting produced a file. The live database is then
                    // overwritten by the compacted copy, leaving the backup taken above as the
                    // earlier version.
                    File.Copy(FilePaths.strCompactedDatabaseFilePath, FilePaths.strDatabaseFilePathOriginal, true);
                }
            }
            catch(Exception Ex)
            {
                // Any failure in the steps above lands here. It is logged with source, message and
                // stack trace, user and time, then shown in a form instead of being raised to the
                // caller.
                PawnManagementClass.InsertIntoException(Ex.Source, Ex.Message + Ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                PawnManagement.Forms.FormDisplayException form = new PawnManagement.Forms.FormDisplayException(Ex);
                form.Show();
            }
        }

		public static async Task<bool> compactAsync()
		{
            // The DAO work runs on a thread-pool thread. An exception there surfaces when the
            // caller awaits the task, which otherwise completes with true.
            return await Task.Run(() =>
            {
                try
                {
                    DBEngine objDbEngine = new DBEngine();

                    if (Directory.Exists(FormMain.startUpPath + "\\Compacted Database"))
                    {
                        objDbEngine.CompactDatabase(FilePaths.strDatabaseFilePathOriginal, FilePaths.strCompactedDatabaseFilePath, null, null, "<database-password>");                  
                    }

                    return true;
                }
                catch (Exception)
                {
                    throw;
                }
            });
		}

		public static void CompactAccessDB(string connectionString, string mdwfilename)
		{
			try
			{
				object oJetEngine = Activator.CreateInstance
				(System.Type.GetTypeFromProgID("JRO.JetEngine"));
				object[] oPara;
				oPara = new object[2];
				oPara[0] = connectionString;
				// The compacted copy goes to a new randomly named .mdb in the temp folder, so the
				// source is never written to while it is read.
				string tempFile = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".mdb");
				oPara[1] = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + tempFile + ";Jet OLEDB:Engine Type=5";
				oJetEngine.GetType().InvokeMember
				("CompactDatabase", System.Reflection.BindingFlags.InvokeMethod, null, oJetEngine, oPara);
				// The named file is swapped only after CompactDatabase returns; if that call
				// throws, the exception reaches the caller and the target is left untouched.
				File.Delete(mdwfilename);
				File.Move(tempFile, mdwfilename);
				System.Runtime.InteropServices.Marshal.ReleaseComObject(oJetEngine);
				oJetEngine = null;
			}
			catch (Exception)
			{
                throw;
            }
		}
	}
}
