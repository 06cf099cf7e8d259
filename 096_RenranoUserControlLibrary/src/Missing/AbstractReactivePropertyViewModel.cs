using System;
using System.ComponentModel;
using System.Reactive.Disposables;
using Reactive.Bindings;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Base of the view models built on reactive properties: the constructor creates the properties
    /// (_create_property) and then the commands (_create_command), which may read those properties; everything
    /// a view model adds to _cd is disposed with it.
    /// </summary>
    public abstract class AbstractReactivePropertyViewModel : INotifyPropertyChanged, IDisposable
    {
        protected readonly CompositeDisposable _cd = new CompositeDisposable();

        /// <summary>Set once the user has changed something the view model holds (the dialogs ask before dropping edits).</summary>
        public ReactiveProperty<bool> IsEdit { get; } = new ReactiveProperty<bool>(false);

        public event PropertyChangedEventHandler PropertyChanged;

        protected AbstractReactivePropertyViewModel()
        {
            _create_property();
            _create_command();
        }

        protected virtual void _create_property() { }

        protected virtual void _create_command() { }

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual void Dispose()
        {
            _cd.Dispose();
        }
    }
}
