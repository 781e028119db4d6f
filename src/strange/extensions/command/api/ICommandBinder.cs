using strange.framework.api;

namespace strange.extensions.command.api
{
/// <summary>
///     Supports the mapping of events to commands.
/// 
///     <example>
///     For example:
/// 
///         commandBinder.Bind("SOME_EVENT").To&lt;AppStartCommand>().To&lt;GameContext>();
///     or
///         commandBinder.Bind(AppEvent.START).To&lt;AppStartCommand>().Once();
///     </example>
/// </summary>
	public interface ICommandBinder : IBinder
	{
		/// Manually lauch a Command tied to an Event.
		/// The Event is created on the fly and will pass in the Parameter
		/// object as the Event's data payload.
		/// Passed in an enum, such as FooEvent.SOME_EVENT.
		void ReactTo(object trigger);

		/// Manually lauch a Command tied to an Event.
		/// The Event is created on the fly and will pass in both the Parameter
		/// and Data object as the Event's data payload.
		/// Passed in an enum, such as FooEvent.SOME_EVENT.
		void ReactTo(object trigger, object data);

		/// Releases any retained Command objects
		void ReleaseCommand(ICommand command); 

		/// Kills a Command before it finishes its life cycle. 
		/// This is particularly important for UnityContexts, when the View containing the
		/// Context - and thus the Command - is destroyed.
		///
		/// This is called automatically in UnityContext's OnDestroy function.
		void Stop(object key);

		/// Returns the Binding for the Command mapped to the Event.
		/// <returns><c>ICommandBinding</c>The binding for the Event</returns>
		ICommandBinding Bind<T>();

		/// Returns the Binding for the Command mapped to the Event.
		/// <returns><c>ICommandBinding</c>The binding for the Event</returns>
		ICommandBinding Bind(object value);

		/// Returns the Binding for the Command mapped to the Event.
		/// <returns><c>ICommandBinding</c>The binding for the Event</returns>
		ICommandBinding GetBinding<T>();
	}
}
