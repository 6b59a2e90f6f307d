using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PawnManagement.Classes.PawnManagementClasses
{
    /// <summary>
    /// Converts rate slabs between JSON of the form {"upto": rate} and a two-column DataTable,
    /// "upto" and "rateofinterest".
    /// </summary>
    public class jsonManager
    {
        public static DataTable getDtatableForThisJsonString(string strInterestSlabs)
        {
            // JSON data with string keys
            string jsonData = strInterestSlabs;


            // Create a dictionary object with string keys and double values to deserialize the JSON data
            Dictionary<string, double> dictionary = JsonConvert.DeserializeObject<Dictionary<string, double>>(jsonData);

            // Create a new DataTable with two columns to hold the dictionary data
            DataTable dataTable = new DataTable();
            // Keys must be whole numbers; Convert.ToInt32 throws on a key such as "3.5" or "abc".
            dataTable.Columns.Add("upto", typeof(int));
            dataTable.Columns.Add("rateofinterest", typeof(double));

            // Loop through the dictionary rows and add them to the DataTable
            foreach (KeyValuePair<string, double> pair in dictionary)
            {
                // Rows come out in the JSON's key order, which is not sorted by upto.
                dataTable.Rows.Add(Convert.ToInt32( pair.Key), pair.Value);
            }

            return dataTable;
        }
        /// <summary>
        /// Inverse of getDtatableForThisJsonString. When two rows share the same upto, the later
        /// row's rate wins without any error.
        /// </summary>
        public static string return_string_getJsonStringForThisDataTable(DataTable dtInterestSlabs)
        {
            // Serialize the dictionary to JSON using JsonConvert class from Newtonsoft.Json library

            Dictionary<string, double> myDictionary = new Dictionary<string, double>();

            // Loop through the rows of the "upto" and "rateofinterest" columns of the DataTable and add the values to the dictionary
            foreach (DataRow row in dtInterestSlabs.Rows)
            {
                string key = row["upto"].ToString();
                double value = Convert.ToDouble(row["rateofinterest"]);
                myDictionary[key] = value;
            }


            string jsonString = JsonConvert.SerializeObject(myDictionary);

            return jsonString;
        }
    }
}
