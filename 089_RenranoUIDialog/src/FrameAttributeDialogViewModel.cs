/*
 * View model for the frame attribute dialog: the attribute list, the selected attribute, and how
 * many attributes are system attributes. Each setter returns early when the new value equals the
 * stored one, comparing by reference for the two object properties, and otherwise raises
 * OnPropertyChanged with the matching name constant. The dialog fills the list and keeps the
 * count, and its move rules treat that many leading rows as fixed.
 */
using System.Collections.ObjectModel;

using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    public class FrameAttributeDialogViewModel : ViewModelBase
    {
        #region CURRENT PROPERTIES

        /// <summary>
        /// One row of the list. The dialog sets IsSystemAttribute for names found in the predefined
        /// attribute dictionary, and sets ToolTip to either that entry's description or the name
        /// itself.
        /// </summary>
        public class AttributeInfo
        {
            public string Name { get; set; }
            public string ToolTip { get; set; }
            public bool IsSystemAttribute { get; set; }
        }

        #region Attributes

        public const string AttributesProperty = "Attributes";
        protected ObservableCollection<AttributeInfo> _Attributes;
        public virtual ObservableCollection<AttributeInfo> Attributes
        {
            get => this._Attributes;
            set
            {
                if ((object)value == (object)this._Attributes) return;
                this._Attributes = value;
                OnPropertyChanged(FrameAttributeDialogViewModel.AttributesProperty);
            }
        }

        #endregion

        #region SelectedAttribute

        public const string SelectedAttributeProperty = "SelectedAttribute";
        protected AttributeInfo _SelectedAttribute;
        public virtual AttributeInfo SelectedAttribute
        {
            get => this._SelectedAttribute;
            set
            {
                if ((object)value == (object)this._SelectedAttribute) return;
                this._SelectedAttribute = value;
                OnPropertyChanged(FrameAttributeDialogViewModel.SelectedAttributeProperty);
            }
        }

        #endregion
        
        #region NumberOfSystemAttribute

        public const string NumberOfSystemAttributesProperty = "NumberOfSystemAttributes";
        protected int _NumberOfSystemAttributes;
        public virtual int NumberOfSystemAttributes
        {
            get => this._NumberOfSystemAttributes;
            set
            {
                if (value == this._NumberOfSystemAttributes) return;
                this._NumberOfSystemAttributes = value;
                OnPropertyChanged(FrameAttributeDialogViewModel.NumberOfSystemAttributesProperty);
            }
        }

        #endregion

        #endregion
    }
}
