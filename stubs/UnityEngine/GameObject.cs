// Stand-in for UnityEngine.GameObject (Unity engine): an object with components and an active flag,
// found by name or path; a template (prefab asset) is not live and gets no messages.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeFlag = true;
        internal bool isAsset;
        internal bool registered;
        internal SceneData sceneData;
        internal long seq;
        private Transform transformRef;
        private string goName;

        public GameObject(string name) : this(name, false, false)
        {
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        internal GameObject(string name, bool rect, bool asset)
        {
            goName = name;
            seq = EngineHost.NextSeq();
            isAsset = asset;
            transformRef = rect ? new RectTransform() : new Transform();
            transformRef.go = this;
            components.Add(transformRef);
            if (!asset)
            {
                EngineHost.Register(this, true);
            }
        }

        internal override string GetName()
        {
            return goName;
        }

        internal override void SetName(string value)
        {
            goName = value;
        }

        public Transform transform
        {
            get { return transformRef; }
        }

        public bool activeSelf
        {
            get { return activeFlag; }
        }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = transformRef; t != null; t = t.parentT)
                {
                    if (!t.go.activeFlag)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        internal bool IsLive
        {
            get { return !destroyed && !transformRef.root.go.isAsset; }
        }

        public void SetActive(bool value)
        {
            if (activeFlag == value)
            {
                return;
            }
            bool before = IsLive && activeInHierarchy;
            activeFlag = value;
            bool after = IsLive && activeInHierarchy;
            if (before != after)
            {
                EngineHost.ActiveChanged(this, after);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                if (componentType == typeof(RectTransform) && !(transformRef is RectTransform))
                {
                    transformRef = transformRef.ToRect();
                    components[0] = transformRef;
                }
                return transformRef;
            }
            Component c = AddComponentRaw(componentType);
            if (IsLive && activeInHierarchy)
            {
                EngineHost.Awaken(this);
            }
            return c;
        }

        internal Component AddComponentRaw(Type componentType)
        {
            if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
            {
                throw new ArgumentException("AddComponent: '" + componentType.FullName + "' is not a component type that can be added.");
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.go = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>()
        {
            return (T)(object)GetComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
            {
                if (type.IsInstanceOfType(c) && !c.destroyed)
                {
                    return c;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
            {
                if (c is T && !c.destroyed)
                {
                    list.Add((T)(object)c);
                }
            }
            return list.ToArray();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<GameObject> objects = new List<GameObject>();
            transformRef.Collect(objects, !includeInactive);
            List<T> list = new List<T>();
            foreach (GameObject o in objects)
            {
                if (includeInactive || o.activeInHierarchy)
                {
                    list.AddRange(o.GetComponents<T>());
                }
            }
            return list.ToArray();
        }

        // GameObject.Find: an active object by name, or by path ("a/b"; "/a/b" from a root only).
        public static GameObject Find(string name)
        {
            bool rootOnly = name.StartsWith("/");
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            foreach (GameObject go in EngineHost.LiveObjects())
            {
                if (go.goName != first || !go.activeInHierarchy || (rootOnly && go.transform.parentT != null))
                {
                    continue;
                }
                if (slash < 0)
                {
                    return go;
                }
                Transform t = go.transformRef.Find(path.Substring(slash + 1));
                if (t != null && t.go.activeInHierarchy)
                {
                    return t.go;
                }
            }
            return null;
        }
    }
}
