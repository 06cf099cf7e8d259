/*
 * Declares a dialog contract for picking two classes, read back as Class1 and Class2, from the
 * strings in Classes. DoOk returns a bool outcome.
 */
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 不整合解消ダイアログ(ClasstoClass)のインタフェース
    /// </summary>
    public interface ISelectClassToClassDialog : IDialog, IFactoryProduct
    {
        string Class1 { get; }
        string Class2 { get; }

        ObservableCollection<string> Classes { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
