/*
 * Command base for work triggered by an event: the context dispatcher and the triggering event are
 * injected as properties.
 */
using strange.extensions.command.impl;
using strange.extensions.context.api;
using strange.extensions.dispatcher.eventdispatcher.api;

namespace strange.extensions.command.impl
{
	public class EventCommand : Command
	{
        [Inject(ContextKeys.CONTEXT_DISPATCHER)]
		public IEventDispatcher dispatcher { get; set; }

        [Inject]
		public IEvent evt { get; set; }	

		/// <summary>
		/// Both overrides only call the base method, so retain and release behave exactly as they
		/// do in Command.
		/// </summary>
		public override void Retain()
		{
			base.Retain();
		}
		
		public override void Release() 
		{
			base.Release();
		}	
	}
}
