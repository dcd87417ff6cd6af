using System;
using System.Reflection;

namespace TorleNix.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A Func&lt;T&gt; that does not keep its target alive: once the target is collected, Execute
    /// returns default(T). Targets are held as in <see cref="WeakAction{T}"/>.
    /// </summary>
    public class WeakFunc<T>
    {
        private readonly Func<T> _staticFunc;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<T> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        /// <summary>
        /// The function's result while its target is alive, default(T) after.
        /// </summary>
        public T Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            object target = _target.Target;
            return target == null
                ? default(T)
                : ((Func<T>)Delegate.CreateDelegate(typeof(Func<T>), target, _method))();
        }
    }
}
