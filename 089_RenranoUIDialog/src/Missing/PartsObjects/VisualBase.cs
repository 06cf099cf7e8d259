using System.Runtime.Serialization;
using System.Windows;

using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The look of a dialog model shown in a view (colours, enabled state, opacity, visibility): the members of
    /// IVisualBase, each announced through the entity's change notice. The factory hands it out as IVisualBase.
    /// </summary>
    [DataContract(Name = "VisualBase", Namespace = "http://schema.example/2011")]
    public class VisualBase : Entity, IVisualBase
    {
        private string _backgroundColor;
        private string _foregroundColor;
        private bool _isEnabled = true;
        private double _opacity = 1.0;
        private Visibility _visibility = Visibility.Visible;

        [DataMember]
        public virtual string BackgroundColor
        {
            get { return _backgroundColor; }
            set { Set(nameof(BackgroundColor), ref _backgroundColor, value); }
        }

        [DataMember]
        public virtual string ForegroundColor
        {
            get { return _foregroundColor; }
            set { Set(nameof(ForegroundColor), ref _foregroundColor, value); }
        }

        [DataMember]
        public virtual bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(nameof(IsEnabled), ref _isEnabled, value); }
        }

        [DataMember]
        public virtual double Opacity
        {
            get { return _opacity; }
            set { Set(nameof(Opacity), ref _opacity, value); }
        }

        [DataMember]
        public virtual Visibility Visibility
        {
            get { return _visibility; }
            set { Set(nameof(Visibility), ref _visibility, value); }
        }

        /// <summary>The name of the property the expression reads (() => Name gives "Name").</summary>
        protected static string GetPropName<T>(System.Linq.Expressions.Expression<System.Func<T>> property)
        {
            return ((System.Linq.Expressions.MemberExpression)property.Body).Member.Name;
        }

        void System.IDisposable.Dispose()
        {
            Dispose();
        }
    }
}
