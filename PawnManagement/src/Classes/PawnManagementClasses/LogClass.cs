/*
 * Appends a message to a text log in the Logs folder under localFolderName, one file per minute of
 * the clock, and silently ignores any failure.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class LogClass
    {
        
        #region -   LOG   -

        /// <summary>
        /// Set this before Log runs; the Logs subfolder must already exist, as nothing here creates
        /// it.
        /// </summary>
        public static string localFolderName;


        public static void Log(string msg)
        {
            try
            {
                msg += Environment.NewLine;
                // Hours and minutes are not zero-padded, so at 9:05 the name ends in -9--5.txt.
                string strFile = localFolderName + @"\Logs\" + DateTime.Now.ToString("yyyy-MM-dd") + "-" + DateTime.Now.TimeOfDay.Hours.ToString() + "--" + DateTime.Now.TimeOfDay.Minutes.ToString() + ".txt";
                if (!File.Exists(strFile))
                {
                    using (StreamWriter sw = new StreamWriter(strFile, true))
                    {
                        sw.WriteLine(msg);
                    }

                }
                else
                {
                    System.IO.File.AppendAllText(strFile, msg);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

    }
}
