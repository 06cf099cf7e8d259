/*
 * Declares a footprint-update dialog whose read-only Selected properties, link key and excluded
 * reference set carry the user's choices, next to OK and cancel actions; the static import brings
 * Ccm2LinkAttribute into scope.
 */
using static Renrano.Data.IO.PartsCcm2IO;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// フットプリント更新ダイアログ
    /// </summary>
    public interface ILinkFootPrintDialog : IDialog, IDisposable, IFactoryProduct
    {
        HashSet<string> ExcludeRefs { get; }
        bool SelectedExcludeRefHead { get; }
        bool SelectedIsKeepAttributeText { get; }
        Ccm2LinkAttribute SelectedLinkKey { get;  }
        string SelectedMappingAttribute { get; }
        /// <summary>
        /// SelectedUpdateArea is the only choice callers can also set, and UpdateAreas holds the
        /// values it can take.
        /// </summary>
        string SelectedUpdateArea { get; set; }
        bool SelectedUpdateAttribute { get; }
        bool SelectedUpdateFootPrint { get;  }
        ObservableCollection<string> UpdateAreas { get; }
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
