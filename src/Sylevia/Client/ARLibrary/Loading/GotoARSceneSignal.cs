/*
 * Signal with no parameters, dispatched to move to the AR scene.
 */
using strange.extensions.signal.impl;

namespace Sylevia.Client.ARLibrary.Loading
{
	public class GotoARSceneSignal : Signal {}
}
