// Stand-in for UnityEngine.Object (Unity engine): the base of every engine object, with Unity's
// "destroyed equals null" comparisons, Destroy at the end of the frame and Instantiate.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    public enum HideFlags
    {
        HideAndDontSave = 61
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    public class Object
    {
        internal bool destroyed;
        private string objectName = "";

        public string name
        {
            get { return GetName(); }
            set { SetName(value); }
        }

        public HideFlags hideFlags { get; set; }

        internal virtual string GetName()
        {
            return objectName;
        }

        internal virtual void SetName(string value)
        {
            objectName = value;
        }

        internal static bool IsNull(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        public static implicit operator bool(Object exists)
        {
            return !IsNull(exists);
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a);
            bool bn = IsNull(b);
            if (an || bn)
            {
                return an && bn;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            if (other != null && !(other is Object))
            {
                return false;
            }
            return this == (Object)other;
        }

        public override int GetHashCode()
        {
            return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public static void Destroy(Object obj)
        {
            Destroy(obj, 0f);
        }

        public static void Destroy(Object obj, float t)
        {
            if (!IsNull(obj))
            {
                EngineHost.QueueDestroy(obj, t);
            }
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in EngineHost.LiveObjects())
            {
                if (!go.activeInHierarchy)
                {
                    continue;
                }
                if (go is T)
                {
                    found.Add(go as T);
                }
                foreach (Component c in go.components)
                {
                    T tc = c as T;
                    if (tc != null && (!(c is Behaviour) || ((Behaviour)c).enabled))
                    {
                        found.Add(tc);
                    }
                }
            }
            return found.ToArray();
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            T[] all = FindObjectsOfType<T>();
            return all.Length > 0 ? all[0] : null;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original, null, false);
        }

        public static T Instantiate<T>(T original, Transform parent, bool worldPositionStays) where T : Object
        {
            return (T)Instantiate((Object)original, parent, worldPositionStays);
        }

        public static Object Instantiate(Object original)
        {
            return Instantiate(original, null, false);
        }

        public static Object Instantiate(Object original, Transform parent, bool worldPositionStays)
        {
            if (IsNull(original))
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            if (original is GameObject || original is Component)
            {
                GameObject source = original is GameObject ? (GameObject)original : ((Component)original).gameObject;
                Dictionary<Object, Object> map = new Dictionary<Object, Object>();
                GameObject copy = CopyTree(source, map);
                copy.name = source.name + "(Clone)";
                EngineHost.Attach(copy, parent, worldPositionStays);
                return map[original];
            }
            // Objects outside a hierarchy are copied shallowly here, so reference fields such as
            // arrays and lists are shared with the original. Unity instead copies the serialized
            // fields into the new object.
            Object clone = (Object)original.MemberwiseClone();
            clone.destroyed = false;
            clone.name = original.name + "(Clone)";
            return clone;
        }

        // Copies the hierarchy as Unity does: new objects and components, the values of their
        // fields, references into the copied hierarchy pointing at the copies; event and delegate
        // fields stay fresh (runtime listeners are not copied).
        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map)
        {
            List<GameObject> preorder = new List<GameObject>();
            source.transform.Collect(preorder, false);
            List<GameObject> bySeq = new List<GameObject>(preorder);
            bySeq.Sort((a, b) => a.seq.CompareTo(b.seq));
            foreach (GameObject o in bySeq)
            {
                GameObject c = new GameObject(o.name, o.transform is RectTransform, true);
                c.activeFlag = o.activeSelf;
                map[o] = c;
                map[o.transform] = c.transform;
                c.transform.CopyFrom(o.transform);
                foreach (Component oc in o.components)
                {
                    if (!(oc is Transform))
                    {
                        map[oc] = c.AddComponentRaw(oc.GetType());
                    }
                }
            }
            foreach (GameObject o in preorder)
            {
                if (o != source)
                {
                    ((Transform)map[o.transform]).Link((Transform)map[o.transform.parent], -1);
                }
            }
            foreach (GameObject o in preorder)
            {
                foreach (Component oc in o.components)
                {
                    if (!(oc is Transform))
                    {
                        CopyFields(oc, (Component)map[oc], map);
                    }
                }
            }
            return (GameObject)map[source];
        }

        private static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            if (from is Behaviour)
            {
                ((Behaviour)to).enabledFlag = ((Behaviour)from).enabledFlag;
            }
            for (Type t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != null; t = t.BaseType)
            {
                // Every instance field is copied, including private ones without SerializeField.
                // Unity's Instantiate copies only serialized fields and leaves the others at their
                // initial values.
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // UnityEvent fields are skipped, so the copy keeps the event its own
                    // initializer made, with no listeners. Unity copies the persistent listeners
                    // along with the other serialized data.
                    if (f.IsInitOnly || typeof(Delegate).IsAssignableFrom(f.FieldType) || typeof(UnityEventBase).IsAssignableFrom(f.FieldType))
                    {
                        continue;
                    }
                    object v = f.GetValue(from);
                    Type ft = f.FieldType;
                    // Only value types, strings, Object references and arrays or Lists of Objects
                    // are copied. Any other reference field, such as a List<int> or a serializable
                    // class, keeps the new component's initial value, whereas Unity copies
                    // serialized ones.
                    if (ft.IsValueType || ft == typeof(string))
                    {
                        f.SetValue(to, v);
                    }
                    else if (typeof(Object).IsAssignableFrom(ft))
                    {
                        f.SetValue(to, Remap(v, map));
                    }
                    else if (ft.IsArray && typeof(Object).IsAssignableFrom(ft.GetElementType()) && v != null)
                    {
                        Array src = (Array)v;
                        Array dst = Array.CreateInstance(ft.GetElementType(), src.Length);
                        for (int i = 0; i < src.Length; i++)
                        {
                            dst.SetValue(Remap(src.GetValue(i), map), i);
                        }
                        f.SetValue(to, dst);
                    }
                    else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && typeof(Object).IsAssignableFrom(ft.GetGenericArguments()[0]) && v != null)
                    {
                        IList dst = (IList)Activator.CreateInstance(ft);
                        foreach (object item in (IList)v)
                        {
                            dst.Add(Remap(item, map));
                        }
                        f.SetValue(to, dst);
                    }
                }
            }
        }

        private static object Remap(object v, Dictionary<Object, Object> map)
        {
            Object o = v as Object;
            Object mapped;
            if (!ReferenceEquals(o, null) && map.TryGetValue(o, out mapped))
            {
                return mapped;
            }
            return v;
        }
    }
}
