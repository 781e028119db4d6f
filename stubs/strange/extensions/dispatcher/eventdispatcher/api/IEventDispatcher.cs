// Stand-in for StrangeIoC's event dispatcher API (strange.extensions.dispatcher.eventdispatcher.api): the types EventCommand injects.
namespace strange.extensions.dispatcher.eventdispatcher.api
{
    public interface IEventDispatcher
    {
    }

    public interface IEvent
    {
    }
}
