/*
 * Subclass of the library TextBoxEx whose static constructor calls
 * DependencyProperty_.RegisterRenranoResources with null and this type, once per domain.
 */
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// 
    ///グローバル設定画面用のテキストボックスクラス
    /// 
    public class TextBoxEx : Renrano.UserControlLibrary.TextBoxEx
    {
        static TextBoxEx()
        {
            DependencyProperty_.RegisterRenranoResources(null, typeof(TextBoxEx));
        }
    }
}
