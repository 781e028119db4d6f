// Stand-in for StrangeIoC's MediationBinder and MediationBinding (strange.extensions.mediation.impl): binds a View type
// to mediator types; adds, injects and registers them on a view, and removes them when the view goes.
using System;
using System.Collections.Generic;
using strange.extensions.injector.impl;
using UnityEngine;

namespace strange.extensions.mediation.impl
{
    public class MediationBinder
    {
        private readonly InjectionBinder injectionBinder;
        private readonly List<MediationBinding> bindings = new List<MediationBinding>();
        private readonly Dictionary<View, List<Mediator>> mediators = new Dictionary<View, List<Mediator>>();

        public MediationBinder(InjectionBinder injectionBinder)
        {
            this.injectionBinder = injectionBinder;
        }

        public MediationBinding Bind<T>()
        {
            MediationBinding binding = new MediationBinding(typeof(T));
            bindings.Add(binding);
            return binding;
        }

        /// Adds each mediator bound to the view's type to its GameObject, injects it (the view included) and
        /// calls OnRegister.
        internal void Add(View view)
        {
            List<Mediator> list = new List<Mediator>();
            mediators[view] = list;
            foreach (MediationBinding binding in bindings.ToArray())
            {
                if (binding.key != view.GetType())
                {
                    continue;
                }
                foreach (Type type in binding.mediators)
                {
                    Mediator mediator = (Mediator)view.gameObject.AddComponent(type);
                    list.Add(mediator);
                    injectionBinder.Inject(mediator, Type.EmptyTypes, new object[0], view);
                    mediator.OnRegister();
                }
            }
        }

        /// Calls OnRemove on the view's mediators (once) and destroys them.
        internal void Remove(View view)
        {
            List<Mediator> list;
            if (!mediators.TryGetValue(view, out list))
            {
                return;
            }
            mediators.Remove(view);
            foreach (Mediator mediator in list)
            {
                mediator.OnRemove();
                if (mediator != null)
                {
                    UnityEngine.Object.Destroy(mediator);
                }
            }
        }
    }

    public class MediationBinding
    {
        internal readonly Type key;
        internal readonly List<Type> mediators = new List<Type>();

        public MediationBinding(Type key)
        {
            this.key = key;
        }

        public MediationBinding To<T>()
        {
            mediators.Add(typeof(T));
            return this;
        }
    }
}
