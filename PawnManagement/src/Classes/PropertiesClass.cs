/*
 * Holds folder paths for pledge bill reports and released-by photos, and builds the photo file
 * name for one redemption bill.
 */
using System;
using System.IO;

namespace PawnManagement.Classes
{
    static class PropertiesClass
    {
        /// <summary>
        /// Fixed at type load from the current working directory, which need not match
        /// FormMain.startUpPath.
        /// </summary>
        public static String strfolderPathForPledgeBill = Directory.GetCurrentDirectory() + "\\Reports\\PledgeBill\\";

        public static string strReleasedByFolder = @"Photos\Released By\";
        public static String getReleasedByFileName( String strRedemptionBillNumber, String strShopCode)
        {
            // No separator is added before the folder, so startUpPath must end in one; bill "R12"
            // and shop "S1" give ...Photos\Released By\R12 S1.png.
            return FormMain.startUpPath + strReleasedByFolder + strRedemptionBillNumber + " " + strShopCode + ".png";
        }

    }
}
