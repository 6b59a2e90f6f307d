/*
 * Maintains rows of tblNoticeRecords through SQLHelper, each identified by SerialNumber and linked
 * to a shop code and bill number. Add, edit and delete run their statements at once. The lookups
 * return a DataTable, a bool for whether a serial number already exists, or lists of the distinct
 * NoticeType, TypeOfPost and Status values already stored. addRecord does not itself look for a
 * duplicate serial number; return_True_If_SerialNumber_AlreadyExists is the separate check for
 * that. Values arrive as strings, and the OLE DB provider converts them to the column types.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class NoticeRecordsClass
    {

        public static string deleteRecord(string strSerialNumber)
        {
            string output = "";
            string strQuery = "Delete from tblNoticeRecords where SerialNumber = @SerialNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            string strReturn = SQLHelper.RunCommand(strQuery, parameters, ref output);
            // Any result other than "Done", an error message included, becomes an empty string, so
            // callers see only "Done" or "".
            if (strReturn == "Done")
            {
                return "Done";
            }
            else
            {
                return "";
            }
        }
        public static string addRecord(string strSerialNumber, string strShopCode, string strBillNumber, string strNoticeType, string strTypeOfPost, string strPostNumber, string strRemarks, string strDateOfPosting, string strNoticeCharge, string strAuctionCharge, string strStatus, string strStatusRemarks, string strDateOfReturn)
        {
            string output = "";
            string strQuery = "insert into tblNoticeRecords(SerialNumber,ShopCode,BillNumber,NoticeType,TypeOfPost,PostNumber,Remarks,DateOfPosting,NoticeCharge,AuctionCharge,Status,StatusRemarks,DateOfReturn) values(@SerialNumber,@ShopCode,@BillNumber,@NoticeType,@TypeOfPost,@PostNumber,@Remarks,@DateOfPosting,@NoticeCharge,@AuctionCharge,@Status,@StatusRemarks,@DateOfReturn)";
            // Thirteen parameters follow the thirteen placeholders in the same order. Binding is
            // positional, so the two unnamed entries still land on ShopCode and DateOfPosting.
            // Unlike deleteRecord, the helper's result is returned as it is.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            parameters.Add(new OleDbParameter() { OleDbType = OleDbType.VarWChar, Value = strShopCode});
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            parameters.Add(new OleDbParameter("NoticeType", strNoticeType));
            parameters.Add(new OleDbParameter("TypeOfPost", strTypeOfPost));
            parameters.Add(new OleDbParameter("PostNumber", strPostNumber));
            parameters.Add(new OleDbParameter("Remarks", strRemarks));
            // The posting date is typed as Date explicitly, rather than being inferred as text
            // from its string value.
            parameters.Add(new OleDbParameter() { OleDbType = OleDbType.Date, Value = strDateOfPosting});
            parameters.Add(new OleDbParameter("NoticeCharge", strNoticeCharge));
            parameters.Add(new OleDbParameter("AuctionCharge", strAuctionCharge));
            parameters.Add(new OleDbParameter("Status", strStatus));
            parameters.Add(new OleDbParameter("StatusRemarks", strStatusRemarks));
            parameters.Add(new OleDbParameter("DateOfReturn", strDateOfReturn));
            string strReturn = SQLHelper.RunCommand(strQuery, parameters, ref output);
            return strReturn;
        }
        public static string editRecord(string strSerialNumber, string strShopCode, string strBillNumber, string strNoticeType, string strTypeOfPost, string strPostNumber, string strRemarks, string strDateOfPosting, string strNoticeCharge, string strAuctionCharge, string strStatus, string strStatusRemarks, string strDateOfReturn)
        {
            string output = "";
            string strQuery = "Update tblNoticeRecords set ShopCode = @ShopCode,BillNumber = @BillNumber,NoticeType = @NoticeType,TypeOfPost = @TypeOfPost,PostNumber = @PostNumber,Remarks = @Remarks,DateOfPosting = @DateOfposting,NoticeCharge = @NoticeCharge,AuctionCharge = @AuctionCharge,Status= @Status,StatusRemarks = @StatusRemarks,DateOfReturn = @DateOfReturn where SerialNumber = @SerialNumber";
            // Every column except SerialNumber is overwritten, so callers must pass the full
            // record, not just the changed fields. SerialNumber goes last because its placeholder
            // comes in the WHERE clause, after the twelve SET placeholders. Here DateOfPosting is
            // bound as a plain string, unlike in addRecord.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            parameters.Add(new OleDbParameter("NoticeType", strNoticeType));
            parameters.Add(new OleDbParameter("TypeOfPost", strTypeOfPost));
            parameters.Add(new OleDbParameter("PostNumber", strPostNumber));
            parameters.Add(new OleDbParameter("Remarks", strRemarks));
            parameters.Add(new OleDbParameter("DateOfPosting", strDateOfPosting));
            parameters.Add(new OleDbParameter("NoticeCharge", strNoticeCharge));
            parameters.Add(new OleDbParameter("AuctionCharge", strAuctionCharge));
            parameters.Add(new OleDbParameter("Status", strStatus));
            parameters.Add(new OleDbParameter("StatusRemarks", strStatusRemarks));
            parameters.Add(new OleDbParameter("DateOfReturn", strDateOfReturn));
            parameters.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            string strReturn = SQLHelper.RunCommand(strQuery, parameters, ref output);
            return strReturn;
        }
        public static DataTable getFullRecordForThisBillNumber(string strShopCode, string strBillNumber)
        {
            string output = "";
            // Several notices can exist for one shop and bill, so the table may hold many rows in
            // no stated order. The helper's table is returned as it is, without a null check.
            string strQuery = "Select * from tblNoticeRecords where ShopCode = @ShopCode and BillNumber = @BillNumber";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("ShopCode", strShopCode));
            parameters.Add(new OleDbParameter("BillNumber", strBillNumber));
            DataTable dt = new DataTable();
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            return dt;
        }

        public static List<string> return_ListOfNoticeTypes()
        {
            string output = "";
            // The three list builders share one shape. Each takes the distinct values of one
            // column in whatever order the database gives them and converts each with ToString, so
            // a null cell becomes an empty string. Each returns an empty list when the table is
            // null or has no rows.
            string strQuery = "select  distinct NoticeType from tblNoticeRecords";
            List<string> lst = new List<string>();
            DataTable dt =  SQLHelper.GetDataTable(strQuery, ref output);
            if(dt != null && dt.Rows.Count > 0)
            {
                lst = dt.AsEnumerable()
                 .Select(x => x[0].ToString())
                 .ToList();
                return lst;
            }
            else
                return lst;
        }


        public static List<string> return_ListOf_TypeOfPost()
        {
            string output = "";
            string strQuery = "select  distinct TypeOfPost from tblNoticeRecords";
            List<string> lst = new List<string>();
            DataTable dt = SQLHelper.GetDataTable(strQuery, ref output);
            if (dt != null && dt.Rows.Count > 0)
            {
                lst = dt.AsEnumerable()
                 .Select(x => x[0].ToString())
                 .ToList();
                return lst;
            }
            else
                return lst;
        }



        public static List<string> return_ListOf_Status()
        {
            string output = "";
            string strQuery = "select  distinct Status from tblNoticeRecords";
            List<string> lst = new List<string>();
            DataTable dt = SQLHelper.GetDataTable(strQuery, ref output);
            if (dt != null && dt.Rows.Count > 0)
            {
                lst = dt.AsEnumerable()
                 .Select(x => x[0].ToString())
                 .ToList();
                return lst;
            }
            else
                return lst;
        }
        public static bool return_True_If_SerialNumber_AlreadyExists(string strSerialNumber)
        {
            string output = "";
            // True when at least one row already has this serial number. A null table also gives
            // false, so a failed query looks the same as an unused number.
            string strQuery = "select SerialNumber from tblNoticeRecords where SerialNumber = @SerialNumber ";
            DataTable dt = new DataTable();
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("SerialNumber", strSerialNumber));
            dt = SQLHelper.GetDataTable(strQuery, parameters, ref output);
            if (dt != null && dt.Rows.Count > 0)
            {
                return true;
            }
            else
                return false;
        }
    }
}
