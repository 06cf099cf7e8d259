// Stand-in for Microsoft.Xaml.Behaviors (not served): the Behavior base class, with the members
// this program's behaviors use.
using System;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    /// <summary>
    /// A piece of behaviour attached to one object. Attach records the object and calls
    /// OnAttached; Detach calls OnDetaching and forgets the object.
    /// </summary>
    public abstract class Behavior : DependencyObject
    {
        readonly Type associatedType;
        DependencyObject associatedObject;

        internal Behavior(Type associatedType)
        {
            this.associatedType = associatedType;
        }

        /// <summary>
        /// The object the behaviour is attached to, or null.
        /// </summary>
        protected DependencyObject AssociatedObjectBase => associatedObject;

        /// <summary>
        /// Attaches to dependencyObject, which must be of the behaviour's type. Attaching again
        /// to the same object does nothing; another object while attached throws.
        /// </summary>
        public void Attach(DependencyObject dependencyObject)
        {
            if (ReferenceEquals(dependencyObject, associatedObject)) return;
            if (associatedObject != null) throw new InvalidOperationException("The behavior is already attached to another object.");
            if (dependencyObject != null && !associatedType.IsInstanceOfType(dependencyObject))
                throw new InvalidOperationException($"The behavior attaches to {associatedType.Name} only.");
            associatedObject = dependencyObject;
            OnAttached();
        }

        /// <summary>
        /// Detaches from the current object.
        /// </summary>
        public void Detach()
        {
            if (associatedObject == null) return;
            OnDetaching();
            associatedObject = null;
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }
    }

    /// <summary>
    /// A behaviour for objects of type T.
    /// </summary>
    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected Behavior() : base(typeof(T)) { }

        /// <summary>
        /// The object the behaviour is attached to, or null.
        /// </summary>
        protected T AssociatedObject => (T)AssociatedObjectBase;
    }
}
