using System.Data;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// The menu rights in tblMenuSettings: one encrypted row per menu item that a member type may
    /// use; decrypted, the first character is the member id and the rest the item's name.
    /// </summary>
    class MenuSettingsClass
    {
        public static DataTable gettblMenuSettings()
        {
            string strError = "";
            return SQLHelper.GetDataTable("select menuitems from tblMenuSettings", ref strError);
        }
    }
}
