using System;
using System.Windows.Input;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Command of the view models: runs the given action, enabled while the given test answers true
    /// (always, without one). WPF asks again on CommandManager's requery and on RaiseCanExecuteChanged.
    /// </summary>
    public class RelayCommand : ICommand
    {
        readonly Action execute_;
        readonly Func<bool> canExecute_;
        EventHandler changed_;

        public RelayCommand(Action execute, Func<bool> canExecute = null)
        {
            execute_ = execute ?? throw new ArgumentNullException(nameof(execute));
            canExecute_ = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { changed_ += value; if (canExecute_ != null) CommandManager.RequerySuggested += value; }
            remove { changed_ -= value; if (canExecute_ != null) CommandManager.RequerySuggested -= value; }
        }

        public void RaiseCanExecuteChanged() => changed_?.Invoke(this, EventArgs.Empty);

        public bool CanExecute() => canExecute_ == null || canExecute_();

        public void Execute()
        {
            if (CanExecute()) execute_();
        }

        public bool CanExecute(object parameter) => CanExecute();

        public void Execute(object parameter) => Execute();
    }

    /// <summary>
    /// Command of the view models that takes a parameter of type T (the binding's CommandParameter).
    /// </summary>
    public class RelayCommand<T> : ICommand
    {
        readonly Action<T> execute_;
        readonly Func<T, bool> canExecute_;
        EventHandler changed_;

        public RelayCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            execute_ = execute ?? throw new ArgumentNullException(nameof(execute));
            canExecute_ = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { changed_ += value; if (canExecute_ != null) CommandManager.RequerySuggested += value; }
            remove { changed_ -= value; if (canExecute_ != null) CommandManager.RequerySuggested -= value; }
        }

        public void RaiseCanExecuteChanged() => changed_?.Invoke(this, EventArgs.Empty);

        public bool CanExecute(T parameter) => canExecute_ == null || canExecute_(parameter);

        public void Execute(T parameter)
        {
            if (CanExecute(parameter)) execute_(parameter);
        }

        bool ICommand.CanExecute(object parameter) => CanExecute(Cast(parameter));

        void ICommand.Execute(object parameter) => Execute(Cast(parameter));

        /// <summary>
        /// A null parameter of a value type (no binding yet) becomes its default.
        /// </summary>
        static T Cast(object parameter) => parameter == null ? default(T) : (T)parameter;
    }
}
