namespace strange.extensions.command.api
{
	/// A Command abstraction. Command are intended to be short-lived discreet operations.
	public interface ICommand
	{
		/// Executes the command.
		void Execute();

		/// Rentains the commands so they do not get recycled by the pool.
		void Retain();

		/// Release a retained command so it can get recycled by the pool.
		void Release();

		/// Mark this command as failed
		void Fail();

		/// Mark this command as cancelled so further commands will not be executed
		void Cancel();

		/// Clean commands have no injections
		bool IsClean { get; set; }

		/// Returns <code>true</code> if the command is retained 
		bool retain { get; }

		/// Returns <code>true</code> when the command has been marked as cancelled 
		bool cancelled { get; set;}

		/// Enables data to be passed between sequenced commands
		object data { get; set; }
		
		/// A unique identifier used to identify this command within a SequenceCommand
		int sequenceId { get; set; }
	}
}
