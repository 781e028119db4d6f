using System;

namespace strange.extensions.command.api
{
	/// <summary>
	///     Predetermined keys in the context.
	/// </summary>
    [Serializable]
	public enum CommandKeys
	{
		/// Retreive the ICommandPool
		COMMAND_POOL
	}
}
