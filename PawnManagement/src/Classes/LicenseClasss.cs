/*
 * Turns an encrypted license into its fields: the text is passed through Encryption.decrypt,
 * loaded as XML, and the CID, CUSTOMERNAME, MACHINEID, EXPIRYON and LICENSETYPE values are read
 * from it. Callers either pass the encrypted string themselves or let the parameterless
 * getLicenseInfo find a license file and use its first line.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace PawnManagement.Classes
{
    internal static class LicenseClasss
    {       
        public static Dictionary<string, string> getLicenseInfo(string strLicenseString)
        {
            Dictionary<string, string> dctLicenseInfo = new Dictionary<string, string>();
            string strLicenseText = Encryption.decrypt(strLicenseString);
            XmlDocument docLicense = new XmlDocument();
            docLicense.LoadXml(strLicenseText);

            // The XPath //DATA matches DATA elements anywhere in the document.
            string strXmlPath = @"//DATA";

            XmlNodeList xmlNodeList = docLicense.SelectNodes(strXmlPath);

            foreach (XmlNode data in xmlNodeList)
            {
                // Paths starting with // search the whole document, not just this DATA node, so
                // each value comes from the first such element found. An absent element makes
                // SelectSingleNode return null, and InnerText then throws NullReferenceException.
                dctLicenseInfo.Add("CID", data.SelectSingleNode(@"//CID").InnerText.ToString());
                dctLicenseInfo.Add("CUSTOMERNAME", data.SelectSingleNode(@"//CUSTOMERNAME").InnerText.ToString());
                dctLicenseInfo.Add("MACHINEID", data.SelectSingleNode(@"//MACHINEID").InnerText.ToString());
                dctLicenseInfo.Add("EXPIRYON", data.SelectSingleNode(@"//EXPIRYON").InnerText.ToString());
                dctLicenseInfo.Add("LICENSETYPE", data.SelectSingleNode(@"//LICENSETYPE").InnerText.ToString());
                // Only the first DATA node is used; with no DATA node the dictionary comes back
                // empty.
                return dctLicenseInfo;

            }
            return dctLicenseInfo;
        }

        public static DateTime getLicenseExpiryDate(string strLicenseString)
        {
            // Stays DateTime.MinValue when no DATA node exists.
            DateTime dtLicenseInfo = new DateTime();
            string strLicenseText = Encryption.decrypt(strLicenseString);
            XmlDocument docLicense = new XmlDocument();
            docLicense.LoadXml(strLicenseText);

            string strXmlPath = @"//DATA";

            XmlNodeList xmlNodeList = docLicense.SelectNodes(strXmlPath);

            foreach (XmlNode data in xmlNodeList)
            {                
                // DateTime.Parse follows the current culture, so the EXPIRYON text must be in a
                // form that culture reads; every loop pass parses the same first EXPIRYON.
                dtLicenseInfo = DateTime.Parse(data.SelectSingleNode(@"//EXPIRYON").InnerText.ToString());                
            }
            return dtLicenseInfo;
        }

        public static Dictionary<string, string> getLicenseInfo()
        {
            // The first license file that exists wins; no other file is checked.
            string[] LICENSE_FILE_PATTERNS = {
                System.Configuration.ConfigurationManager.ConnectionStrings["con"].ToString() + "license.lic",
                "license.lic"
            };

            Dictionary<string, string> dctLicenseInfo = new Dictionary<string, string>();

            // The con connection string is used as a path prefix for license.lic, then license.lic
            // relative to the working directory is tried.
            foreach (string strLicFileName in LICENSE_FILE_PATTERNS)
            {
                if (File.Exists(strLicFileName))
                {
                    string[] strLicFile = File.ReadAllLines(strLicFileName);

                    // Only the first line is decrypted; an empty file makes strLicFile[0] throw
                    // IndexOutOfRangeException.
                    string strLicenseText = Encryption.decrypt(strLicFile[0]);
                    XmlDocument docLicense = new XmlDocument();
                    docLicense.LoadXml(strLicenseText);

                    string strXmlPath = @"//DATA";

                    XmlNodeList xmlNodeList = docLicense.SelectNodes(strXmlPath);

                    foreach (XmlNode data in xmlNodeList)
                    {
                        dctLicenseInfo.Add("CID", data.SelectSingleNode(@"//CID").InnerText.ToString());
                        dctLicenseInfo.Add("CUSTOMERNAME", data.SelectSingleNode(@"//CUSTOMERNAME").InnerText.ToString());
                        dctLicenseInfo.Add("MACHINEID", data.SelectSingleNode(@"//MACHINEID").InnerText.ToString());
                        dctLicenseInfo.Add("EXPIRYON", data.SelectSingleNode(@"//EXPIRYON").InnerText.ToString());
                        dctLicenseInfo.Add("LICENSETYPE", data.SelectSingleNode(@"//LICENSETYPE").InnerText.ToString());
                        return dctLicenseInfo;
                    }

                    return dctLicenseInfo;
                }
            }
            // When no file is found the result is an empty dictionary, not an exception.
            return dctLicenseInfo;
        }
    }
}
