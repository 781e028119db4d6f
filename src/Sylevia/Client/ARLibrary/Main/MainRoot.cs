using strange.extensions.context.impl;

namespace Sylevia.Client.ARLibrary.Main
{
	/// <summary>
	/// Context root of the persistent main scene; the scene switches run their coroutines on it.
	/// </summary>
	public class MainRoot : ContextView
	{
		void Awake ()
		{
			context = new MainContext (this);
		}
	}
}
