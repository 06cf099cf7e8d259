/*
 * Base view models for meta properties, plus a collection type to hold them. Each meta property
 * forwards every one of its own PropertyChanged events to its parent through
 * OnPropertyChanged(sender, e), so the parent sees changes in any child. A null parent is allowed,
 * and then nothing is forwarded. Subclasses supply the attribute name and may override Value and
 * Update.
 */
using Renrano.Interface.UI.Document;
using Renrano.Utility.Wpf;
using System.ComponentModel;

namespace Renrano.UI.Window.Property.Control
{
    public class MetaPropertyViewModelCollection : ViewModelCollectionBase<AbstractMetaPropertyViewModel>
    {
       
        public MetaPropertyViewModelCollection() : base() { }
    }

    /// <summary>
    ///     メタプロパティのViewModelの基底クラス
    /// </summary>
    public abstract class AbstractMetaPropertyViewModel : ViewModelBase
    {
        /// <summary>
        ///     親
        /// </summary>
        protected MetaPropertyViewModel _parent;

        /// <summary>
        /// Same text as nameof(Value), for callers that compare property names.
        /// </summary>
        public const string ValueProperty = "Value";
        ///<inheritdoc cref="Value"/>
        protected string _Value;

        /// <summary>
        ///     メタ属性名
        /// </summary>
        public abstract string Attribute { get; }

        public AbstractMetaPropertyViewModel(MetaPropertyViewModel parent)
        {
            this._parent = parent;
            this.PropertyChanged += new PropertyChangedEventHandler(MetaPropertyViewModel_PropertyChanged);
        }

        private void MetaPropertyViewModel_PropertyChanged( object sender, PropertyChangedEventArgs e)
        {
            _parent?.OnPropertyChanged(sender, e);
        }
        public virtual void Update(IDocument doc)
        {
            // Clearing goes through the setter, so it notifies only when Value was not already the
            // empty string.
            this.Value = string.Empty;
        }
     
        /// <summary>
        ///     メタプロパティの値
        /// </summary>
        public virtual string Value
        {
            get { return _Value; }
            set
            {
                // Equal values raise no notification, so the parent is told only about real
                // changes.
                if (value == _Value)
                    return;
                _Value = value;
                this.OnPropertyChanged(nameof(Value));
            }
        }
    }
}
