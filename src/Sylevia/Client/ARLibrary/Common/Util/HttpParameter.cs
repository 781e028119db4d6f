using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;

namespace Sylevia.Client.ARLibrary.Common.Util
{
    /// <summary>
    /// The named string parameters of one request, kept in the order they were added. A key added
    /// again takes the new value; a null value is kept as "".
    /// </summary>
    public class HttpParameter
    {
        public Dictionary<string, string> parameters = new Dictionary<string, string>();

        public void Add(string key, string value)
        {
            parameters[key] = value ?? "";
        }

        /// <summary>
        /// The query-string form, key=value pairs joined by '&amp;', each key and value URL-encoded.
        /// </summary>
        public string ParamString
        {
            get
            {
                StringBuilder builder = new StringBuilder();
                foreach (KeyValuePair<string, string> param in parameters)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append('&');
                    }
                    builder.Append(Uri.EscapeDataString(param.Key)).Append('=').Append(Uri.EscapeDataString(param.Value));
                }
                return builder.ToString();
            }
        }

        /// <summary>
        /// A JSON object of the pairs with string values, as the Android activity's httpRequest takes them.
        /// </summary>
        public string ToJSONString()
        {
            return JsonSerializer.Serialize(parameters);
        }
    }
}
