/*
 * Signal carrying a loading-scene state and its hint text to display.
 */
using Sylevia.Client.ARLibrary.Common;
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	public class ShowHintTextSignal : Signal<GlobalDefinition.StateInLoadingScene, string>{ }
}
