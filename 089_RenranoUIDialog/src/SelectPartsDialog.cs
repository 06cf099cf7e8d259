/*
 * Wraps the parts-opening dialog in read mode to select a library, symbol, footprint or other part
 * object. It registers a validator that loads the object at the chosen path and rejects it if its
 * type does not match the dialog's sub type. When TouchUnknowPath is set, _edit_object_header
 * rewrites the chosen headers' paths, and the same flag goes to the conflict check, which runs
 * only for Qdb, Ccm2 or library-cache sources. IsApprovedLatest reports whether the current search
 * source is Ccm2 with approved selection in use.
 */
using System;
using System.IO;

using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Qualenix.Infrastructure;
using Renrano.Data;

namespace Renrano.UI.Dialog
{
    public class SelectPartsDialog : OpenPartsDialog, ISelectPartsDialog
    {
        public bool IsApprovedLatest
        {
            get
            {
                // The null-conditional compared with true yields false when no search
                // implementation is selected, instead of throwing.
                return (_vm.SelectedSearchImpl?.IsCcm2 == true &&
                    _vm.SelectedSearchImpl.UseSelectedApproved);
            }
        }

        public bool TouchUnknowPath { get; set; }

        /// <summary>
        /// Converts the edit type into a header sub type and defers to the sub-type constructor.
        /// </summary>
        public SelectPartsDialog(EditType edit_type) : this(Header.EditType2SubType(edit_type)) { }

        public SelectPartsDialog(Header.SubTypes sub_type) : base(sub_type, FileAccess.Read)
        {
            Title = System.Renrano_.Message(System.LM.String._999_Select_parts);            

            AddCustomValidator(() => _is_loadable_object());
        }

        public SelectPartsDialog(Header ioheader) : base(ioheader, FileAccess.Read)
        {
            Title = System.Renrano_.Message(System.LM.String._999_Select_parts);

            AddCustomValidator(() => _is_loadable_object());
        }

        protected override void _check_if_conflict_found_and_confirm(string path)
        {
            // The base override is not called, so for any other source no conflict check runs
            // here.
            if ((_vm.QdbMasterVisible) ||
                (_vm.Ccm2Visible) ||
                (_vm.UseLibraryCache))
            {
                // 確認を行ないたいが、Qdb、Ccm2、ライブラリキャッシュは置いておく
                // 虚の存在チェックのみは行なう
                Data.IO.Parts.IfConflictFoundAndConfirm(path, true, TouchUnknowPath);
            }
        }

        protected override void _edit_object_header(PartsBase header, PartsBase[] headers)
        {
            // When TouchUnknowPath is set, each chosen path is rewritten with the unknown spatial
            // so it no longer names a fixed location.
            if (TouchUnknowPath)
            {
                if (header != null)
                {
                    var qhead = Header.Create(header.Path);
                    qhead.TouchSpatial(Header.Spatials.unknown);
                    header.Path = qhead.Path;
                }
                if (headers != null)
                {
                    // Each element is handled as a RequestBase; a null array is skipped, and
                    // header and headers are handled independently.
                    foreach (RequestBase h in headers)
                    {
                        var qhead = Header.Create(h.Path);
                        qhead.TouchSpatial(Header.Spatials.unknown);
                        h.Path = qhead.Path;
                    }
                }
            }
        }
        protected override void _command_binding_can_ok(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            base._command_binding_can_ok(sender, e);
            if (e.CanExecute)
            {
                if (_vm is null)
                {
                    // 目的クラスのデータコンテキストにVMが紐づけされていないとき
                    return;
                }
                // Only reads SelectedSearchImpl and discards it; e.CanExecute stays as the base
                // set it.
                _ = _vm.SelectedSearchImpl;
            }
        }

        /// <summary>
        /// 指定したパスに位置するオブジェクトが読み込み可能なものと同種であるか返します。
        /// </summary>
        /// <returns>読み込み可能ならばTrueを、そうでない場合はFalseを返します。</returns>
        private bool _is_loadable_object()
        {
            string path = ObjectHeader.Path;
            // Falls back to DefaultIO when no search implementation is selected or it returns no
            // custom IO.
            var provider = this._vm.SelectedSearchImpl?.GetCustomIO() ?? Data.IO.Parts.DefaultIO;
            var obj = Data.IO.Parts.At(path, provider);
            // Sub types other than libraries, symbols and foot_prints are accepted without a type
            // check.
            bool loadable = true;
            // If At returns null, every is-test fails, so the three checked sub types reject the
            // path.
            if(_ioheader.SubType == Header.SubTypes.libraries)
            {
                loadable = obj is Renrano.Data.Library;
            }
            else if (_ioheader.SubType == Header.SubTypes.symbols)
            {
                loadable = obj is Renrano.Data.Symbol;
            }
            else if (_ioheader.SubType == Header.SubTypes.foot_prints)
            {
                loadable = obj is FootPrint;
            }

            // The error message is shown here, so the caller only sees false.
            if (!loadable)
                MessageDialog.Show(System.Renrano_.Message(System.LM.Message._130_cannot_open_the_specified_file_), MessageDialog_CaptionType.Error);

            return loadable;
        }
        #region IDialog (Initialize)
        /// <summary>
        /// ダイアログの戻り値を取得/設定します
        /// </summary>
        bool? Interface.UI.IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }
        #endregion IDialog (Initialize)
    }
}
