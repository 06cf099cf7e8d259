/*
 * Base for one attribute row of a sheet property panel, built for either a schematic parent or a
 * PCB parent. The constructor that runs stores its parent and subscribes the row's own
 * PropertyChanged. Each change, such as a new Value, is then raised again through that parent's
 * OnPropertyChanged, with the row as sender. Derived rows supply the Attribute label and override
 * ReCalc to fill Value from the schematic data or the PCB objects.
 */
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Interface.UI.Window;
using System.ComponentModel;

namespace Renrano.UI.Window.Property.Control
{
    public abstract class AbstractSheetAttributeViewModel : Renrano.Utility.Wpf.ViewModelBase
    {
        public abstract string Attribute { get; }

        /// <summary>
        /// Only the field that matches the constructor used is set. The other stays null, and its
        /// forwarder is never subscribed.
        /// </summary>
        protected SheetAttributePropertyViewModel _schparent;
        protected PcbSheetAttributePropertyViewModel _pcbparent;

        public AbstractSheetAttributeViewModel
            (SheetAttributePropertyViewModel parent)
        {
            _schparent = parent;
            this.PropertyChanged +=
                Sch_AttributeViewModel_PropertyChanged;
        }

        public AbstractSheetAttributeViewModel
            (PcbSheetAttributePropertyViewModel parent)
        {
            _pcbparent = parent;
            this.PropertyChanged +=
                Pcb_AttributeViewModel_PropertyChanged;
        }

        private void Sch_AttributeViewModel_PropertyChanged
            (object sender, PropertyChangedEventArgs e)
        {
            _schparent?.OnPropertyChanged(sender, e);
        }

        private void Pcb_AttributeViewModel_PropertyChanged
            (object sender, PropertyChangedEventArgs e)
        {
            _pcbparent?.OnPropertyChanged(sender, e);
        }

        public virtual void ReCalc(DataManager dm)
        {
            Value = string.Empty;
        }

        public virtual void ReCalc(PCBObjects dm)
        {
            Value = string.Empty;
        }

        public const string ValueProperty = "Value";
        protected string _Value;

        public virtual string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                if (value == _Value)
                    return;

                _Value = value;
                OnPropertyChanged(ValueProperty);
            }
        }
    }
}
