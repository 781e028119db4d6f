// Stand-in for StrangeIoC's strange.extensions.context.api IContext and ContextKeys.
namespace strange.extensions.context.api
{
    public interface IContext
    {
        /// Gives a View its bound mediators.
        void AddView(object view);

        /// Removes (and destroys) the mediators of a View.
        void RemoveView(object view);

        /// Called when the context's ContextView is destroyed.
        void OnRemove();
    }

    public enum ContextKeys
    {
        CONTEXT_VIEW,
        CONTEXT_DISPATCHER
    }
}
