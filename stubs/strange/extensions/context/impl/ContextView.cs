// Stand-in for StrangeIoC's strange.extensions.context.impl.ContextView: the MonoBehaviour on a context's root
// GameObject; its subclass makes the context in Awake, and destroying it removes the context.
using strange.extensions.context.api;
using UnityEngine;

namespace strange.extensions.context.impl
{
    public class ContextView : MonoBehaviour
    {
        public IContext context { get; set; }

        protected virtual void OnDestroy()
        {
            if (context != null)
            {
                context.OnRemove();
            }
        }
    }
}
