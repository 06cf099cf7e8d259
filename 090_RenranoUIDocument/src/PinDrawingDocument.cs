/*
 * Abstract drawing document that passes its parent window and data core unchanged to the base and
 * sets a fixed title color.
 */
using Renrano.Type;
using System.Windows.Media;
using Renrano.Interface.Manager;
using ViewModel = Renrano.Interface;

namespace Renrano.UI.Document
{
    public abstract class PinDrawingDocument : AbstractDrawingDocument
    {
        public PinDrawingDocument(ViewModel.UI.Window.IRenranoWindow parent,IDataCore lm) : base (parent,lm) { }

        /// <summary>
        /// Fixed RGB value shared by every subclass that does not override it again.
        /// </summary>
        public override Color TitleColor => Color.FromRgb(146,48,141);
    }
}
