/*
 * Border subclass whose static constructor calls DependencyProperty_.RegisterRenranoResources
 * once, with null and its own type, before any instance exists.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///ビュー用のリソースを持つボーダークラス
    /// 
    public class BorderEx : Border
    {
        static BorderEx()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(BorderEx));
        }
    }
}
