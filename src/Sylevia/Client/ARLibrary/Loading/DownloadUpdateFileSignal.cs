using System.Collections.Generic;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	// format: Signal<Parameter1 type, Parameter2 type>
	public class DownloadUpdateFileSignal : Signal<List<HotUpdateFileModel.AssetItem>> {}
}
