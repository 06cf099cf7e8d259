using System;
using System.Windows.Controls;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// Mode panel of the property palette for schematic documents (PropertyWindow creates it beside the board's
    /// PCBModeProperty; its rows are in no file). Shown while a schematic document is active; it names the command
    /// mode that is running, read again when the mode changes.
    /// </summary>
    public class SchModeProperty : SchPropertyControl
    {
        private readonly TextBlock _mode = new TextBlock();

        public SchModeProperty(IRenranoWindow window)
            : base(window, LM.GetResource(LM.String.Str_ModeSetting))
        {
            Content = _mode;
        }

        public override PropertyControlObserveType Type => PropertyControlObserveType.Schematic | PropertyControlObserveType.ModeChanged;

        public override void CreatePropety(IRenranoWindow frame)
        {
            SetPropertyValue();
        }

        public override void SetPropertyValue()
        {
            var document = MainFrame.DocumentManager.ActiveDrawingDocument as ISchDrawingDocument;
            IsVisible = document != null;
            Visibility = Bool2Visibility(IsVisible);
            if (!IsVisible) return;
            _mode.Text = document.LibraryManager.CommandManager.CurrentType.ToString();
        }
    }
}
