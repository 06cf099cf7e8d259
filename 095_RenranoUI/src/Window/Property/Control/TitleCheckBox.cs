/*
 * CheckBox subclass for titles whose static constructor calls
 * DependencyProperty_.RegisterRenranoResources with null and its own type.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///ビュー用のリソースを持つプロパティのチェックボックスクラス
    /// 
    public class TitleCheckBox : CheckBox
    {
        static TitleCheckBox()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(TitleCheckBox));
        }
    }
}
