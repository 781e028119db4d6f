// Stand-in for StrangeIoC's SignalCommandBinder and CommandBinding (strange.extensions.command.impl): binds a key (a
// signal type) to commands; each dispatch of the context's signal instance makes, injects and executes new commands.
using System;
using System.Collections.Generic;
using strange.extensions.command.api;
using strange.extensions.injector.impl;
using strange.extensions.signal.impl;

namespace strange.extensions.command.impl
{
    /// <summary>
    /// Binds signal types and other keys to command types. AddKey makes the signal a singleton if
    /// needed and adds a listener. Each dispatch or ReactTo then reaches Run, which makes, injects
    /// and executes a fresh command of each bound type in order. A one-off binding is unbound
    /// before its commands run.
    /// </summary>
    public class SignalCommandBinder : ICommandBinder
    {
        private readonly InjectionBinder injectionBinder;
        private readonly List<CommandBinding> bindings = new List<CommandBinding>();
        private readonly Dictionary<Type, KeyValuePair<BaseSignal, CommandListener>> listening =
            new Dictionary<Type, KeyValuePair<BaseSignal, CommandListener>>();

        public SignalCommandBinder(InjectionBinder injectionBinder)
        {
            this.injectionBinder = injectionBinder;
        }

        public ICommandBinding Bind<T>()
        {
            return Bind(typeof(T));
        }

        public ICommandBinding Bind(object value)
        {
            CommandBinding binding = Find(value);
            return binding != null ? binding : new CommandBinding(this).Bind(value);
        }

        public ICommandBinding GetBinding<T>()
        {
            return Find(typeof(T));
        }

        public void ReactTo(object trigger)
        {
            ReactTo(trigger, null);
        }

        /// The data is the payload: an object[] of several values, or one value.
        public void ReactTo(object trigger, object data)
        {
            object[] payload = data == null ? new object[0] : data as object[] ?? new object[] { data };
            Type[] types = new Type[payload.Length];
            for (int i = 0; i < payload.Length; i++)
            {
                types[i] = payload[i] == null ? typeof(object) : payload[i].GetType();
            }
            Run(trigger, types, payload);
        }

        public void ReleaseCommand(ICommand command)
        {
            if (command.retain)
            {
                command.Release();
            }
        }

        /// A command is cancelled; any other key loses its binding.
        public void Stop(object key)
        {
            ICommand command = key as ICommand;
            if (command != null)
            {
                command.Cancel();
            }
            else
            {
                Unbind(key);
            }
        }

        public void Unbind(object key)
        {
            CommandBinding binding = Find(key);
            if (binding != null)
            {
                binding.keys.Remove(key);
                if (binding.keys.Count == 0)
                {
                    bindings.Remove(binding);
                }
            }
            Type type = key as Type;
            if (type != null && listening.ContainsKey(type))
            {
                listening[type].Key.RemoveCommandListener(listening[type].Value);
                listening.Remove(type);
            }
        }

        /// The context is gone: its commands stop listening to the (possibly cross-context) signals.
        public void OnRemove()
        {
            foreach (KeyValuePair<BaseSignal, CommandListener> pair in listening.Values)
            {
                pair.Key.RemoveCommandListener(pair.Value);
            }
            listening.Clear();
        }

        internal void AddKey(CommandBinding binding, object key)
        {
            if (!bindings.Contains(binding))
            {
                bindings.Add(binding);
            }
            binding.keys.Add(key);
            Type type = key as Type;
            if (type == null || !typeof(BaseSignal).IsAssignableFrom(type) || listening.ContainsKey(type))
            {
                return;
            }
            if (injectionBinder.GetBinding(type, null) == null)
            {
                injectionBinder.Bind(type).ToSingleton();
            }
            BaseSignal signal = (BaseSignal)injectionBinder.GetInstance(type, null);
            CommandListener listener = payload => Run(type, signal.GetTypes(), payload);
            signal.AddCommandListener(listener);
            listening[type] = new KeyValuePair<BaseSignal, CommandListener>(signal, listener);
        }

        private CommandBinding Find(object key)
        {
            foreach (CommandBinding binding in bindings)
            {
                if (binding.keys.Contains(key))
                {
                    return binding;
                }
            }
            return null;
        }

        private void Run(object key, Type[] types, object[] payload)
        {
            CommandBinding binding = Find(key);
            if (binding == null)
            {
                return;
            }
            if (binding.isOneOff)
            {
                Unbind(key);
            }
            // The commands run straight through in this one call. In StrangeIoC, a retained
            // command in a sequence holds back the next one until it is released. In this stub,
            // Retain does not pause the loop, and ReleaseCommand only clears the flag.
            foreach (Type type in binding.commands.ToArray())
            {
                ICommand command = (ICommand)Activator.CreateInstance(type);
                injectionBinder.Inject(command, types, payload, null);
                command.Execute();
                if (binding.isSequence && command.cancelled)
                {
                    break;
                }
            }
        }
    }

    public class CommandBinding : ICommandBinding
    {
        private readonly SignalCommandBinder binder;
        internal readonly List<object> keys = new List<object>();
        internal readonly List<Type> commands = new List<Type>();

        public CommandBinding(SignalCommandBinder binder)
        {
            this.binder = binder;
        }

        public bool isOneOff { get; set; }

        public bool isSequence { get; set; }

        public bool isPooled { get; set; }

        public ICommandBinding Once()
        {
            isOneOff = true;
            return this;
        }

        public ICommandBinding InParallel()
        {
            isSequence = false;
            return this;
        }

        public ICommandBinding InSequence()
        {
            isSequence = true;
            return this;
        }

        /// Only marks the binding: commands are not pooled here.
        public ICommandBinding Pooled()
        {
            isPooled = true;
            return this;
        }

        public ICommandBinding Bind<T>()
        {
            return Bind(typeof(T));
        }

        public ICommandBinding Bind(object key)
        {
            binder.AddKey(this, key);
            return this;
        }

        public ICommandBinding To<T>()
        {
            return To(typeof(T));
        }

        public ICommandBinding To(object o)
        {
            commands.Add((Type)o);
            return this;
        }

        public ICommandBinding ToName<T>()
        {
            return ToName(typeof(T));
        }

        /// <summary>
        /// In this stub the name argument is ignored and the binding stays unnamed, unlike
        /// StrangeIoC, where the binding takes the name.
        /// </summary>
        public ICommandBinding ToName(object o)
        {
            return this;
        }

        public ICommandBinding Named<T>()
        {
            return ToName(typeof(T));
        }

        public ICommandBinding Named(object o)
        {
            return ToName(o);
        }
    }
}
