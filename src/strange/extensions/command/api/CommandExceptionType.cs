using strange.extensions.command.impl;

namespace strange.extensions.command.api
{
	/// A enumeration of possible exceptions around Command Mapping thrown as a CommandMappingException.
	public enum CommandExceptionType
	{
		/// Command overrode Execute on base Command.
		EXECUTE_OVERRIDE,
		/// No binding was found for the Command. 
		NULL_BINDING,
		/// Command constructor mismatch, with required parameters
		BAD_CONSTRUCTOR
	}
}
