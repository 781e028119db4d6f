using System;

namespace strange.extensions.context.api
{
	///An enumeration of events natively emitted and managed by Strange.
	[Serializable]
    public enum ContextEvent
    {
		///Dispatched by a Context to signal all contents instantiated, injected and constructed.
	    START
    }
}
