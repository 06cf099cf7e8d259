/*
 * Holds one shared set of three dialog objects: a CommonFileDialog, a WinForms SaveFileDialog and
 * a FolderBrowserDialog. Callers set and read each of them through its property on the single
 * instance.
 */
using System;
using System.Windows.Forms;

using Microsoft.WindowsAPICodePack.Dialogs;

namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// アプリケーションで利用するダイアログのクラスです。
    /// </summary>
    public class RenranoDialog : IDisposable
    {
        private static RenranoDialog instance;
        private CommonFileDialog _RenranoDialog7;
        private SaveFileDialog _RenranoDialogX;
        private FolderBrowserDialog _RenranoOpenDialogX;

        /// <summary>
        /// RenranoDialogのインスタンスを取得します。
        /// </summary>
        public static RenranoDialog Instance
        {
            // Created on the first read and reused afterwards; the same instance is returned even
            // after Dispose.
            get
            {
                if (instance == null)
                {
                    instance = new RenranoDialog();
                }

                return instance;
            }
        }

        /// <summary>
        /// RenranoDialog7の設定を取得または設定します。
        /// </summary>
        public CommonFileDialog RenranoDialog7
        {
            get { return _RenranoDialog7; }
            set { _RenranoDialog7 = value; }
        }

        /// <summary>
        /// RenranoDialogXの設定を取得または設定します。
        /// </summary>
        public SaveFileDialog RenranoDialogX
        {
            get { return _RenranoDialogX; }
            set { _RenranoDialogX = value; }
        }

        /// <summary>
        /// RenranoOpenDialogXを取得または設定します。
        /// </summary>
        public FolderBrowserDialog RenranoOpenDialogX
        {
            get { return _RenranoOpenDialogX; }
            set { _RenranoOpenDialogX = value; }
        }

        /// <summary>
        /// Only drops the three references. The dialog objects are not disposed here, and the
        /// static instance keeps pointing at this object.
        /// </summary>
        void IDisposable.Dispose()
        {
            _RenranoDialog7 = null;
            _RenranoDialogX = null;
            _RenranoOpenDialogX = null;
        }
    }
}
