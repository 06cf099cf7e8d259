using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Base of bindable models: raises PropertyChanging and PropertyChanged around every change
    /// made through Set.
    /// </summary>
    public class ObservableObject : INotifyPropertyChanged, INotifyPropertyChanging
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises PropertyChanging; a subclass answers false to keep the old value.
        /// </summary>
        protected virtual bool RaisePropertyChanging(string propertyName)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
            return true;
        }

        protected virtual void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The same notice as RaisePropertyChanged, under the name the models of 089 call (their part rows also raise it
        /// on the search view model that lists them).
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Stores newValue in field and raises the change events for propertyName, unless the
        /// value is equal to the one held or RaisePropertyChanging refuses. True when it changed.
        /// </summary>
        protected bool Set<T>(string propertyName, ref T field, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue)) return false;
            if (!RaisePropertyChanging(propertyName)) return false;
            field = newValue;
            RaisePropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// As Set(propertyName, ref field, newValue), named after the calling property.
        /// </summary>
        protected bool Set<T>(ref T field, T newValue, [CallerMemberName] string propertyName = null)
        {
            return Set(propertyName, ref field, newValue);
        }

        /// <summary>
        /// As Set(propertyName, ref field, newValue), the property named by an expression (() => this.Name).
        /// </summary>
        protected bool Set<T>(System.Linq.Expressions.Expression<System.Func<T>> propertyExpression, ref T field, T newValue)
        {
            var member = propertyExpression.Body as System.Linq.Expressions.MemberExpression;
            return Set(member?.Member.Name, ref field, newValue);
        }
    }
}
