// Stand-in for StrangeIoC's signals (strange.extensions.signal.impl): typed listener lists. A dispatch calls a copy
// of the list, so listeners may be added or removed while it runs.
using System;
using System.Collections.Generic;

namespace strange.extensions.signal.impl
{
    /// A listener the command binder adds: it receives the payload as an array.
    internal delegate void CommandListener(object[] payload);

    public abstract class BaseSignal
    {
        private readonly List<Delegate> listeners = new List<Delegate>();

        /// The payload types, in order, as the signal declares them.
        public abstract Type[] GetTypes();

        internal void AddCommandListener(CommandListener listener)
        {
            Add(listener);
        }

        internal void RemoveCommandListener(CommandListener listener)
        {
            Remove(listener);
        }

        protected void Add(Delegate listener)
        {
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        protected void Remove(Delegate listener)
        {
            listeners.Remove(listener);
        }

        /// <summary>
        /// Here command listeners and typed listeners run together, in the order they were added.
        /// In StrangeIoC a signal's Dispatch calls its typed listeners first and its base (command)
        /// listeners after them.
        /// </summary>
        protected void Send(object[] payload, Action<Delegate> call)
        {
            foreach (Delegate listener in listeners.ToArray())
            {
                CommandListener command = listener as CommandListener;
                if (command != null)
                {
                    command(payload);
                }
                else
                {
                    call(listener);
                }
            }
        }
    }

    public class Signal : BaseSignal
    {
        public override Type[] GetTypes()
        {
            return Type.EmptyTypes;
        }

        public void AddListener(Action callback)
        {
            Add(callback);
        }

        public void RemoveListener(Action callback)
        {
            Remove(callback);
        }

        public void Dispatch()
        {
            Send(new object[0], listener => ((Action)listener)());
        }
    }

    public class Signal<T> : BaseSignal
    {
        public override Type[] GetTypes()
        {
            return new Type[] { typeof(T) };
        }

        public void AddListener(Action<T> callback)
        {
            Add(callback);
        }

        public void RemoveListener(Action<T> callback)
        {
            Remove(callback);
        }

        public void Dispatch(T t)
        {
            Send(new object[] { t }, listener => ((Action<T>)listener)(t));
        }
    }

    public class Signal<T, U> : BaseSignal
    {
        public override Type[] GetTypes()
        {
            return new Type[] { typeof(T), typeof(U) };
        }

        public void AddListener(Action<T, U> callback)
        {
            Add(callback);
        }

        public void RemoveListener(Action<T, U> callback)
        {
            Remove(callback);
        }

        public void Dispatch(T t, U u)
        {
            Send(new object[] { t, u }, listener => ((Action<T, U>)listener)(t, u));
        }
    }

    public class Signal<T, U, V> : BaseSignal
    {
        public override Type[] GetTypes()
        {
            return new Type[] { typeof(T), typeof(U), typeof(V) };
        }

        public void AddListener(Action<T, U, V> callback)
        {
            Add(callback);
        }

        public void RemoveListener(Action<T, U, V> callback)
        {
            Remove(callback);
        }

        public void Dispatch(T t, U u, V v)
        {
            Send(new object[] { t, u, v }, listener => ((Action<T, U, V>)listener)(t, u, v));
        }
    }
}
