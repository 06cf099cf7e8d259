/*
 * Declares a row contract with editable Attribute, SheetName, Text and Visible values and a
 * read-only AttributeText and IDataCore. It also has an OnPropertyChanged method taking a property
 * name.
 */
using Renrano.Data;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IEditFrameAttributeDialogInnerRow : IFactoryProduct
    {
        string Attribute { get; set; }
        AttributeText AttributeText { get; }
        IDataCore Core { get; }
        string SheetName { get; set; }
        string Text { get; set; }
        bool Visible { get; set; }

        void OnPropertyChanged(string property_name);
    }
}
