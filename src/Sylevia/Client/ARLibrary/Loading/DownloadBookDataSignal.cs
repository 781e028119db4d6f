/*
 * Signal with no parameters, dispatched to start downloading book data.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	public class DownloadBookDataSignal : Signal {}
}
