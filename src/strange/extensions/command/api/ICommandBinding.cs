using strange.framework.api;

namespace strange.extensions.command.api
{
	/// <summary>
	/// 	A <c>Binding</c> between an event and one or more Commands.
	/// 
	/// 	Bindings are one-to-many, meaning that you can bind any number of
	/// 	Commands to a single event.
	///
	///     <example>
	///         For example:
    ///
    ///             commandBinder.Bind(SomeEvent.SOME_EVENT).To&lt;SomeEventCommand>().To&lt;AnotherEventCommand>()...
    ///     </example>
	/// </summary>
	public interface ICommandBinding : IBinding
	{
        /// Defines a single-shot binding. 
        /// The event will fire once only and the Binding will be discarded.
		ICommandBinding Once();
		/// <summary>
		/// True for a single-shot binding, which is discarded after its event fires once.
		/// </summary>
		bool isOneOff { get; set; }

		ICommandBinding InParallel();
		/// <summary>
		/// In a sequence, a cancelled command stops the commands after it from executing;
		/// isSequence reports whether this mode applies.
		/// </summary>
		ICommandBinding InSequence();

		/// <summary>
		/// Pooled commands are recycled unless retained, so each Retain needs a matching Release to
		/// return the command to the pool.
		/// </summary>
		ICommandBinding Pooled();
		bool isSequence { get; set; }
		bool isPooled { get; set; }

		/// Binds a key to the Binding List. 
		/// Useful when a Binding should bind a type and a key to the same value.
		ICommandBinding Bind<T>();
		/// <summary>
		/// Each method returns the binding itself, so calls can be chained.
		/// </summary>
		ICommandBinding Bind(object key);

		///Maps a value to be injected.
		ICommandBinding To<T>();
		/// <summary>
		/// Each call adds another value; one event can map to many commands.
		/// </summary>
		ICommandBinding To(object o);

		/// <summary>
		/// 	Explicitly gives the Binding a name.
		/// 	
		/// 	Named bindings create a new binding at the junction.
		/// 	Where a List point would resolve to the same object, a NamedKey on the same junction
		/// 	can resolve to a different object.
		/// 
		/// 	<example>
		///         For example:
		/// 
		/// 		props.Bind(List.FOO).To(1).To(2);
		/// 		props.Bind(List.FOO).ToName(Key.FIRST).To(10).To("a");
		/// 		props.Bind(List.FOO).ToName(Key.SECOND).To(20).To(true);
		/// 
		/// 		//getting FOO, unnamed, getts 1 and 2
		/// 		props.Get(List.FOO);
		/// 
		/// 		//getting FOO as Key.FIRST getts 10 and "a"
		/// 		//getting FOO as Key.SECOND getts 20 and true
		/// 		props.Get(List.FOO, Key.FIRST);
		/// 		props.Get(List.FOO, Key.SECOND);
		/// 	</example>
		/// </summary>
		ICommandBinding ToName<T>();
		ICommandBinding ToName(object o);

		/// <summary>
		/// 	Convenience method to add a <c>UnityEngine.GameObject</c> name to a Binding.
		/// 
		/// 	This method is exactly equivalent to <c>ToName</c> and is here only to make the code easier to read.
		/// </summary>
		ICommandBinding Named<T>();
		/// <summary>
		/// Same as ToName, so naming twice gives the same result either way.
		/// </summary>
		ICommandBinding Named(object o);
	}
}
