// Stand-in for Boomlagoon.JSON.JSONObject (Boomlagoon JSON library): a parsed JSON object. As in the library,
// Parse gives null for text that is not a JSON object, the indexer gives null for a missing key, and the Get
// methods give "", NaN or null for one.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Boomlagoon.JSON
{
    public class JSONObject
    {
        private readonly Dictionary<string, JSONValue> values = new Dictionary<string, JSONValue>();

        internal JSONObject(JsonElement element)
        {
            foreach (JsonProperty property in element.EnumerateObject())
            {
                values[property.Name] = JSONValue.From(property.Value);
            }
        }

        public static JSONObject Parse(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString))
            {
                return null;
            }
            try
            {
                using (JsonDocument document = JsonDocument.Parse(jsonString))
                {
                    if (document.RootElement.ValueKind != JsonValueKind.Object)
                    {
                        return null;
                    }
                    return new JSONObject(document.RootElement);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        // The flag (the app passes false) changes nothing in the parse.
        public static JSONObject Parse(string jsonString, bool flag)
        {
            return Parse(jsonString);
        }

        public JSONValue this[string key]
        {
            get
            {
                JSONValue value;
                values.TryGetValue(key, out value);
                return value;
            }
        }

        public bool ContainsKey(string key)
        {
            return values.ContainsKey(key);
        }

        public string GetString(string key)
        {
            JSONValue value = this[key];
            return value == null ? string.Empty : value.Str;
        }

        public double GetNumber(string key)
        {
            JSONValue value = this[key];
            return value == null ? double.NaN : value.Number;
        }

        public JSONObject GetObject(string key)
        {
            JSONValue value = this[key];
            return value == null ? null : value.Obj;
        }

        public JSONArray GetArray(string key)
        {
            JSONValue value = this[key];
            return value == null ? null : value.Array;
        }
    }
}
