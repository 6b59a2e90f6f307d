/*
 * Copies the Access database file, and optionally the Photos folder, into a dated subfolder of a
 * folder the user picks, then records the backup date in tblBackUp. All three methods build the
 * same target path, FormMain.startUpPath for the source and SelectedPath plus the long date string
 * for the destination. They report progress through message boxes and pass errors to
 * PawnManagementClass.InsertIntoException. BackupDatabase1 and BackupDatabase run the same steps.
 * return_True_BackupDatabase skips the photos and instead returns whether the copied database file
 * exists afterwards.
 */
using PawnManagement.Forms;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class BackupClass
    {
        /// <summary>
        /// Asks for a target folder, copies PawnManagement.accdb into a subfolder named by today's
        /// long date, updates tblBackUp, and copies Photos when boolBackupPhotos is true.
        /// Cancelling the dialog does nothing.
        /// </summary>
        public static void BackupDatabase1(bool boolBackupPhotos)
        {
            try
            {

             
                    FolderBrowserDialog folder = new FolderBrowserDialog();
                    // Every later path is built from folder.SelectedPath, so nothing runs unless
                    // the user confirms a folder.
                    if (folder.ShowDialog() == DialogResult.OK)
                    {
                        if (System.IO.File.Exists(FormMain.startUpPath + "\\PawnManagement.accdb"))
                        {
                            try
                            {
                                // The subfolder name comes from ToLongDateString, so it follows
                                // the current culture's long date format. Repeated backups on the
                                // same day land in the same subfolder.
                                if (System.IO.Directory.Exists(folder.SelectedPath)) Directory.CreateDirectory(folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString());
                                // The overwrite flag is true, so a second backup on the same day
                                // replaces the earlier copy rather than throwing.
                                System.IO.File.Copy(FormMain.startUpPath + "\\PawnManagement.accdb", folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\PawnManagement.accdb", true);
                                //======================Add into table

                                string g = "";
                                // The statement has no WHERE clause, so it sets LastBackUpDate on
                                // every row of tblBackUp.
                                string data = "update tblBackUp set LastBackUpDate = @LastBackUpDate";
                                List<OleDbParameter> pm = new List<OleDbParameter>();
                                // The date is stored as text in day/month/four-digit-year order.
                                // The "/" in a custom format string is replaced by the current
                                // culture's date separator.
                                pm.Add(new OleDbParameter("LastBackUpDate", (DateTime.Now.ToString("dd/MM/yyyy"))));
                                string result = SQLHelper.RunCommand(data, pm, ref g);
                                // Only the exact string "Done" counts as success. Otherwise the
                                // text left in g by the ref argument is appended to the error
                                // message.
                                if (result != "Done")
                                {
                                    System.Windows.Forms.MessageBox.Show("Error in Adding " + g);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("DATABASE  Backup successfull");
                                }
                            }
                            catch (Exception exc)
                            {
                                // Logs the failure with the current user and time, then shows both
                                // a short message and the exception form. The photo step below
                                // still runs after this.
                                PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());
                                System.Windows.Forms.MessageBox.Show("Error while trying to take Database Backup");

                                FormDisplayException f = new FormDisplayException(exc);
                                f.Show();
                            }
                            // The photo copy has its own try/catch, so it is attempted even when
                            // the database copy or the date update failed. A missing Photos folder
                            // is skipped silently, with no message.
                            if (boolBackupPhotos)
                                try
                                {
                                    if (System.IO.Directory.Exists(FormMain.startUpPath + "\\Photos"))
                                    {
                                        DirectoryClass.DirectoryCopy(FormMain.startUpPath + "\\Photos", folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\Photos", true);
                                        System.Windows.Forms.MessageBox.Show("Photos Backup successfull");
                                    }
                                }
                                catch (Exception exc)
                                {
                                    System.Windows.Forms.MessageBox.Show("Error while trying to take Photos Backup");

                                    FormDisplayException f = new FormDisplayException(exc);
                                    f.Show();
                                }


                        }
                        else
                        {
                            // A missing source database means no folder is created and nothing is
                            // copied.
                            System.Windows.Forms.MessageBox.Show("Database misssing");
                        }
                    }
             


            }
            catch (Exception exc)
            {
                // The outer catch only logs the error. An exception from the dialog itself
                // produces no message box.
                PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());

            }
        }


        /// <summary>
        /// Same sequence as BackupDatabase1: choose a folder, copy the database into a dated
        /// subfolder, record the date, then optionally copy Photos.
        /// </summary>
        public static void BackupDatabase(bool boolBackupPhotos)
        {
            try
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(FormMain.startUpPath + "\\PawnManagement.accdb"))
                    {
                        try
                        {
                            // The dated subfolder is only created when the chosen folder exists.
                            // File.Copy on the next line needs that subfolder to be present.
                            if (System.IO.Directory.Exists(folder.SelectedPath)) Directory.CreateDirectory(folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString());
                            System.IO.File.Copy(FormMain.startUpPath + "\\PawnManagement.accdb", folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\PawnManagement.accdb", true);
                            //======================Add into table

                            string g = "";
                            string data = "update tblBackUp set LastBackUpDate = @LastBackUpDate";
                            List<OleDbParameter> pm = new List<OleDbParameter>();
                            pm.Add(new OleDbParameter("LastBackUpDate", (DateTime.Now.ToString("dd/MM/yyyy"))));
                            // RunCommand's return value decides which message appears. Errors
                            // raised inside it are caught by the catch below.
                            string result = SQLHelper.RunCommand(data, pm, ref g);
                            if (result != "Done")
                            {
                                System.Windows.Forms.MessageBox.Show("Error in Adding " + g);
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("DATABASE  Backup successfull");
                            }
                        }
                        catch (Exception exc)
                        {
                            // The database error path logs, shows a short message, and opens the
                            // exception form. None of this stops the optional photo copy that
                            // follows.
                            PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());
                            System.Windows.Forms.MessageBox.Show("Error while trying to take Database Backup");

                            FormDisplayException f = new FormDisplayException(exc);
                            f.Show();
                        }


                        if (boolBackupPhotos)
                            try
                            {
                                // Photos are copied only if a Photos folder sits beside the
                                // database. They go under the same dated subfolder as the database
                                // copy.
                                if (System.IO.Directory.Exists(FormMain.startUpPath + "\\Photos"))
                                {
                                    DirectoryClass.DirectoryCopy(FormMain.startUpPath + "\\Photos", folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\Photos", true);
                                    System.Windows.Forms.MessageBox.Show("Photos Backup successfull");
                                }

                            }
                            catch (Exception exc)
                            {
                                // Photo copy errors are shown but not passed to
                                // InsertIntoException, unlike database errors.
                                System.Windows.Forms.MessageBox.Show("Error while trying to take Photos Backup");

                                FormDisplayException f = new FormDisplayException(exc);
                                f.Show();
                            }



                    }
                    else
                    {
                        // No backup folder is created when the database file is absent.
                        System.Windows.Forms.MessageBox.Show("Database misssing");
                    }
                }

            }
            catch (Exception exc)
            {
                PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());

            }
        }

        /// <summary>
        /// Backs up only the database and reports the outcome. It returns false on cancel, on a
        /// missing source file, on any exception, or when the copied file cannot be found
        /// afterwards.
        /// </summary>
        public static Boolean return_True_BackupDatabase()
        {
            try
            {
                FolderBrowserDialog folder = new FolderBrowserDialog();
                if (folder.ShowDialog() == DialogResult.OK)
                {
                    if (System.IO.File.Exists(FormMain.startUpPath + "\\PawnManagement.accdb"))
                    {
                        try
                        {
                            if (System.IO.Directory.Exists(folder.SelectedPath)) Directory.CreateDirectory(folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString());
                            System.IO.File.Copy(FormMain.startUpPath + "\\PawnManagement.accdb", folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\PawnManagement.accdb", true);
                            // Success is judged by the copied file's existence, not by File.Copy
                            // alone. The date update only runs once that file is confirmed.
                            if (File.Exists(folder.SelectedPath + "\\" + DateTime.Now.ToLongDateString() + "\\PawnManagement.accdb"))
                            {
                                //======================Add into table

                                string g = "";
                                string data = "update tblBackUp set LastBackUpDate = @LastBackUpDate";
                                List<OleDbParameter> pm = new List<OleDbParameter>();
                                pm.Add(new OleDbParameter("LastBackUpDate", (DateTime.Now.ToString("dd/MM/yyyy"))));
                                string result = SQLHelper.RunCommand(data, pm, ref g);
                                if (result != "Done")
                                {
                                    System.Windows.Forms.MessageBox.Show("Error in Adding" + g);
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show(" Database Backup successfull");
                                }
                                // Returns true once the copy exists, even when the tblBackUp
                                // update did not return "Done". A failed date update only shows a
                                // message.
                                return true;
                            }
                            else return false;


                        }
                        catch (Exception exc)
                        {
                            PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());
                            // Unlike the other methods, this shows the raw exception message,
                            // source and stack trace to the user, then reports failure.
                            System.Windows.Forms.MessageBox.Show(exc.Message + "\n" + exc.Source + "\n" + exc.StackTrace);
                            return false;
                        }



                    }
                    else
                    {
                        // Returns false after the message so the caller can tell a missing
                        // database from a successful backup.
                        System.Windows.Forms.MessageBox.Show("Database misssing");
                        return false;
                    }
                }
                else return false;

            }
            catch (Exception exc)
            {
                // Any exception outside the copy block, such as one from the dialog, is logged and
                // turned into a false result.
                PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", exc.Message + exc.StackTrace, FormMain.username, DateTime.Now.ToString());
                return false;
            }
        }
    }
}
