using strange.extensions.context.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
    /// <summary>
    /// Context root of the loading scene; the download, update and scene-switch work runs its
    /// coroutines on it.
    /// </summary>
    public class LoadingRoot : ContextView
    {
        void Awake()
        {
            context = new LoadingContext(this);
        }
    }
}
