using System;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	// format: Signal<Parameter1 type, Parameter2 type>
	public class GetHotUpdateFileSignal : Signal<string, Action<HotUpdateFileModel, string>> {}
}
