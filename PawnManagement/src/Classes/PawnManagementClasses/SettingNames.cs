/*
 * Holds setting names as public static string fields, so code can refer to a setting by field
 * rather than retyping its text. Lookups match on each field's string value, not on the field
 * name.
 */
using System.Data.OleDb;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class SettingNames
    {
        public SettingNames()
        { }

        #region Estimate Settings
        public static string DefaultEstimateReport = "DefaultEstimateReport";
        public static string PrintEstimateReport = "PrintEstimateReport";
        /// <summary>
        /// The stored text is "WastageCalculationMethod", not the field name; anything matching on
        /// text must use this value.
        /// </summary>
        public static string WastageCalculation = "WastageCalculationMethod";
        #endregion

        public static string strViewCustomerScreenColumnWidthSetting = "ViewCustomerScreenColumnWidthSetting";
        public static string strPledgeScreenColumnWidthSetting = "PledgeScreenColumnWidthSetting";      
        public static string strPrintCustomerPhotoInOfficeCopy = "PrintCustomerPhotoInOfficeCopy";
        public static string strPrintCustomerPhotoInCustomerCopy = "PrintCustomerPhotoInCustomerCopy";
        public static string strPrintJewelPhotoInOfficeCopy = "PrintJewelPhotoInOfficeCopy";
        public static string strPrintJewelPhotoInCustomerCopy= "PrintJewelPhotoInCustomerCopy";
    }
}
