// Stand-in for StrangeIoC's strange.framework.api IBinder and IBinding: the base of the command binder and its bindings.
namespace strange.framework.api
{
    public interface IBinder
    {
    }

    public interface IBinding
    {
    }
}
