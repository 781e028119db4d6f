// Stand-in for StrangeIoC's strange.extensions.injector.api: the injection binder and binding interfaces.
namespace strange.extensions.injector.api
{
    public interface IInjectionBinder
    {
        IInjectionBinding Bind<T>();

        T GetInstance<T>();
    }

    public interface IInjectionBinding
    {
        /// Each injection gets a new T (the bound type itself when To is not called).
        IInjectionBinding To<T>();

        /// One instance for every injection.
        IInjectionBinding ToSingleton();

        IInjectionBinding ToValue(object value);

        IInjectionBinding ToName(object name);

        /// Seen by every context, not only the one that made the binding.
        IInjectionBinding CrossContext();
    }
}
