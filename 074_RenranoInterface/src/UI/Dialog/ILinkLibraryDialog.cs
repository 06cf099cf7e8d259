/*
 * Declares a library-update dialog whose read-only Selected flags cover symbol, attribute,
 * footprint-assignment and pin-attribute handling, with the link key, mapping attribute and
 * excluded references beside them; the static import supplies Ccm2LinkAttribute.
 */
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Web;
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品ライブラリ更新ダイアログ
    /// </summary>
    public interface ILinkLibraryDialog : IDialog, IDisposable, IFactoryProduct
    {
        HashSet<string> ExcludeRefs { get; }
        bool SelectedExcludeRefHead { get; }
        bool SelectedIsKeepFootprintAssign { get; }
        bool SelectedIsKeepPinAttribute { get; }
        Ccm2LinkAttribute SelectedLinkKey { get; }
        string SelectedMappingAttribute { get; }
        /// <summary>
        /// The update area is the one writable choice here, and its candidates come from
        /// UpdateAreas.
        /// </summary>
        string SelectedUpdateArea { get; set; }
        bool SelectedUpdateAttribute { get; }
        bool SelectedUpdateSymbol { get; }
        ObservableCollection<string> UpdateAreas { get; }
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
