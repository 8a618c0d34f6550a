// Stand-in for Sisl.UI.Common.Commands.RelayCommand of the maker's shared library Sisl: a command
// that runs the action it was given with the command parameter; it can always run.
using System;
using System.Windows.Input;

namespace Sisl.UI.Common.Commands
{
    public class RelayCommand : ICommand
    {
        private readonly Action<object> execute;

        public RelayCommand(Action<object> execute)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            this.execute(parameter);
        }
    }
}
