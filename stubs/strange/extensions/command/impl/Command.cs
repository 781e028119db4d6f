// Stand-in for StrangeIoC's strange.extensions.command.impl.Command: a short-lived object the command binder makes,
// injects and executes.
using strange.extensions.command.api;

namespace strange.extensions.command.impl
{
    public class Command : ICommand
    {
        public bool IsClean { get; set; }

        public bool retain { get; private set; }

        public bool cancelled { get; set; }

        public object data { get; set; }

        public int sequenceId { get; set; }

        public virtual void Execute()
        {
            throw new CommandException(GetType().FullName + " must override Execute.", CommandExceptionType.EXECUTE_OVERRIDE);
        }

        public virtual void Retain()
        {
            retain = true;
        }

        public virtual void Release()
        {
            retain = false;
        }

        /// A failed command stops the commands after it in a sequence, as a cancelled one does.
        public virtual void Fail()
        {
            cancelled = true;
        }

        public virtual void Cancel()
        {
            cancelled = true;
        }
    }
}
