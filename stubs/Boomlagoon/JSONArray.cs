// Stand-in for Boomlagoon.JSON.JSONArray (Boomlagoon JSON library): the values of a parsed JSON array, in order.
using System.Collections.Generic;
using System.Text.Json;

namespace Boomlagoon.JSON
{
    public class JSONArray
    {
        private readonly List<JSONValue> values = new List<JSONValue>();

        internal JSONArray(JsonElement element)
        {
            foreach (JsonElement item in element.EnumerateArray())
            {
                values.Add(JSONValue.From(item));
            }
        }

        public int Length
        {
            get { return values.Count; }
        }

        public JSONValue this[int index]
        {
            get { return values[index]; }
        }
    }
}
