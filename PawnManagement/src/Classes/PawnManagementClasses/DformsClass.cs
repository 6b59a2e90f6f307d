using System;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Reports the saved choice of FormD3 template.
    /// </summary>
    class DformsClass
    {


        #region ---Get Last Used For All DForms Reports ---

        /// <summary>
        /// Uses the current working directory, not the startup path, so the result depends on where
        /// the process was started from.
        /// </summary>
        public static string return_string_get_Last_Used_FormD3_report()
        {
            //returns full path of last used report
            //returns  empty string if no selection has been done
           // returns file_not_found_message if no file found
           // returns error if there has been an error
            try
            {
                //Check if last used file exists
                if (System.IO.File.Exists(System.IO.Directory.GetCurrentDirectory() + @"\Reports\DForms\FormD3\LastUsed.txt"))
                {
                    string[] readText2 = System.IO.File.ReadAllLines(System.IO.Directory.GetCurrentDirectory() + @"\Reports\DForms\FormD3\LastUsed.txt");

                    //Check if last used file has a value
                    if (readText2.Count() > 0)
                    {
                        //Check is value in file contains full file name
                        if (System.IO.File.Exists(readText2[0].ToString()))
                        {
                            return readText2[0].ToString();
                        }
                        else
                        {
                            return "";
                        }

                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    // Callers must tell this marker and "ERROR" apart from a real path.
                    return "FILE_LASTUSED_NOT_FOUND";
                }
                                               
            }
            catch(Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Error while trying to get Last Used form d3 Report");
                PawnManagement.Forms.FormDisplayException obPawnManagement_Classes_FormDisplayException = new PawnManagement.Forms.FormDisplayException(ex);
                obPawnManagement_Classes_FormDisplayException.Show();
                return "ERROR";
            }
        }

        #endregion


    }
}
