/*
 * Reads and writes rows of tblIntSetting, the store of interest-scheme settings, through the
 * static SQLHelper methods with OleDb parameter lists. Rows are found in one of two ways: by
 * InterestScheme name alone, or by ShopCode together with BillNumber. Methods that take
 * strErrorMessage or return bool run at once and treat the helper's "Done" reply as success. The
 * return_Parameters_ methods only fill a query through the ref argument and hand back its
 * parameters for the caller to run. The DefaultScheme column links
 * return_True_SetDefaultInterestScheme, which writes it, to
 * return_string_get_Default_Interest_Scheme, which reads it; every setting value, the
 * RateOfInterestSlabs text included, travels as a string.
 */
using System; 
using System.Collections.Generic; 
using System.Data; 
using System.Data.OleDb;
using System.Linq; 
using System.Text.RegularExpressions;
using System.Windows.Forms; 
using System.Data.Sql;
using Newtonsoft.Json;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Holds static methods only and keeps no state, so each call makes its own round trip through
    /// SQLHelper.
    /// </summary>
    class IntSettingClass
    {
        /// <summary>
        /// Inserts one named scheme row with no ShopCode or BillNumber. DefaultScheme is stored as
        /// given, so adding a row marked 'Y' does not clear the mark on other rows;
        /// return_True_SetDefaultInterestScheme does that.
        /// </summary>
        public static bool return_True_If_IntSetting_Added_Successfully(string InterestScheme, string MinimumOneMonthInterest, string ReduceFirstMonthInterest, string DaysInterestSetting, string CalculateCompoundInterest, string StartCompoundingAfter, string CompoundingInterval, string ReduceInterestForPartPayment, string RateOfInterestSlabs, string strDefaultScheme, ref string strErrorMessage)
        {
            string strRes = ""; string strQuery = "";
            
            strQuery = string.Format(@"insert into tblIntSetting
                    (
                    InterestScheme,MinimumOneMonthInterest,ReduceFirstMonthInterest,DaysInterestSetting,CalculateCompoundInterest,StartCompoundingAfter,CompoundingInterval,ReduceInterestForPartPayment,RateOfInterestSlabs,DefaultScheme
                    ) 
                    values
                    (
                    @InterestScheme,@MinimumOneMonthInterest,@ReduceFirstMonthInterest,@DaysInterestSetting,@CalculateCompoundInterest,@StartCompoundingAfter,@CompoundingInterval,@ReduceInterestForPartPayment,@RateOfInterestSlabs,@DefaultScheme
                    )");

            // OleDb binds parameters by position rather than by name, so the Add calls must follow
            // the order of the placeholders in the values list. Swapping two Add lines would store
            // each value in the other's column without any error.
            List<OleDbParameter> parameters = new List<OleDbParameter>();


            parameters.Add(new OleDbParameter("InterestScheme", InterestScheme));
            parameters.Add(new OleDbParameter("MinimumOneMonthInterest", MinimumOneMonthInterest));
            parameters.Add(new OleDbParameter("ReduceFirstMonthInterest", ReduceFirstMonthInterest));
            parameters.Add(new OleDbParameter("DaysInterestSetting", DaysInterestSetting));
            parameters.Add(new OleDbParameter("CalculateCompoundInterest", CalculateCompoundInterest));
            parameters.Add(new OleDbParameter("StartCompoundingAfter", StartCompoundingAfter));
            parameters.Add(new OleDbParameter("CompoundingInterval", CompoundingInterval));
            parameters.Add(new OleDbParameter("ReduceInterestForPartPayment", ReduceInterestForPartPayment));
            parameters.Add(new OleDbParameter("RateOfInterestSlabs", RateOfInterestSlabs));
            parameters.Add(new OleDbParameter("DefaultScheme", strDefaultScheme));



            // Only the exact reply "Done" counts as success; any other reply gives false. The
            // error text reaches the caller through strErrorMessage.
            strRes = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);
            if (strRes == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds an insert of a scheme tied to one shop and bill but does not run it. The query
        /// replaces whatever strQuery held, and the parameter list is the return value, so the
        /// caller runs both together. No argument is checked here.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_Add(string InterestScheme, string shopcode, string BillNumber, string MinimumOneMonthInterest, string ReduceFirstMonthInterest, string DaysInterestSetting, string CalculateCompoundInterest, string StartCompoundingAfter, string CompoundingInterval, string ReduceInterestForPartPayment, string RateOfInterestSlabs, string strDefaultScheme, ref string strQuery)
        {
            
            strQuery = string.Format(@"insert into tblIntSetting
                    (
                    InterestScheme,ShopCode,BillNumber,MinimumOneMonthInterest,ReduceFirstMonthInterest,DaysInterestSetting,CalculateCompoundInterest,StartCompoundingAfter,CompoundingInterval,ReduceInterestForPartPayment,RateOfInterestSlabs,DefaultScheme
                    ) 
                    values
                    (
                    @InterestScheme,@ShopCode,BillNumber,@MinimumOneMonthInterest,@ReduceFirstMonthInterest,@DaysInterestSetting,@CalculateCompoundInterest,@StartCompoundingAfter,@CompoundingInterval,@ReduceInterestForPartPayment,@RateOfInterestSlabs,@DefaultScheme
                    )");

            List<OleDbParameter> parameters = new List<OleDbParameter>();

            // Twelve parameters, added in the same order as the column list, with ShopCode and
            // BillNumber second and third.
            parameters.Add(new OleDbParameter("InterestScheme", InterestScheme));
            parameters.Add(new OleDbParameter("ShopCode", shopcode));
            parameters.Add(new OleDbParameter("BillNumber", BillNumber));
            parameters.Add(new OleDbParameter("MinimumOneMonthInterest", MinimumOneMonthInterest));
            parameters.Add(new OleDbParameter("ReduceFirstMonthInterest", ReduceFirstMonthInterest));
            parameters.Add(new OleDbParameter("DaysInterestSetting", DaysInterestSetting));
            parameters.Add(new OleDbParameter("CalculateCompoundInterest", CalculateCompoundInterest));
            parameters.Add(new OleDbParameter("StartCompoundingAfter", StartCompoundingAfter));
            parameters.Add(new OleDbParameter("CompoundingInterval", CompoundingInterval));
            parameters.Add(new OleDbParameter("ReduceInterestForPartPayment", ReduceInterestForPartPayment));
            parameters.Add(new OleDbParameter("RateOfInterestSlabs", RateOfInterestSlabs));
            parameters.Add(new OleDbParameter("DefaultScheme", strDefaultScheme));

            return parameters;

        }


        /// <summary>
        /// Updates every row whose InterestScheme equals the given name, so if several rows share
        /// the name, all of them change. The name itself and DefaultScheme are left as they are;
        /// renaming a scheme or changing the default needs other methods.
        /// </summary>
        public static bool return_True_If_IntSetting_Edited_Scuccessfully(string InterestScheme,  string MinimumOneMonthInterest, string ReduceFirstMonthInterest, string DaysInterestSetting, string CalculateCompoundInterest, string StartCompoundingAfter, string CompoundingInterval, string ReduceInterestForPartPayment, string RateOfInterestSlabs, ref string strErrorMessage)
        {
            string strRes = ""; string strQuery = "";

            strQuery = string.Format(@"Update tblIntSetting set 
                    
                    
                    MinimumOneMonthInterest = @MinimumOneMonthInterest,
                    ReduceFirstMonthInterest =@ReduceFirstMonthInterest,
                    DaysInterestSetting = @DaysInterestSetting,
                    CalculateCompoundInterest = @CalculateCompoundInterest,  
                    StartCompoundingAfter = @StartCompoundingAfter,
                    CompoundingInterval = @CompoundingInterval,
                    ReduceInterestForPartPayment = @ReduceInterestForPartPayment,
                    RateOfInterestSlabs = @RateOfInterestSlabs
                    where 
                    InterestScheme =  @InterestScheme
                ");

            List<OleDbParameter> parameters = new List<OleDbParameter>();

            parameters.Add(new OleDbParameter("MinimumOneMonthInterest", MinimumOneMonthInterest));
            parameters.Add(new OleDbParameter("ReduceFirstMonthInterest", ReduceFirstMonthInterest));
            parameters.Add(new OleDbParameter("DaysInterestSetting", DaysInterestSetting));
            parameters.Add(new OleDbParameter("CalculateCompoundInterest", CalculateCompoundInterest));
            parameters.Add(new OleDbParameter("StartCompoundingAfter", StartCompoundingAfter));
            parameters.Add(new OleDbParameter("CompoundingInterval", CompoundingInterval));
            parameters.Add(new OleDbParameter("ReduceInterestForPartPayment", ReduceInterestForPartPayment));
            parameters.Add(new OleDbParameter("RateOfInterestSlabs", RateOfInterestSlabs));
            // InterestScheme is added last because its placeholder sits in the where clause after
            // the eight set values. Under positional binding, adding it first would write the
            // scheme name into MinimumOneMonthInterest and match rows on the wrong value.
            parameters.Add(new OleDbParameter("InterestScheme", InterestScheme));


            strRes = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);

            if (strRes == "Done")
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Builds, without running, an update of the rows for one shop and bill; unlike the by-name
        /// edit, this one also rewrites InterestScheme. DefaultScheme is not in the set list. The
        /// query comes back through strQuery and the parameters as the return value.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_For_Editing_InterestScheme(string shopcode, string BillNumber, string InterestScheme, string MinimumOneMonthInterest, string ReduceFirstMonthInterest, string DaysInterestSetting, string CalculateCompoundInterest, string StartCompoundingAfter, string CompoundingInterval, string ReduceInterestForPartPayment, string RateOfInterestSlabs, string strDefaultScheme, ref string strQuery)
        {
            
            strQuery = string.Format(@"Update tblIntSetting set 
                    InterestScheme = @InterestScheme,
                    MinimumOneMonthInterest = @MinimumOneMonthInterest,
                    ReduceFirstMonthInterest =@ReduceFirstMonthInterest,
                    DaysInterestSetting = @DaysInterestSetting,
                    CalculateCompoundInterest = @CalculateCompoundInterest,  
                    StartCompoundingAfter = @StartCompoundingAfter,
                    CompoundingInterval = @CompoundingInterval,
                    ReduceInterestForPartPayment = @ReduceInterestForPartPayment,
                    RateOfInterestSlabs = @RateOfInterestSlabs
                    where 
                    shopcode = @ShopCode and 
                    BillNumber = @BillNumber
                ");

            List<OleDbParameter> parameters = new List<OleDbParameter>();

            parameters.Add(new OleDbParameter("InterestScheme", InterestScheme));
            parameters.Add(new OleDbParameter("MinimumOneMonthInterest", MinimumOneMonthInterest));
            parameters.Add(new OleDbParameter("ReduceFirstMonthInterest", ReduceFirstMonthInterest));
            parameters.Add(new OleDbParameter("DaysInterestSetting", DaysInterestSetting));
            parameters.Add(new OleDbParameter("CalculateCompoundInterest", CalculateCompoundInterest));
            parameters.Add(new OleDbParameter("StartCompoundingAfter", StartCompoundingAfter));
            parameters.Add(new OleDbParameter("CompoundingInterval", CompoundingInterval));
            parameters.Add(new OleDbParameter("ReduceInterestForPartPayment", ReduceInterestForPartPayment));
            parameters.Add(new OleDbParameter("RateOfInterestSlabs", RateOfInterestSlabs));
            // ShopCode and then BillNumber close the list, following the nine set values, because
            // that is the order of their placeholders in the where clause.
            parameters.Add(new OleDbParameter("ShopCode", shopcode));
            parameters.Add(new OleDbParameter("BillNumber", BillNumber));

            return parameters;


           
        }


        /// <summary>
        /// Deletes every row with this scheme name and returns the helper's reply text, not a bool;
        /// in this class "Done" marks success. The error message is collected locally and dropped,
        /// so the caller never sees why a delete failed.
        /// </summary>
        public static string return_True_DeleteFrom_tblIntSetting(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "";
            strQuery = "Delete from tblIntSetting where InterestScheme = @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            string strResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);
            return strResult;
        }

        /// <summary>
        /// Overload that deletes by shop and bill instead of by name, with the same reply text and
        /// the same dropped error message.
        /// </summary>
        public static string return_True_DeleteFrom_tblIntSetting(string strShopCode, string strBillNumber)
        {
            string strErrorMessage = "";
            string strQuery = "";
            strQuery = "Delete from tblIntSetting where ShopCode = @ShopCode and BillNumber = @BillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            string strResult = SQLHelper.RunCommandWithReturnDoneIfRowsAffectedGreaterThanZero(strQuery, parameters, ref strErrorMessage);
            return strResult;
        }

        /// <summary>
        /// Prepares the same shop-and-bill delete without running it. The query is handed back
        /// through strQuery and the two parameters are the return value.
        /// </summary>
        public static List<OleDbParameter> return_Parameters_DeleteFrom_tblIntSetting(string strShopCode, string strBillNumber,ref string strQuery)
        {
            
            strQuery = "Delete from tblIntSetting where ShopCode = @ShopCode and BillNumber = @BillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            return parameters;
            
        }

        /// <summary>
        /// Makes one scheme the default in two steps: first set 'Y' on the chosen name, then set
        /// 'N' on every other name. Because the mark is set first, a failure in the second step
        /// leaves the chosen scheme at 'Y' while other rows may also still hold 'Y'.
        /// </summary>
        public static bool return_True_SetDefaultInterestScheme(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "";
            strQuery = "Update tblIntSetting set DefaultScheme='Y' where InterestScheme = @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            // Each step keeps its own local error string and neither is passed out, so the caller
            // learns only true or false.
            string res =  SQLHelper.RunCommand(strQuery, parameters, ref strErrorMessage);
            // The clearing step runs only when the first update reports "Done"; any other reply
            // falls through to return false without a second update.
            if (res == "Done")
            {
                string strErrorMessage1 = "";
                string strQuery1 = "";
                // In SQL a comparison with NULL is never true, so "<>" leaves rows whose
                // InterestScheme is NULL untouched.
                strQuery1 = "Update tblIntSetting set DefaultScheme='N' where InterestScheme <> @InterestScheme";
                List<OleDbParameter> parameters1 = new List<OleDbParameter>();
                parameters1.Add(new OleDbParameter("InterestScheme", strInterestScheme));
                string res1 = SQLHelper.RunCommand(strQuery1, parameters1, ref strErrorMessage1);
                if(res1 == "Done")
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns every row with nine setting columns; DefaultScheme, ShopCode and BillNumber are
        /// not selected. The error text stays local, so the caller gets only what GetDataTable
        /// returns.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table()
        {
            string strErrorMessage = "";
            string strQuery = "select InterestScheme,MinimumOneMonthInterest,ReduceFirstMonthInterest,DaysInterestSetting,CalculateCompoundInterest,StartCompoundingAfter,CompoundingInterval,ReduceInterestForPartPayment,RateOfInterestSlabs from tblIntSetting ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }
        /// <summary>
        /// Same columns as above, leaving out rows named exactly 'CUSTOM'. The "&lt;&gt;"
        /// comparison also leaves out rows with a NULL InterestScheme.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table_WithoutCustom_InterestScheme()
        {
            string strErrorMessage = "";
            string strQuery = "select InterestScheme,MinimumOneMonthInterest,ReduceFirstMonthInterest,DaysInterestSetting,CalculateCompoundInterest,StartCompoundingAfter,CompoundingInterval,ReduceInterestForPartPayment,RateOfInterestSlabs from tblIntSetting  where InterestScheme <> 'CUSTOM'";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }

        /// <summary>
        /// The column list is pasted into the SQL text because a column name cannot be a parameter.
        /// The pattern accepts only letters, digits, underscore, square brackets, dot, asterisk,
        /// comma and whitespace. For example, "InterestScheme, RateOfInterestSlabs" passes, while
        /// text with a semicolon or quote returns an empty table with no columns. A null or empty
        /// list skips the check entirely.
        /// </summary>
        public static DataTable return_DataTable_get_Complete_Table_SelectColumns(string  strColumnNames)
        {
            string strErrorMessage = "";
            if (!string.IsNullOrEmpty(strColumnNames) && !Regex.IsMatch(strColumnNames, @"^[A-Za-z0-9_\[\]\.\*,\s]*$"))
            {
                return new DataTable();
            }
            string strQuery = "select "+ strColumnNames +" from tblIntSetting ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }

        /// <summary>
        /// Returns whole rows for one name; select * means the stored ShopCode, BillNumber and
        /// DefaultScheme come back too. More than one row is returned if several share the name.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_Scheme(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "select * from tblIntSetting where InterestScheme = @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }

        /// <summary>
        /// Returns whole rows for one shop and bill pair.
        /// </summary>
        public static DataTable return_DataTable_get_Record_For_This_Scheme(string strshopCode, string strBillNumber)
        {
            string strErrorMessage = "";
            string strQuery = "select * from tblIntSetting where ShopCode = @ShopCode and BillNumber = @BillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strshopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }

        /// <summary>
        /// Matches names containing the search text: "GOLD" becomes "%GOLD%" and matches any scheme
        /// with GOLD inside it. An empty search becomes "%%" and matches every non-null name. A %
        /// or _ typed into strSearch also acts as a wildcard, because the text is not escaped.
        /// </summary>
        public static DataTable search(string strSearch)
        {
            string strErrorMessage = "";
            string strQuery = "select * from tblIntSetting where  InterestScheme like @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", "%" + strSearch + "%"));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            return dt;
        }


        /// <summary>
        /// Reads InterestScheme values filtered on a CustomerCode column and returns them in row
        /// order. The list stays empty when the table is null or has no rows.
        /// </summary>
        public  static List<string> DontUse_return_List_Of_string_Of_Remarks_For_This_CustomerCode(string strCustomerCode)
        {
            List<string> lst = new List<string>();
            string strErrorMessage = "";
            string strQuery = "";
            strQuery = "select InterestScheme from tblIntSetting where CustomerCode = @CustomerCode";
            DataTable dt = new DataTable();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // x[0] is the only selected column, and ToString turns a DBNull value into an
                    // empty string.
                    lst = dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
                }
            }
            
            return lst;
        }

        /// <summary>
        /// Returns the distinct names from all rows, in whatever order the database returns them. A
        /// null table or no rows gives an empty list.
        /// </summary>
        public static List<string> return_List_Of_InterestScheme()
        {
            string strErrorMessage = "";
            List<string> lst = new List<string>();
            string strQuery = @"select distinct InterestScheme from tblIntSetting";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            else
                return lst;
        }

        /// <summary>
        /// Runs the same query as above, then removes "CUSTOM" in C#. List.Remove uses exact string
        /// equality, so "custom" or " CUSTOM" would stay in the list. Because the query is
        /// distinct, at most one exact match exists to remove.
        /// </summary>
        public static List<string> return_List_Of_InterestScheme_Without_CUSTOM()
        {
            string strErrorMessage = "";
            List<string> lst = new List<string>();
            string strQuery = @"select distinct InterestScheme from tblIntSetting";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            if (dt != null && dt.Rows.Count > 0)
            {
                List<string> lstSchemes = new List<string>();
                lstSchemes = dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
                if(lstSchemes.Contains("CUSTOM") == true)
                {
                    lstSchemes.Remove("CUSTOM");
                }
                return lstSchemes;
            }
            else
                return lst;
        }

        /// <summary>
        /// Returns the distinct RemarkType values for a CustomerCode, with the same empty-list
        /// fallback as the methods above.
        /// </summary>
        public static List<string> DontUse_return_List_Of_RemarkTypes_For_This_CustomerCode(string strCustomerCode)
        {
            string strErrorMessage = "";
            List<string> lstAccs = new List<string>();
            string strQuery = "select distinct RemarkType from tblIntSetting where CustomerCode = @CustomerCode";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("CustomerCode", strCustomerCode));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);
            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.AsEnumerable().Select(x => x[0].ToString()).ToList();
            }
            else
                return lstAccs;
        }

        /// <summary>
        /// Returns the name from the first row marked 'Y'. With no such row, or a null table, it
        /// returns "", which callers must read as "no default". If more than one row holds 'Y', the
        /// database decides which comes first.
        /// </summary>
        public static string return_string_get_Default_Interest_Scheme()
        {
            string strErrorMessage = "";
            string strQuery = "select InterestScheme  from tblIntSetting where DefaultScheme = 'Y'";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["InterestScheme"].ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Returns the stored slab text for the first row with this name, unparsed, or "" when no
        /// row matches.
        /// </summary>
        public static string return_string_get_InterestSlabs_For_This_InterestScheme(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "select RateOfInterestSlabs  from tblIntSetting where InterestScheme = @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["RateOfInterestSlabs"].ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// Uses the same lookup pattern to return ReduceFirstMonthInterest as text. An answer of ""
        /// can mean no matching row or a stored empty value; the two look the same.
        /// </summary>
        public static string return_string_get_ReduceFirstMonthInterest_For_This_InterestScheme(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "select ReduceFirstMonthInterest  from tblIntSetting where InterestScheme = @InterestScheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dt != null && dt.Rows.Count > 0)
            {
                return dt.Rows[0]["ReduceFirstMonthInterest"].ToString();
            }
            else
                return "";
        }

        public static bool return_True_If_SchemeName_Exists(string strInterestScheme)
        {
            string strErrorMessage = "";
            string strQuery = "select InterestScheme from tblIntSetting where Interestscheme = @Interestscheme";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("InterestScheme", strInterestScheme));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns true when any row exists for this shop and bill pair; no rows, or a null table,
        /// gives false.
        /// </summary>
        public static bool return_True_If_Scheme_Exists_For(string strShopCode,string strPledgeBIllNumber)
        {
            string strErrorMessage = "";
            string strQuery = "select InterestScheme from tblIntSetting where ShopCode = @ShopCode and BillNumber = @BillNumber ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strPledgeBIllNumber));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref strErrorMessage);

            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }

    }
}
