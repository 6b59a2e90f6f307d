/*
 * Works out where the Access database lives at startup and keeps that folder in step across three
 * places. These are the app's config file, a text file in a shared folder under Common Program
 * Files, and the static fields SQLHelper._strDBConnectionString, FormMain.startUpPath and
 * AppStartup. getconnectionString is the entry point: it uses the config value when the database
 * file can be found there. Otherwise it reads or creates the text file. When that path leads to no
 * database, it falls back to the Data folder beside the executable, which
 * setDefaultDatabaseLocation seeds from a bundled empty database. Stored values are folder paths
 * ending in a separator, because PawnManagement.accdb is appended to them directly.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class ConnectionStringManagerClass
    {
        #region  ---------Get Connection String -------

        /// <summary>
        /// Reads the config file as raw XML rather than through ConfigurationManager. It returns
        /// the second attribute of the first child under the connectionStrings element, or an empty
        /// string when that element is not found.
        /// </summary>
        public static string getConnectionStringFromConfigFile()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (XmlElement xElement in xml.DocumentElement)
            {
                if (xElement.Name == "connectionStrings")
                {                   
                    return xElement.FirstChild.Attributes[1].Value.ToString();
                }

            }
            return "";
        }

        /// <summary>
        /// Writes con into that same attribute of every connectionStrings element and saves the
        /// file. ConfigurationManager keeps its cached copy until the section is refreshed, which
        /// is why getconnectionString calls RefreshSection before reading.
        /// </summary>
        public static void updateConfigFile(string con)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            foreach (XmlElement xElement in xml.DocumentElement)
            {
                if (xElement.Name == "connectionStrings")
                {
                    xElement.FirstChild.Attributes[1].Value = con;
                }

            }

            xml.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        /// <summary>
        /// Prepares the Data folder beside the executable. The bundled empty database is copied
        /// there only when no database exists yet, so existing data is not overwritten, and Photos
        /// is copied only when the target has none. The config file is then pointed at the Data
        /// folder even if copying failed, because the inner catches log and swallow those errors.
        /// </summary>
        public static void setDefaultDatabaseLocation()
        {
            try
            {
                string targetPath = Application.StartupPath + @"\Data\";
                try
                {

                    if (System.IO.File.Exists(Application.StartupPath + @"\Empty Database\PawnManagement.accdb"))
                    {
                        try
                        {
                            if (System.IO.File.Exists(targetPath + "PawnManagement.accdb") == false)
                            {
                                Directory.CreateDirectory(targetPath);
                                File.Copy(Application.StartupPath + @"\Empty Database\PawnManagement.accdb",targetPath + "\\PawnManagement.accdb", true);

                            }

                            if (System.IO.Directory.Exists(Application.StartupPath + @"\Photos"))
                            {

                                if (System.IO.Directory.Exists(targetPath + @"\Photos") == false)
                                {
                                    DirectoryClass.DirectoryCopy(Application.StartupPath + @"\Photos", targetPath + @"\Photos", true);
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            PawnManagementClass.InsertIntoException(System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                            MessageBox.Show(ex.Message + "\n" + ex.Source + "\n" + ex.StackTrace);

                        }
                    }
                    else
                    {
                        // Without the bundled empty database nothing is copied, but the config
                        // file is still updated below.
                        MessageBox.Show("Database missing..Re install application");
                    }
                }
                catch (Exception ex)
                {
                    PawnManagementClass.InsertIntoException("formautobackup.btnbackupnow_click", ex.Message + ex.StackTrace, FormMain.username, DateTime.Now.ToString());
                }
                updateConfigFile(targetPath);
               
            }
            catch (Exception ex)
            {
                // This is reached when updating the config file throws; the message shows the
                // value currently cached as 'con'.
                MessageBox.Show("Connection String :" + ConfigurationManager.ConnectionStrings["con"].ToString() + Environment.NewLine + Environment.NewLine + ".This is invalid connection" + Environment.NewLine + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace, "Incorrect server/Database");
            }
        }

        /// <summary>
        /// Sets the database connection for the session. The section is refreshed first so that
        /// values saved by updateConfigFile are read back instead of the cached copy.
        /// </summary>
        public static void getconnectionString()
        {
            try
            {
                ConfigurationManager.RefreshSection("connectionStrings");
                // Runs when 'con' is missing or empty; the else-if below is its exact complement.
                if (ConfigurationManager.ConnectionStrings["con"] == null || (ConfigurationManager.ConnectionStrings["con"] != null && ConfigurationManager.ConnectionStrings["con"].ToString() == ""))
                {
                    string strPath = string.Empty;
                    //Change connection string in only when when either variable value is empty
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString\ConnectionString.txt"))
                    {
                        string[] readText2 = File.ReadAllLines(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString\ConnectionString.txt");
                        // Only the first line of the text file is used as the folder path. An
                        // empty file leaves strPath empty and leads to the fallback branch.
                        if(readText2 != null && readText2.Count() > 0) strPath = readText2[0].ToString();
                        // The database must be confirmed within 1000 ms. For example, a stored
                        // 'D:\Data\' is checked as 'D:\Data\PawnManagement.accdb', and a path that
                        // does not answer in time counts as absent.
                        if (strPath != "" && FilesOperationsClass.VerifyFileExists(new Uri(strPath + "PawnManagement.accdb"), 1000) == true)
                        {
                            FormMain.startUpPath = strPath;
                            SQLHelper._strDBConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  ="
                           + strPath
                           + "PawnManagement.accdb;Jet OLEDB:Database Password = YOUR_DB_PASSWORD";
                            // Copies the working path into the config file, so the next start
                            // takes the config branch.
                            updateConfigFile(strPath);

                        }
                        else
                        {
                            // The stored path is replaced with the default Data folder, so a path
                            // that failed here is not read again on later starts.
                            File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString\ConnectionString.txt", Application.StartupPath + @"\Data\");
                            strPath = Application.StartupPath + @"\Data\";
                            AppStartup.strConnectionString = strPath;
                            AppStartup.boolConnectionStringInitialized = true;
                            FormMain.startUpPath = strPath;
                            // Seeds the Data folder and writes it to the config file before the
                            // connection string is built on it.
                            setDefaultDatabaseLocation();
                            
                            SQLHelper._strDBConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  ="
                                                       + Application.StartupPath+ @"\Data\"
                                                       + "PawnManagement.accdb;Jet OLEDB:Database Password = YOUR_DB_PASSWORD";
                        }

                    }
                    else
                    {
                        if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString"))
                        {
                            // The shared folder must exist before File.Create, which does not
                            // create missing directories.
                            DirectoryInfo di = Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString");
                        }
                        using (FileStream fs = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) + @"\PawnstarConnectionString\ConnectionString.txt"))
                        {
                            // GetBytes returns only the encoded path with no byte-order mark, so
                            // the file holds one line: the default Data folder.
                            byte[] con = new UTF8Encoding(true).GetBytes(Application.StartupPath + @"\Data\");
                            fs.Write(con, 0, con.Length);
                        }
                        setDefaultDatabaseLocation();
                       
                        SQLHelper._strDBConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  ="
                         + Application.StartupPath + @"\Data\"
                         + "PawnManagement.accdb;Jet OLEDB:Database Password = YOUR_DB_PASSWORD";

                        strPath = Application.StartupPath + @"\Data\";
                        FormMain.startUpPath = strPath;
                        AppStartup.strConnectionString = strPath;
                        AppStartup.boolConnectionStringInitialized = true;

                    }
                }
                else if (ConfigurationManager.ConnectionStrings["con"] != null && ConfigurationManager.ConnectionStrings["con"].ToString() != "")
                {//If connection string variable is correctly initilized..then load form main

                    // If the configured folder holds no database confirmed in time, no session
                    // fields are set here and AppStartup.boolConnectionStringInitialized keeps its
                    // earlier value.
                    if (FilesOperationsClass.VerifyFileExists(new Uri(ConfigurationManager.ConnectionStrings["con"].ToString() + "PawnManagement.accdb"), 1000) == true)
                    {

                        SQLHelper._strDBConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source  ="
                         + ConfigurationManager.ConnectionStrings["con"].ToString()
                         + "PawnManagement.accdb;Jet OLEDB:Database Password = YOUR_DB_PASSWORD";
                        FormMain.startUpPath = ConfigurationManager.ConnectionStrings["con"].ToString();
                        AppStartup.boolConnectionStringInitialized = true;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure along these branches is shown to the user but not written to the
                // exception log.
                MessageBox.Show(ex.Message + ex.Source + ex.StackTrace);
            }
        }

        /// <summary>
        /// Unlike the other checks here, a backslash is inserted before the file name, so the
        /// argument is a bare folder path. Returns false when the file is not confirmed within 1000
        /// ms.
        /// </summary>
        public static bool return_True_If_ConnectionsStringIsValid(string strConnectionString)
        {
            if (FilesOperationsClass.VerifyFileExists(new Uri(strConnectionString + "\\PawnManagement.accdb"), 1000) == true)
            {
                return true;
            }
            else return false;
        }
       
        /// <summary>
        /// Looks for an "Aldenia Data" folder in the root of each ready fixed drive. The Windows
        /// system drive is skipped.
        /// </summary>
        public static List<string> FindAldeniaDataFolders()
        {
            // Root of the system drive, for example 'C:\', which is compared case-insensitively
            // with each drive's root below.
            string osDrive = Path.GetPathRoot(Environment.SystemDirectory);
            List<string> aldeniaFolderList = new List<string> { };

            foreach (var drive in DriveInfo.GetDrives())
            {
                // Drives that are not ready are skipped, and so are drives that are not fixed,
                // such as removable or network drives, before any directory lookup.
                if (!drive.IsReady)
                {
                    continue;
                }
                if (drive.DriveType != DriveType.Fixed)
                {
                    continue;
                }

                if (drive.RootDirectory.FullName.Equals(osDrive, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                if (Directory.Exists(Path.Combine(drive.RootDirectory.FullName, "Aldenia Data")))
                {
                    aldeniaFolderList.Add(Path.Combine(drive.RootDirectory.FullName, "Aldenia Data"));
                }
            }
            // Empty when no drive qualifies; folders come in the order DriveInfo.GetDrives lists
            // the drives.
            return aldeniaFolderList;
        }

        #endregion
    }
}
