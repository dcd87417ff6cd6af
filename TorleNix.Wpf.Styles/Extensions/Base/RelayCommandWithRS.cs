using System;
using System.Windows.Input;

namespace TorleNix.Wpf.Extensions.Base
{
    /// <summary>
    /// ICommand over an Action&lt;object&gt;. CanExecuteChanged is raised only through
    /// RaiseCanExecuteChanged, by whoever knows the answer changed.
    /// </summary>
    public class RelayCommandWithRS : ICommand
    {
        private readonly Action<object> _execute;
        private readonly Func<object, bool> _canExecute;

        /// <param name="canExecute">Null means always enabled.</param>
        public RelayCommandWithRS(Action<object> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
