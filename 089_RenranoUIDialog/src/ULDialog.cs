/*
 * Hosts a single web view window and turns the archives it downloads into import or placement
 * commands. The static DoOpen, DoClose and SetVisibility methods share _instance: DoOpen
 * re-activates a visible instance and otherwise creates and shows a new one, while hidden
 * instances or ones without a window handle are dropped. IsDownloadURL accepts only absolute HTTPS
 * URLs on one fixed host. OnDownloaded hands the saved file to action_ul_download, which unzips it
 * into a temporary directory and takes the first JSON file found. That file is imported, or, for
 * archives whose name starts with a string-table prefix, placed into the active document.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using System.IO;
using System.IO.Compression;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Document;
using Renrano.Utility.IO;
using Path = System.IO.Path;
using Directory = System.IO.Directory;

namespace Renrano.UI.Dialog
{
    public class ULDialog : WebViewDialog, IULDialog
    {
        /// <summary>
        /// Holds at most one dialog. It can refer to a closed or hidden window until one of the
        /// static methods clears it.
        /// </summary>
        private static ULDialog _instance;
        /// <summary>
        /// 唯一のIndustrialLibraryDialogのインスタンスを取得
        /// </summary>
        /// <returns></returns>
        public static ULDialog GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// 唯一のIndustrialLibraryDialogの起動
        /// </summary>
        /// <param name="mainframe"></param>
        public static void DoOpen(IRenranoWindow mainframe)
        {
            try
            {
                // The loop body always exits on its first pass, so it acts as a single if test.
                while (_instance != null)
                {
                    if (_instance.IsVisible)
                    {
                        _instance.Activate();
                        return;
                    }
                    else
                    {
                        // A non-visible instance is discarded rather than shown again, so a fresh
                        // window is created below.
                        _instance = null;
                        break;
                    }
                }
                _instance = new ULDialog(mainframe, true);
                _instance.Show();
            }
            catch (System.Resources.MissingManifestResourceException)
            {
                // A missing manifest resource gets a specific warning. Any other exception goes to
                // the generic handler.
                MessageDialog.Show(Renrano_.Message(LM.Message.UI_DLG_ULDIALOG_FAIL_CALLING_IL), MessageDialog_CaptionType.Warning);
            }
            catch (Exception exception)
            {
                ExceptionTool.Trap_ShowMessage(exception);
            }
        }

        /// <summary>
        /// 唯一のIndustrialLibraryDialogの終了
        /// </summary>
        public static void DoClose()
        {
            // Runs at most once; the field is cleared afterwards whether or not an instance
            // existed.
            while (_instance != null)
            {
                _instance.Close();
                break;
            }
            _instance = null;
        }

        /// <summary>
        /// IndustrialLibraryDialogの可視性を変更
        /// </summary>
        /// <param name="visible"></param>
        public static void SetVisibility(bool visible)
        {
            if (_instance != null)
            {
                try
                {
                    // A zero handle is taken to mean the window no longer exists, so the field is
                    // cleared. The field is also cleared when setting Visibility throws. Hiding
                    // uses Hidden, not Collapsed.
                    if (_instance.Hwnd != System.IntPtr.Zero)
                    {
                        _instance.Visibility = visible ? Visibility.Visible : Visibility.Hidden;
                    }
                    else
                    {
                        _instance = null;
                    }
                }
                catch (Exception)
                {
                    _instance = null;
                }
            }
        }

        /// <summary>
        /// DoOpen always passes useDownload as true. The default size is 1050×800 with a minimum of
        /// 635×565, and the start URL comes from a resource string.
        /// </summary>
        private ULDialog(IRenranoWindow mainframe, bool useDownload) : base(mainframe, useDownload)
        {
            base.Title = "IndustrialLibrary";
            base.Padding = new System.Windows.Thickness(0);
            base.DefaultHeight = 800;
            base.DefaultWidth = 1050;
            base.MinHeight = 565;
            base.MinWidth = 635;
            URL = LM.GetResource(LM.String.AddInUrl);
        }

        /// <summary>
        /// ダウンロード時の動作
        /// </summary>
        protected override void OnDownloaded(string path)
        {
            // Returning early here skips action_ul_download, so the downloaded file is not
            // deleted.
            if (string.IsNullOrEmpty(path))
                return;
            if (System.Windows.Application.Current == null)
                return;
            action_ul_download(path);
        }

        protected override bool IsDownloadURL(string path)
        {
            Uri uri;
            // An http URL to the accepted host is rejected by the scheme test, and a relative path
            // fails TryCreate. Host matching ignores case.
            if (Uri.TryCreate(path, UriKind.Absolute, out uri)
                && uri.Scheme == Uri.UriSchemeHttps
                && string.Equals(uri.Host, "downloads.vendor.example", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            return false;
        }
        private void action_ul_download(string path)
        {
            string tmpDir;
            try
            {
                // Disposing the temporary directory at the end of the using block covers the early
                // returns below as well.
                using (TemporaryDirectory tempDir = new TemporaryDirectory())
                {
                    tmpDir = tempDir.BaseDir;
                    string json_file_dir = string.Empty;
                    // Archives whose file name starts with string-table entry 113016 need a target
                    // document. All other archives go straight to import.
                    if (Path.GetFileName(path).StartsWith(StringTable.GetString(113016)))
                    {
                        if (this.HasEditableDocument)
                        {
                            var doc = _mainFrame.DocumentManager.ActiveDocument as IDrawingDocument;
                            json_file_dir = doc.DocumentPath;
                            // A schematic belonging to a ghost project is refused with a warning,
                            // and nothing is extracted.
                            if (doc.DocumentType.ToBitType() == EditType.BitType.Schematic && doc.ParentProject != null && doc.ParentProject.IsGhost)
                            {
                                MessageDialog.Show(Renrano_.Message(LM.Message.UI_DLG_ULDIALOG_FAIL_ON_GHOSTFILE), MessageDialog_CaptionType.Warning);
                                return;
                            }
                        }
                        // Covers both cases: no editable document, and an editable document whose
                        // path is empty.
                        if (string.IsNullOrEmpty(json_file_dir))
                        {
                            MessageDialog.Show(Renrano_.Message(LM.Message.UI_DLG_ULDIALOG_FAIL_ON_NOSCHCADC), MessageDialog_CaptionType.Warning);
                            return;
                        }
                    }
                    // An invalid archive makes ExtractToDirectory throw, which the catch below
                    // reports.
                    ZipFile.ExtractToDirectory(path, tmpDir);
                    var jsonPaths = Directory.GetFiles(tmpDir, "*.json", SearchOption.AllDirectories);
                    if (jsonPaths.Length == 0)
                    {
                        return;
                    }
                    // Only one JSON file is used. Directory.GetFiles does not guarantee an order,
                    // so with several JSON files the choice is not fixed.
                    var jsonPath = jsonPaths[0];
                    // An empty document path means import. Otherwise the JSON is placed into the
                    // document at that path.
                    if (string.IsNullOrEmpty(json_file_dir))
                    {
                        _mainFrame.Commands.ImportULFile.Exucecute(jsonPath);
                    }
                    else
                    {
                        _mainFrame.Commands.PlaceULFile.Exucecute(json_file_dir, jsonPath);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            finally
            {
                // Runs after the temporary directory is disposed. Delete failures are swallowed so
                // that cleanup never raises an error of its own.
                try { System.IO.File.Delete(path); } catch { }
            }
        }

        /// <summary>
        /// Returns true only when the main frame exists, the active document is an
        /// IDrawingDocument, and its bit type is one of the five listed types. Every other case
        /// returns false.
        /// </summary>
        private bool HasEditableDocument
        {
            get
            {
                var mainFrame = _mainFrame;
                if (mainFrame == null)
                    return false;
                var doc = mainFrame.DocumentManager.ActiveDocument as IDrawingDocument;
                if (doc == null)
                    return false;
                switch (doc.DocumentType.ToBitType())
                {
                    case EditType.BitType.Symbol:
                    case EditType.BitType.DeviceBlock:
                    case EditType.BitType.PCB:
                    case EditType.BitType.Schematic:
                    case EditType.BitType.SingleSchematic:
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return this.DialogResult; }
            set { this.DialogResult = value; }
        }
    }
}
