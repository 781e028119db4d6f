// Stand-in for StrangeIoC's event dispatcher API (strange.extensions.dispatcher.eventdispatcher.api): the types EventCommand injects.
namespace strange.extensions.dispatcher.eventdispatcher.api
{
    public interface IEventDispatcher
    {
        void Dispatch(object eventType);

        void Dispatch(object eventType, object data);
    }

    public interface IEvent
    {
        object type { get; set; }

        object target { get; set; }

        object data { get; set; }
    }
}
