// Stand-in for StrangeIoC's strange.extensions.context.impl.MVCSContext (with signal commands): owns the injection,
// command and mediation binders of one ContextView; binds CONTEXT_VIEW, calls mapBindings, mediates every View
// already under the context view (inactive ones too), then calls Launch.
using strange.extensions.command.api;
using strange.extensions.command.impl;
using strange.extensions.context.api;
using strange.extensions.injector.api;
using strange.extensions.injector.impl;
using strange.extensions.mediation.impl;
using UnityEngine;

namespace strange.extensions.context.impl
{
    public class MVCSContext : IContext
    {
        /// The first context made; when it is removed (or its view is found gone, as after an engine restart,
        /// which destroys without messages), the cross-context bindings go.
        public static MVCSContext firstContext { get; private set; }

        private readonly InjectionBinder injector = new InjectionBinder();
        private readonly SignalCommandBinder commands;
        private readonly MediationBinder mediation;

        public MVCSContext(MonoBehaviour view)
        {
            if (firstContext != null && !firstContext.contextView)
            {
                firstContext.OnRemove();
            }
            if (firstContext == null)
            {
                firstContext = this;
            }
            commands = new SignalCommandBinder(injector);
            mediation = new MediationBinder(injector);
            contextView = view.gameObject;
            injector.Bind<GameObject>().ToValue(contextView).ToName(ContextKeys.CONTEXT_VIEW);
            mapBindings();
            foreach (View v in contextView.GetComponentsInChildren<View>(true))
            {
                v.RegisterWith(this);
            }
            Launch();
        }

        public GameObject contextView { get; private set; }

        public IInjectionBinder injectionBinder
        {
            get { return injector; }
        }

        public ICommandBinder commandBinder
        {
            get { return commands; }
        }

        public MediationBinder mediationBinder
        {
            get { return mediation; }
        }

        protected virtual void mapBindings()
        {
        }

        public virtual void Launch()
        {
        }

        public void AddView(object view)
        {
            mediation.Add((View)view);
        }

        public void RemoveView(object view)
        {
            mediation.Remove((View)view);
        }

        public virtual void OnRemove()
        {
            commands.OnRemove();
            if (firstContext == this)
            {
                firstContext = null;
                InjectionBinder.crossContextBindings.Clear();
            }
        }
    }
}
