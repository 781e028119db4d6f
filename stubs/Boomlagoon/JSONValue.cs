// Stand-in for Boomlagoon.JSON.JSONValue (Boomlagoon JSON library): one value of a parsed JSON text. As in the
// library, each accessor gives the value only for its own kind (a string's Number is 0, a number's Str is null).
using System.Text.Json;

namespace Boomlagoon.JSON
{
    public class JSONValue
    {
        private readonly JSONValueType type;
        private readonly object value;

        private JSONValue(JSONValueType type, object value)
        {
            this.type = type;
            this.value = value;
        }

        public string Str
        {
            get { return type == JSONValueType.String ? (string)value : null; }
        }

        public double Number
        {
            get { return type == JSONValueType.Number ? (double)value : 0; }
        }

        public JSONObject Obj
        {
            get { return type == JSONValueType.Object ? (JSONObject)value : null; }
        }

        public JSONArray Array
        {
            get { return type == JSONValueType.Array ? (JSONArray)value : null; }
        }

        public bool Boolean
        {
            get { return type == JSONValueType.Boolean && (bool)value; }
        }

        internal static JSONValue From(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.String:
                    return new JSONValue(JSONValueType.String, element.GetString());
                case JsonValueKind.Number:
                    return new JSONValue(JSONValueType.Number, element.GetDouble());
                case JsonValueKind.Object:
                    return new JSONValue(JSONValueType.Object, new JSONObject(element));
                case JsonValueKind.Array:
                    return new JSONValue(JSONValueType.Array, new JSONArray(element));
                case JsonValueKind.True:
                    return new JSONValue(JSONValueType.Boolean, true);
                case JsonValueKind.False:
                    return new JSONValue(JSONValueType.Boolean, false);
                default:
                    return new JSONValue(JSONValueType.Null, null);
            }
        }
    }
}
