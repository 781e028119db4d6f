// Stand-in for StrangeIoC's InjectionBinder and InjectionBinding (strange.extensions.injector.impl): a context's
// bindings from type (and name) to a new instance, a singleton or a value, plus the cross-context bindings, and the
// injection of [Inject] properties.
using System;
using System.Collections.Generic;
using System.Reflection;
using strange.extensions.injector.api;

namespace strange.extensions.injector.impl
{
    /// <summary>
    /// Maps a type, and optionally a name, to a value, a singleton or a new instance. This
    /// context's bindings are searched newest first, then the shared cross-context list. Inject
    /// fills [Inject] properties from the payload, then the view, then these bindings. Each new
    /// instance is injected in turn, so a missing binding anywhere in the chain throws
    /// InjectionException.
    /// </summary>
    public class InjectionException : Exception
    {
        public InjectionException(string message) : base(message)
        {
        }
    }

    public class InjectionBinder : IInjectionBinder
    {
        /// CrossContext() bindings of every context, the latest first found; cleared when the first context goes.
        internal static readonly List<InjectionBinding> crossContextBindings = new List<InjectionBinding>();

        private readonly List<InjectionBinding> bindings = new List<InjectionBinding>();

        public IInjectionBinding Bind<T>()
        {
            return Bind(typeof(T));
        }

        public IInjectionBinding Bind(Type type)
        {
            InjectionBinding binding = new InjectionBinding(this, type);
            bindings.Add(binding);
            return binding;
        }

        public T GetInstance<T>()
        {
            return (T)GetInstance(typeof(T), null);
        }

        public object GetInstance(Type type, object name)
        {
            InjectionBinding binding = GetBinding(type, name);
            if (binding == null)
            {
                throw new InjectionException("InjectionBinder has no binding for " + Describe(type, name) + ".");
            }
            return binding.GetInstance();
        }

        /// This context's binding, else a cross-context one; the latest binding of the type and name wins.
        internal InjectionBinding GetBinding(Type type, object name)
        {
            InjectionBinding binding = Find(bindings, type, name);
            return binding != null ? binding : Find(crossContextBindings, type, name);
        }

        /// Sets every [Inject] property of the target: an unnamed one from the first unused payload value of its
        /// type (else the first of its type), else from the view (when its type fits), else from the bindings.
        internal void Inject(object target, Type[] payloadTypes, object[] payload, object view)
        {
            bool[] used = new bool[payload.Length];
            foreach (PropertyInfo property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                InjectAttribute inject = (InjectAttribute)Attribute.GetCustomAttribute(property, typeof(InjectAttribute), true);
                if (inject != null)
                {
                    property.SetValue(target, Resolve(target, property, inject.name, payloadTypes, payload, used, view));
                }
            }
        }

        private object Resolve(object target, PropertyInfo property, object name, Type[] payloadTypes, object[] payload,
            bool[] used, object view)
        {
            Type type = property.PropertyType;
            if (name == null)
            {
                int match = -1;
                for (int i = 0; i < payload.Length; i++)
                {
                    if (type.IsAssignableFrom(payloadTypes[i]) && (match < 0 || used[match] && !used[i]))
                    {
                        match = i;
                    }
                }
                if (match >= 0)
                {
                    used[match] = true;
                    return payload[match];
                }
                if (view != null && type.IsInstanceOfType(view))
                {
                    return view;
                }
            }
            InjectionBinding binding = GetBinding(type, name);
            if (binding == null)
            {
                throw new InjectionException("Binder cannot fulfill request: no binding for " + Describe(type, name)
                    + ", needed by " + target.GetType().FullName + "." + property.Name + ".");
            }
            return binding.GetInstance();
        }

        private static InjectionBinding Find(List<InjectionBinding> list, Type type, object name)
        {
            for (int i = list.Count - 1; i >= 0; i--)
            {
                if (list[i].key == type && Equals(list[i].name, name))
                {
                    return list[i];
                }
            }
            return null;
        }

        private static string Describe(Type type, object name)
        {
            return type.FullName + (name == null ? "" : " named " + name);
        }
    }

    public class InjectionBinding : IInjectionBinding
    {
        private readonly InjectionBinder binder;
        private Type concrete;
        private bool singleton;
        private bool hasValue;
        private object value;

        public InjectionBinding(InjectionBinder binder, Type key)
        {
            this.binder = binder;
            this.key = key;
        }

        public Type key { get; private set; }

        public object name { get; private set; }

        public IInjectionBinding To<T>()
        {
            concrete = typeof(T);
            return this;
        }

        public IInjectionBinding ToSingleton()
        {
            singleton = true;
            return this;
        }

        public IInjectionBinding ToValue(object o)
        {
            value = o;
            hasValue = true;
            return this;
        }

        public IInjectionBinding ToName(object o)
        {
            name = o;
            return this;
        }

        public IInjectionBinding CrossContext()
        {
            if (!InjectionBinder.crossContextBindings.Contains(this))
            {
                InjectionBinder.crossContextBindings.Add(this);
            }
            return this;
        }

        /// The value, the singleton (made and injected on first use) or a new injected instance.
        internal object GetInstance()
        {
            if (hasValue)
            {
                return value;
            }
            // This stub only uses a parameterless constructor and never calls [PostConstruct]
            // methods, unlike StrangeIoC, which can inject through a constructor and calls such
            // methods after injection.
            object instance = Activator.CreateInstance(concrete != null ? concrete : key);
            if (singleton)
            {
                value = instance;
                hasValue = true;
            }
            binder.Inject(instance, Type.EmptyTypes, new object[0], null);
            return instance;
        }
    }
}
