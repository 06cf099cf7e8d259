// What the schematic detail panel's text row may do with the selected objects' text: SchDetailProperty.ColorAndGeometryRows's
// CheckEditTextType answers it and each text row (SchDetailProperty.xaml.cs) shows itself only for its own kind.
namespace Renrano.UI.Window.Property.Control
{
    public enum EditTextKind
    {
        None,
        Viewer,
        Editable,
        Editable_MultiLine,
        Editable_Reference,
        AttributeText,
        AttributePin,
        AttributePinNoLabel,
        PinText,
    }
}
