/*
 * Declares a dialog that edits a list of BOM rows in BOMDatas, each wrapped in
 * ISelectPartTypeDialogInnerPartWrapper. DoOk and DoCancel return bool outcomes.
 */
using Renrano.Type;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品番号を挿入するダイアログのインターフェース
    /// </summary>
    public interface ISelectPartTypeDialog : IDialog, IFactoryProduct
    {
        ObservableCollection<ISelectPartTypeDialogInnerPartWrapper> BOMDatas { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }

    /// <summary>
    /// One row of BOMDatas: reference, value, footprint name, part number and PartType, each with a
    /// getter and a setter.
    /// </summary>
    public interface ISelectPartTypeDialogInnerPartWrapper : IFactoryProduct
    {
        string FootprintName { get; set; }

        string PartNumber { get; set; }

        PartType PartType { get; set; }

        string Reference { get; set; }

        string Value { get; set; }
    }
}
