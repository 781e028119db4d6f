// Stand-in for StrangeIoC's strange.extensions.pool.impl.Pool<T>: the type named by IPooledCommandBinder; nothing here pools.
namespace strange.extensions.pool.impl
{
    public class Pool<T>
    {
    }
}
