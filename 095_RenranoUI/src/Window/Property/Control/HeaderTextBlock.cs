/*
 * TextBlock subclass for headers whose static constructor calls
 * DependencyProperty_.RegisterRenranoResources with null and its own type before first use.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///ビュー用のリソースを持つプロパティのテキストブロッククラス
    /// 
    public class HeaderTextBlock : TextBlock
    {
        static HeaderTextBlock()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(HeaderTextBlock));
        }
    }
}
