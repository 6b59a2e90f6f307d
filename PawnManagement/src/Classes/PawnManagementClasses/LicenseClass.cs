/*
 * Checks whether a product is registered with Windows Installer by scanning every product subkey
 * under HKLM SOFTWARE\Classes\Installer\Products and reading its ProductName value. Both checks
 * run the same loop and differ only in the substring they look for. Each returns true at the first
 * match, and false when nothing matches or the products key cannot be opened.
 */
using Microsoft.Win32;
using System;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    class LicenseClass
    {




        #region -   BOOLEAN - returnTrueIfAccessDatabaseEngineIsAlreadyInstalled()   -

        /// <summary>
        /// check if 'Access Database Engine' is already installed in the system 
        /// </summary>
        
        public static bool returnTrueIfAccessDatabaseEngineIsAlreadyInstalled()
        {
            string strProductName = string.Empty;
            RegistryKey keyBase = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Installer\Products");
            if (keyBase != null)
            {
                // Each product subkey is opened and disposed in turn. Only the value whose name,
                // in upper case, equals PRODUCTNAME is read.
                foreach (string keyout in keyBase.GetSubKeyNames())
                {
                    using (RegistryKey keyin = keyBase.OpenSubKey(keyout))
                    {
                        foreach (string keyvalue in keyin.GetValueNames())
                        {
                            if (keyvalue.ToUpper() == "PRODUCTNAME")
                            {
                                strProductName = (string)keyin.GetValue(keyvalue.ToUpper());
                                // Contains is an ordinal, case-sensitive test, so the text must
                                // appear in ProductName with exactly this casing, though it may
                                // sit anywhere in it.
                                if (strProductName.Contains("Access database engine"))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;

        }
        #endregion



        #region -   BOOLEAN - returnTrueIfCrystalReportsRuntineEngineIsAlreadyInstalled()   -

        /// <summary>
        /// check if 'CrystalReportsRuntimeEngine' is already installed in the system 
        /// </summary>
        
        public static bool returnTrueIfCrystalReportsRuntineEngineIsAlreadyInstalled()
        {
            string strProductName = string.Empty;
            RegistryKey keyBase = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Classes\Installer\Products");
            if (keyBase != null)
            {
                foreach (string keyout in keyBase.GetSubKeyNames())
                {
                    using (RegistryKey keyin = keyBase.OpenSubKey(keyout))
                    {
                        foreach (string keyvalue in keyin.GetValueNames())
                        {
                            if (keyvalue.ToUpper() == "PRODUCTNAME")
                            {
                                strProductName = (string)keyin.GetValue(keyvalue.ToUpper());
                                // Only the 32-bit runtime matches here, because the whole name,
                                // bitness suffix included, must appear in ProductName.
                                if (strProductName.Contains("SAP Crystal Reports runtime engine for .NET Framework (32-bit)"))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;

        }
        #endregion
    }
}
