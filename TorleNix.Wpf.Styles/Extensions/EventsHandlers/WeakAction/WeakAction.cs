using System;
using System.Reflection;

namespace TorleNix.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An Action&lt;T&gt; that does not keep its target alive: once the target is collected,
    /// Execute does nothing. A static method is held as it is. A lambda that captures locals has a
    /// closure object as its target, which only this holds, so pass a method of a live object.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _staticAction;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        /// <summary>
        /// Runs the action with the parameter while its target is alive.
        /// </summary>
        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            object target = _target.Target;
            if (target != null)
            {
                ((Action<T>)Delegate.CreateDelegate(typeof(Action<T>), target, _method))(parameter);
            }
        }
    }
}
