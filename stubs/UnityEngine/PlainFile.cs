// Stand-in for Unity's serialized scenes and prefabs (Unity engine): reads the plain form, one
// object per line ("PATH: Comp1, Comp2(member=value, ...)", "!" = starts inactive, "#" = comment),
// and builds the objects as a template (not live); member values are set before any Awake. A member that
// is a Material gets a new one of the shader named; a Bounds is "cx,cy,cz,sx,sy,sz".
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    internal sealed class PlainFile
    {
        private sealed class Comp
        {
            public string type;
            public readonly List<KeyValuePair<string, string>> members = new List<KeyValuePair<string, string>>();
        }

        private sealed class Entry
        {
            public string path;
            public bool inactive;
            public int line;
            public readonly List<Comp> comps = new List<Comp>();
        }

        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        private readonly List<Entry> entries = new List<Entry>();
        private readonly string origin;

        private PlainFile(string origin)
        {
            this.origin = origin;
        }

        internal static PlainFile Parse(string text, string origin)
        {
            PlainFile file = new PlainFile(origin);
            string[] lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string s = lines[i].Trim();
                if (s.Length == 0 || s[0] == '#')
                {
                    continue;
                }
                Entry e = new Entry();
                e.line = i + 1;
                if (s[0] == '!')
                {
                    e.inactive = true;
                    s = s.Substring(1).Trim();
                }
                int colon = s.IndexOf(':');
                e.path = (colon < 0 ? s : s.Substring(0, colon)).Trim().Trim('/');
                if (colon >= 0)
                {
                    ParseComponents(s.Substring(colon + 1), e);
                }
                file.entries.Add(e);
            }
            return file;
        }

        private static void ParseComponents(string s, Entry e)
        {
            int i = 0;
            while (i < s.Length)
            {
                while (i < s.Length && (s[i] == ',' || char.IsWhiteSpace(s[i])))
                {
                    i++;
                }
                int start = i;
                while (i < s.Length && s[i] != ',' && s[i] != '(')
                {
                    i++;
                }
                Comp c = new Comp();
                c.type = s.Substring(start, i - start).Trim();
                if (i < s.Length && s[i] == '(')
                {
                    i = ParseMembers(s, i + 1, c);
                }
                if (c.type.Length > 0)
                {
                    e.comps.Add(c);
                }
            }
        }

        // Reads "member=value, ..." up to the closing parenthesis; values may be quoted.
        private static int ParseMembers(string s, int i, Comp c)
        {
            StringBuilder key = new StringBuilder();
            StringBuilder value = new StringBuilder();
            bool inValue = false;
            bool quoted = false;
            while (i < s.Length)
            {
                char ch = s[i++];
                if (quoted)
                {
                    if (ch == '\\' && i < s.Length)
                    {
                        value.Append(s[i++]);
                    }
                    else if (ch == '"')
                    {
                        quoted = false;
                    }
                    else
                    {
                        value.Append(ch);
                    }
                    continue;
                }
                if (ch == '"' && inValue)
                {
                    quoted = true;
                }
                else if (ch == '=' && !inValue)
                {
                    inValue = true;
                }
                else if (ch == ',' || ch == ')')
                {
                    if (key.ToString().Trim().Length > 0)
                    {
                        c.members.Add(new KeyValuePair<string, string>(key.ToString().Trim(), value.ToString().Trim()));
                    }
                    key.Clear();
                    value.Clear();
                    inValue = false;
                    if (ch == ')')
                    {
                        break;
                    }
                }
                else if (inValue)
                {
                    value.Append(ch);
                }
                else
                {
                    key.Append(ch);
                }
            }
            return i;
        }

        // Builds every object of the file (not live, no messages), in file order.
        internal List<GameObject> Build()
        {
            Dictionary<string, GameObject> byPath = new Dictionary<string, GameObject>(StringComparer.Ordinal);
            List<GameObject> made = new List<GameObject>();
            List<KeyValuePair<Component, Comp>> assign = new List<KeyValuePair<Component, Comp>>();
            foreach (Entry e in entries)
            {
                GameObject go = Ensure(e.path, byPath, made);
                if (e.inactive)
                {
                    go.activeFlag = false;
                }
                foreach (Comp c in e.comps)
                {
                    Type t = ResolveType(c.type);
                    if (t == null || !typeof(Component).IsAssignableFrom(t))
                    {
                        Debug.LogError(origin + ":" + e.line + ": no component type '" + c.type + "'");
                        continue;
                    }
                    Component comp = typeof(Transform).IsAssignableFrom(t) ? go.AddComponent(t) : go.AddComponentRaw(t);
                    if (c.members.Count > 0)
                    {
                        assign.Add(new KeyValuePair<Component, Comp>(comp, c));
                    }
                }
            }
            foreach (KeyValuePair<Component, Comp> kv in assign)
            {
                foreach (KeyValuePair<string, string> m in kv.Value.members)
                {
                    try
                    {
                        SetMember(kv.Key, m.Key, m.Value, byPath);
                    }
                    catch (Exception ex)
                    {
                        Debug.LogError(origin + ": " + kv.Key.go.name + " " + kv.Value.type + "." + m.Key + ": " + ex.Message);
                    }
                }
            }
            return made;
        }

        private static GameObject Ensure(string path, Dictionary<string, GameObject> byPath, List<GameObject> made)
        {
            GameObject go;
            if (byPath.TryGetValue(path, out go))
            {
                return go;
            }
            int slash = path.LastIndexOf('/');
            GameObject parent = slash < 0 ? null : Ensure(path.Substring(0, slash), byPath, made);
            go = new GameObject(path.Substring(slash + 1), true, true);
            if (parent != null)
            {
                go.transform.Link(parent.transform, -1);
            }
            made.Add(go);
            byPath[path] = go;
            return go;
        }

        private static void SetMember(Component target, string member, string raw, Dictionary<string, GameObject> byPath)
        {
            Type t = target.GetType();
            // Only public fields and public settable properties can be named, and properties are
            // assigned through their setters. Unity's serialized data sets fields directly,
            // including private ones marked SerializeField, and never runs property setters.
            FieldInfo f = t.GetField(member, BindingFlags.Public | BindingFlags.Instance);
            PropertyInfo p = f == null ? t.GetProperty(member, BindingFlags.Public | BindingFlags.Instance) : null;
            if (f == null && (p == null || !p.CanWrite))
            {
                throw new MissingMemberException("no public settable member '" + member + "'");
            }
            object value = Convert(raw, f != null ? f.FieldType : p.PropertyType, byPath);
            if (f != null)
            {
                f.SetValue(target, value);
            }
            else
            {
                p.SetValue(target, value);
            }
        }

        private static object Convert(string raw, Type type, Dictionary<string, GameObject> byPath)
        {
            if (raw == "null" && !type.IsValueType)
            {
                return null;
            }
            if (type == typeof(string))
            {
                return raw;
            }
            if (type == typeof(Material))
            {
                // Each Material member gets its own new Material from Shader.Find, so two members
                // never share one. In a Unity scene, members that refer to the same material asset
                // share that asset.
                return new Material(Shader.Find(raw));
            }
            if (typeof(Object).IsAssignableFrom(type))
            {
                GameObject go;
                if (!byPath.TryGetValue(raw.Trim('/'), out go))
                {
                    throw new ArgumentException("no object '" + raw + "' in this file");
                }
                object o = type == typeof(GameObject) ? go : go.GetComponent(type);
                if (o == null)
                {
                    throw new ArgumentException("'" + raw + "' has no " + type.Name);
                }
                return o;
            }
            Type element = type.IsArray ? type.GetElementType() : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0] : null;
            if (element != null)
            {
                string[] parts = raw.Length == 0 ? new string[0] : raw.Split(new char[] { ',', ';' });
                IList list = type.IsArray ? Array.CreateInstance(element, parts.Length) : (IList)Activator.CreateInstance(type);
                for (int i = 0; i < parts.Length; i++)
                {
                    object v = Convert(parts[i].Trim(), element, byPath);
                    if (type.IsArray)
                    {
                        list[i] = v;
                    }
                    else
                    {
                        list.Add(v);
                    }
                }
                return list;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, raw, true);
            }
            if (type == typeof(Vector2) || type == typeof(Vector3) || type == typeof(Color) || type == typeof(Rect))
            {
                string[] s = raw.Split(',');
                float[] v = new float[4];
                for (int i = 0; i < s.Length && i < 4; i++)
                {
                    v[i] = float.Parse(s[i].Trim(), CultureInfo.InvariantCulture);
                }
                if (type == typeof(Vector2))
                {
                    return new Vector2(v[0], v[1]);
                }
                if (type == typeof(Vector3))
                {
                    return new Vector3(v[0], v[1], v[2]);
                }
                if (type == typeof(Color))
                {
                    return new Color(v[0], v[1], v[2], s.Length > 3 ? v[3] : 1f);
                }
                return new Rect(v[0], v[1], v[2], v[3]);
            }
            if (type == typeof(Bounds))
            {
                string[] b = raw.Split(',');
                Func<int, float> f = i => float.Parse(b[i].Trim(), CultureInfo.InvariantCulture);
                return new Bounds(new Vector3(f(0), f(1), f(2)), new Vector3(f(3), f(4), f(5)));
            }
            return System.Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
        }

        // Engine short names (UnityEngine and its sub-namespaces first, then any other component
        // of that name), or full names of the project's classes, in every loaded assembly.
        internal static Type ResolveType(string name)
        {
            Type found;
            lock (typeCache)
            {
                if (typeCache.TryGetValue(name, out found))
                {
                    return found;
                }
            }
            Type other = null;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (name.IndexOf('.') >= 0)
                {
                    found = a.GetType(name);
                    if (found != null)
                    {
                        break;
                    }
                    continue;
                }
                Type[] types;
                try
                {
                    types = a.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (Type t in types)
                {
                    if (t == null || t.Name != name || !typeof(Component).IsAssignableFrom(t))
                    {
                        continue;
                    }
                    if (t.Namespace == "UnityEngine" || (t.Namespace != null && t.Namespace.StartsWith("UnityEngine.")))
                    {
                        found = t;
                        break;
                    }
                    if (other == null)
                    {
                        other = t;
                    }
                }
                if (found != null)
                {
                    break;
                }
            }
            found = found ?? other;
            lock (typeCache)
            {
                typeCache[name] = found;
            }
            return found;
        }
    }
}
