/*
 * Wraps a required action and an optional predicate as a WPF ICommand, so a view model can expose
 * command properties that buttons bind to; CanExecute is asked again whenever the command manager
 * raises RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace ConfigurationTool.Commands
{
    internal class RelayCommand : ICommand
    {
        private readonly Action<object> execute;
        private readonly Predicate<object> canExecute;

        public RelayCommand(Action<object> action) : this(action, null) { }
        public RelayCommand(Action<object> action, Predicate<object> condition)
        {
            // A null condition is allowed and leaves the command always enabled, but a null action
            // is rejected here.
            if (action == null)
                throw new ArgumentNullException("Need delegate to execute.");

            execute = action;
            canExecute = condition;
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
