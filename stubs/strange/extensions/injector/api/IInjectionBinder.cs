// Stand-in for StrangeIoC's strange.extensions.injector.api: the injection binder and binding interfaces.
using System;

namespace strange.extensions.injector.api
{
    public interface IInjectionBinder
    {
        IInjectionBinding Bind<T>();

        IInjectionBinding Bind(Type type);

        T GetInstance<T>();

        object GetInstance(Type type, object name);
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
