/*
 * CheckBox subclass whose static constructor calls DependencyProperty_.RegisterRenranoResources
 * with null and its own type, once per application domain.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///グローバル設定画面用のチェックボックスクラス
    /// 
    public class CheckBoxEx : CheckBox
    {
        static CheckBoxEx()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(CheckBoxEx));
        }
    }
}
