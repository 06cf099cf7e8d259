/*
 * Defines a collection type for PrintNameViewModel along with the view model itself. The view
 * model holds one document name shown in a combo box and notifies through ViewModelBase when the
 * name changes.
 */
using System;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.GerberPrintDialogViewModel
{
    /// <summary>
    /// <see cref="PrintNameViewModel"/>のコレクション。
    /// </summary>
    public class PrintNameViewModeCollection : ViewModelCollectionBase<PrintNameViewModel>
    {

    }

    /// <summary>
    /// コンボボックス.ドキュメントから印刷対象のドキュメント名を
    /// 表示するためViewModel.
    /// </summary>
    public class PrintNameViewModel : ViewModelBase
    {
        /// <summary>
        /// Name.
        /// </summary>
        public const String NameProperty = "Name";

        /// <summary>
        /// Name.
        /// </summary>
        private String _Name;

        /// <summary>
        /// Name.
        /// </summary>
        public String Name
        {
            get { return this._Name; }
            set
            {
                // Strings compare by value here, so assigning equal text raises no notification.
                if (value == this._Name) return;
                this._Name = value;
                this.OnPropertyChanged(NameProperty);
            }
        }
    }
}
