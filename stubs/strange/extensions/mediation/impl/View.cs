// Stand-in for StrangeIoC's strange.extensions.mediation.impl.View: a MonoBehaviour that registers with the context
// of its nearest ContextView ancestor (when that context starts, or in its own Awake, or in Start when it was parented
// later) and unregisters when destroyed.
using strange.extensions.context.api;
using strange.extensions.context.impl;
using UnityEngine;

namespace strange.extensions.mediation.impl
{
    public class View : MonoBehaviour
    {
        private IContext registeredContext;

        protected virtual void Awake()
        {
            RegisterWithContext();
        }

        protected virtual void Start()
        {
            RegisterWithContext();
        }

        protected virtual void OnDestroy()
        {
            if (registeredContext != null)
            {
                IContext context = registeredContext;
                registeredContext = null;
                context.RemoveView(this);
            }
        }

        /// Registers the view with this context, once (a starting context mediates its views before Launch).
        internal void RegisterWith(IContext context)
        {
            if (registeredContext == null)
            {
                registeredContext = context;
                context.AddView(this);
            }
        }

        private void RegisterWithContext()
        {
            if (registeredContext != null)
            {
                return;
            }
            for (Transform t = transform; t != null; t = t.parent)
            {
                ContextView contextView = t.GetComponent<ContextView>();
                if (contextView != null && contextView.context != null)
                {
                    RegisterWith(contextView.context);
                    return;
                }
            }
        }
    }
}
