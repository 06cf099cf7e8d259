/*
 * Schematic drawing document that also exposes its view as a WPF FrameworkElement.
 */
using System.Windows;

namespace Renrano.Interface.UI.Document
{
    public interface IWpfDrawingDocument : ISchDrawingDocument
    {
        FrameworkElement WpfPicture { get; }
    }
}
