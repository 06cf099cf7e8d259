/*
 * Holds two flags for a dialog about unlinked symbols and unlinked footprints. Each setter passes
 * its backing field by reference, with the property's name constant, to ObservableObject.Set,
 * which assigns it and handles the change notification.
 */
using System.Reactive;
using Renrano.Data.IO;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 未リンクシンボル・未リンクフットパターンの表示状態
    /// </summary>
    public class WatchPartsLinkDialogViewModel : ObservableObject
    {
        #region 未リンクシンボル IsUnlinkedSymbol
        /// <summary>
        /// IsUnlinkedSymbolプロパティ の変更通知プロパティ名です。
        /// </summary>
        public const string IsUnlinkedSymbolPropertyName = "IsUnlinkedSymbol";


        /// <summary>
        /// The default is false, so the unlinked-symbol flag starts off.
        /// </summary>
        private bool _IsUnlinkedSymbol;

        public bool IsUnlinkedSymbol
        {
            get => _IsUnlinkedSymbol;
            set
            {
                // The name constant must match the property name for bindings to pick up the
                // change.
                Set( IsUnlinkedSymbolPropertyName, ref _IsUnlinkedSymbol, value );
            }
        }
        #endregion

        #region 未リンクフットパターン IsUnlinkedFootPrint
        /// <summary>
        /// IsUnlinkedFootPrintプロパティ の変更通知プロパティ名です。
        /// </summary>
        public const string IsUnlinkedFootPrintPropertyName = "IsUnlinkedFootPrint";


        /// <summary>
        /// The default is false, so the unlinked-footprint flag starts off.
        /// </summary>
        private bool _IsUnlinkedFootPrint;

        public bool IsUnlinkedFootPrint
        {
            get => _IsUnlinkedFootPrint;
            set
            {
                // The change is reported under IsUnlinkedFootPrintPropertyName, which matches this
                // property's name.
                Set( IsUnlinkedFootPrintPropertyName, ref _IsUnlinkedFootPrint, value );
            }
        }
        #endregion
        
    }
}
