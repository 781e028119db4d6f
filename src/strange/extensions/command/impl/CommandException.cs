/*
 * An exception that carries a CommandExceptionType, so handlers can tell failure kinds apart.
 */
using System;
using strange.extensions.command.api;

namespace strange.extensions.command.impl
{
	public class CommandException : Exception
	{
		public CommandExceptionType type { get; set; }

		/// <summary>
		/// Leaves type at its default value, the first member, EXECUTE_OVERRIDE.
		/// </summary>
		public CommandException()
		{
		}

		public CommandException(string message, CommandExceptionType exceptionType) : base(message)
		{
			type = exceptionType;
		}
	}
}
