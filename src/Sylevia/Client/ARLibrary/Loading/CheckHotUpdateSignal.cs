/*
 * Signal with no parameters, dispatched to start a hot update check.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	public class CheckHotUpdateSignal : Signal{ }
}
