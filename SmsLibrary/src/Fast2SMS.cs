/*
 * Sends SMS messages through an HTTP gateway whose base address is read once from configuration.
 * Both sendSMS overloads send the same parameters: one as a GET query string with a variables
 * string the caller has already joined, the other as a POSTed form whose variables come from
 * flattening a DataTable. Neither overload throws. A failure sets the result to "Error" and hands
 * back the exception through the ref parameter.
 */
using System;
using System.Text;
using System.Net;
using System.Data;
using System.Collections.Specialized;
using System.Configuration;

namespace SmsLibrary
{
    public class Fast2SMS
    {
        /// <summary>
        /// The gateway's base address: the program's appSettings entry SmsGatewayAddress, else the
        /// gateway's own.
        /// </summary>
        public static string strGatewayAddress = ConfigurationManager.AppSettings["SmsGatewayAddress"] ?? "https://bulk9.com/dev/";
        string sKey = "";
        string sDestNumber = "";
        string sSenderID = "";
        string strMessageId = "";
        string strVariables = "";
        string strResult = "";

        public void sendSMS(String sKey, String sDestNumber, String sSenderID, string strMessageId, string strVariables, ref String strResult, ref Exception ex)
        {
            try
            {
                WebClient client = new WebClient();
                // Values go into the query exactly as passed, so any URL encoding is the caller's
                // job. "%7C" adds an encoded pipe after the variables.
                strResult = client.DownloadString(strGatewayAddress + "api?authorization=" + sKey + "&route=dlt&sender_id=" + sSenderID + "&message=" + strMessageId + "&variables_values=" + strVariables + "%7C&flash=0&numbers=" + sDestNumber);
            }
            catch (Exception e)
            {
                // On success ex keeps whatever value the caller passed in.
                strResult = "Error";
                ex = e;
            }
        }
        public void sendSMS(String sKey, String sDestNumber, String sSenderID, string strMessageId, DataTable dtVariables, ref String strResult, ref Exception ex)
        {
            try
            {
                using (var client = new WebClient())
                {
                    var values = new NameValueCollection();
                    values.Add("authorization", sKey);
                    values.Add("route", "dlt");
                    values.Add("sender_id", sSenderID);
                    values.Add("message", strMessageId);
                    var sbVariables = new StringBuilder();
                    // Cells are appended row by row, then column by column, each followed by "|".
                    // One row with "A","B" yields "A|B|", and an empty table yields "".
                    foreach (DataRow row in dtVariables.Rows)
                        foreach (object item in row.ItemArray)
                            sbVariables.Append(Convert.ToString(item)).Append("|");
                    values.Add("variables_values", sbVariables.ToString());
                    values.Add("flash", "0");
                    values.Add("numbers", sDestNumber);
                    // Posts to the "custom?" path and decodes the response bytes as UTF-8.
                    var response = client.UploadValues(strGatewayAddress + "custom?", "POST", values);
                    strResult = System.Text.Encoding.UTF8.GetString(response);
                }
            }
            catch (Exception e)
            {
                strResult = "Error";
                ex = e;
            }
        }
    }
}
