/*
 * Supplies the per-edit-mode faces of a multifaceted layer window. Each face property builds a new
 * layer window of the matching kind for the parent window every time it is read. GetModeFace
 * leaves the choice by EditType entirely to the base class.
 */
using System.Windows.Controls;

using Renrano.Interface.UI.Window;
using Renrano.Type;

namespace Renrano.UI.Window
{
    public class MultiLayerWindow : MultifacetedWindow, IMultiLayerWindow
    {
        public MultiLayerWindow(IRenranoWindow parentWindow) : base(parentWindow) { }

        protected override object SchFace => new LayerWindow(_parentWindow);

        protected override object PcbFace => new PCBLayerWindow(_parentWindow);

        protected override object SolidFace => new SolidLayerWindow(_parentWindow);

        protected override object DataSymbolFace => new DataSymbolLayerWindow(_parentWindow);

        protected override object GerberFace => new GerberLayerWindow(_parentWindow);

        protected override object GetModeFace(EditType type)
        {
            return base.GetModeFace(type);
        }
    }
}
