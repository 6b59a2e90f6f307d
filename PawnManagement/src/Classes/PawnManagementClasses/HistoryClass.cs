/*
 * Reads and writes the action history table. One method returns the whole table ordered by
 * PerformedOn, one inserts a row at once, and one builds the same insert query and parameter list
 * without running it.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class HistoryClass
    {

        #region ----------Methods to Handle History Table -----------------

        /// <summary>
        /// The SQLHelper error text is not checked; the table is returned as SQLHelper gives it.
        /// </summary>
        public static System.Data.DataTable getCompleteHistoryTable()
        {
            string strError = "";
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable("select ActionPipe,actionDetails,OldValues,NewValues,PerformedBy,PerformedOn from tblHistory order by PerformedOn", ref strError);
            return dt;
        }

        public static void InsertIntoHistory(string ActionPipe, string ActionDetails, string OldValues, string Newvalues, string PerformedBy, string PerformedOn)
        {
            string strError = "";
            string strQuery = "insert into tblHistory(ActionPipe,ActionDetails,OldValues,NewValues,PerformedBy,PerformedOn) values(@ActionPipe,@ActionDetails,@OldValues,@NewValues,@PerformedBy,@PerformedOn)";

            List<System.Data.OleDb.OleDbParameter> Params = new List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("ActionPipe", ActionPipe));
            Params.Add(new System.Data.OleDb.OleDbParameter("ActionDetails", ActionDetails));
            Params.Add(new System.Data.OleDb.OleDbParameter("OldValues", OldValues));
            Params.Add(new System.Data.OleDb.OleDbParameter("Newvalues", Newvalues));
            Params.Add(new System.Data.OleDb.OleDbParameter("PerformedBy", PerformedBy));
            Params.Add(new System.Data.OleDb.OleDbParameter("PerformedOn", PerformedOn));
            // The command result and error text are discarded.
            SQLHelper.RunCommand(strQuery, Params, ref strError);

        }
        /// <summary>
        /// Sets strQuery through the ref argument, overwriting any value it held, and returns the
        /// matching parameters in placeholder order. Nothing is executed here; running the command
        /// is left to the caller.
        /// </summary>
        public static List<System.Data.OleDb.OleDbParameter> return_List_of_OledbParameter_InsertIntoHistory(string ActionPipe, string ActionDetails, string OldValues, string Newvalues, string PerformedBy, string PerformedOn,ref string strQuery)
        {
            strQuery = "insert into tblHistory(ActionPipe,ActionDetails,OldValues,NewValues,PerformedBy,PerformedOn) values(@ActionPipe,@ActionDetails,@OldValues,@NewValues,@PerformedBy,@PerformedOn)";

            List<System.Data.OleDb.OleDbParameter> Params = new List<System.Data.OleDb.OleDbParameter>();
            Params.Add(new System.Data.OleDb.OleDbParameter("ActionPipe", ActionPipe));
            Params.Add(new System.Data.OleDb.OleDbParameter("ActionDetails", ActionDetails));
            Params.Add(new System.Data.OleDb.OleDbParameter("OldValues", OldValues));
            Params.Add(new System.Data.OleDb.OleDbParameter("Newvalues", Newvalues));
            Params.Add(new System.Data.OleDb.OleDbParameter("PerformedBy", PerformedBy));
            Params.Add(new System.Data.OleDb.OleDbParameter("PerformedOn", PerformedOn));
            return Params;

        }
        #endregion
    }
}
