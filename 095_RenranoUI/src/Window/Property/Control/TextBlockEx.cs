/*
 * TextBlock subclass whose static constructor calls DependencyProperty_.RegisterRenranoResources
 * with null and its own type before first use.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///ビュー用のリソースを持つテキストブロッククラス
    /// 
    public class TextBlockEx : TextBlock
    {
        static TextBlockEx()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(TextBlockEx));
        }
    }
}
