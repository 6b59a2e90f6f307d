using System;
using System.Collections.Generic;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PawnManagement.Classes
{
    class ProcessJsonText
    {
        /// <summary>
        /// Prints each top-level property of a sample gateway reply to the console.
        /// </summary>
        static void Main()
        {
            String json = @"{
            ""return"": true,
            ""request_id"": ""E4UzkTtcDXpdWq0"",
            ""message"": [""SMS sent successfully.""]
        }";

            JObject obj = JObject.Parse(json);

            // Loop through all properties
            foreach (JProperty prop in obj.Properties())
            {
                Console.Write(prop.Name + ": ");

                if (prop.Value is JArray arr)
                {
                    // If it's an array, print each element separated by commas
                    Console.WriteLine(string.Join(", ", arr));
                }
                else
                {
                    // Otherwise, just print the value
                    Console.WriteLine(prop.Value);
                }
            }
        }

        /// <summary>
        /// Keys keep a trailing ": ", as in "return: ", so lookups must include it. Arrays become
        /// comma-joined text, so ["a","b"] is stored as "a, b". Malformed or non-object JSON makes
        /// Parse throw.
        /// </summary>
        public static Dictionary<string,string> returnDictionary(String strJson)
        {
            var json = strJson;

            JObject obj = JObject.Parse(json);

            var dict = new Dictionary<string, string>();

            // Loop through all properties
            foreach (JProperty prop in obj.Properties())
            {
                
                if (prop.Value is JArray arr)
                {
                    // If it's an array, store each element separated by commas
                    dict.Add(prop.Name+": ", string.Join(", ", arr));
                }
                else
                {
                    // Otherwise, just store the value
                    dict.Add(prop.Name +": ", prop.Value.ToString());
                    
                }
            }

            return dict;
        }

        /// <summary>
        /// Adds one row per top-level property, with the name under Result and the value under
        /// Balance, whatever the property is. Arrays are joined with ", ". Nested objects are not
        /// flattened.
        /// </summary>
        public static DataTable returnDatatable(String strJson)
        {
            var json = strJson;

            JObject obj = JObject.Parse(json);

            Dictionary<String, String> dict = new Dictionary<string, string>();

            DataTable dt = new DataTable();

            dt.Columns.Add("Result", typeof(string));   // property name
            dt.Columns.Add("Balance", typeof(string));  // property value
            
   
            // Loop through all properties
            foreach (JProperty prop in obj.Properties())
            {

                if (prop.Value is JArray arr)
                {
                    // If it's an array, store each element separated by commas
                    dt.Rows.Add(prop.Name, string.Join(", ", arr));
                }
                else
                {
                    // Otherwise, just store the value
                    dt.Rows.Add( prop.Name,prop.Value);
                }
            }
            return dt;
        }
    }
}
