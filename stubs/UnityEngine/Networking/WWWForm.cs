// Stand-in for UnityEngine.WWWForm (Unity engine): form fields sent as application/x-www-form-urlencoded.
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine
{
    public class WWWForm
    {
        private readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        internal HttpContent ToContent()
        {
            // Always url-encoded here; Unity's WWWForm switches to multipart/form-data once binary
            // data is added.
            return new FormUrlEncodedContent(fields);
        }
    }
}
