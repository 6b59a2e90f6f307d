using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace PawnManagement.Classes.JewelleryClasses
{
    /// <summary>
    /// The metals of the jewellery screens, in tblMetalMaster. The database update drops that
    /// table as obsolete (UpdateDatabaseClass), and the schema does not make it.
    /// </summary>
    class MetalMaster
    {
        /// <summary>
        /// Every metal, ordered by the column named; null when the table is not there.
        /// </summary>
        public static DataTable getCompleteMetalMasterTable(string strOrderByColumnName)
        {
            string strError = "";
            return SQLHelper.GetDataTable("select * from tblMetalMaster order by " + strOrderByColumnName, ref strError);
        }

        public static string deleteThisMetal(string strMetal)
        {
            string strError = "";
            List<OleDbParameter> Params = new List<OleDbParameter>();
            Params.Add(new OleDbParameter("Metal", strMetal));
            return SQLHelper.RunCommand("delete from tblMetalMaster where Metal = @Metal", Params, ref strError);
        }
    }
}
