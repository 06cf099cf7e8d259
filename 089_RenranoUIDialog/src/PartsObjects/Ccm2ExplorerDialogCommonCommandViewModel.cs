/*
 * A WPF view model for a CCM explorer dialog that exposes commands to upload, download, request
 * approval for and edit objects. Uploads take headers from the local library picker or from a
 * chosen qcom file, check libraries for shared links and for objects under review, then build a
 * temporary qcom file. An upload-check dialog narrows that file, its attributes are rewritten, and
 * it is imported into the CCM IO, with an optional approval request afterwards. Downloads copy the
 * browser selection, plus linked objects, from CCM into a qcom file, which is either kept or
 * imported into the main frame. Commands read the browser selection (`QBrowserSelectedItems`) and
 * the main frame held by the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.CcmAttributeMapping;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Soap.CCM;
using Renrano.Soap.CCM.PartExtension;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects.CCM2;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using static Renrano.Data.IO.SQLite;
using CCM = Renrano.Soap.CCM;
using Library = Renrano.Data.Library;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Each command is built lazily on first get and cached in its backing field, so every later
    /// get returns the same instance. Each command wraps its work in a try/catch that shows the
    /// exception instead of letting it escape the UI handler.
    /// </summary>
    public class Ccm2ExplorerDialogCommonCommandViewModel : Ccm2ExplorerDialogBaseViewModel
    {
        #region QBrowserPushCommand

        public const string QBrowserPushCommandPropertyName = "QBrowserPushCommand";
        /// <summary>
        /// Not created lazily like the other commands: the property stays null until a caller
        /// assigns it.
        /// </summary>
        private ICommand _QBrowserPushCommand = null;

        /// <summary>
        /// Plain settable and virtual, so a derived view model or the owner decides what this
        /// command does.
        /// </summary>
        public virtual ICommand QBrowserPushCommand
        {
            get
            {
                return this._QBrowserPushCommand;
            }

            set
            {
                this._QBrowserPushCommand = value;
            }
        }

        #endregion

        #region ReloadCommand

        public const string ReloadCommandPropertyName = "ReloadCommand";
        private ICommand _ReloadCommand = null;

        /// <summary>
        /// Always executable; its only effect is a property-change notification, so bindings
        /// re-read the named property.
        /// </summary>
        public ICommand ReloadCommand
        {
            get
            {
                return this._ReloadCommand ?? (this._ReloadCommand = new RelayCommand(
                    () =>
                    {
                        try
                        {
                            // The property name is taken from the string table by numeric key
                            // rather than written as a literal.
                            this.RaisePropertyChanged(StringTable.GetString(175437));
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        #endregion

        #region LibraryVeiwPanelEditCommand

        public const string LibraryVeiwPanelEditCommandPropertyName = "LibraryViewPanelEditCommand";
        private ICommand _LibraryVeiwPanelEditCommand = null;

        /// <summary>
        /// The command parameter is the item clicked in the library view panel, and the command is
        /// disabled while that parameter is null.
        /// </summary>
        public virtual ICommand LibraryViewPanelEditCommand
        {
            get
            {
                return this._LibraryVeiwPanelEditCommand ?? (this._LibraryVeiwPanelEditCommand = new RelayCommand<object>(
                    (selected_item) =>
                    {
                        try
                        {
                            Logger.Default.Out("LibraryVeiwPanelEditCommand 開始");
                            this._library_view_edit_item(selected_item);
                            Logger.Default.Out("LibraryVeiwPanelEditCommand 終了");
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    },
                    selected_item =>
                    {
                        return selected_item != null;
                    }));
            }
        }

        #endregion

        #region UploadCommand

        public const string UploadCommandPropertyName = "UploadCommand";
        private ICommand _UploadCommand = null;

        /// <summary>
        /// The `Utf8JsonToken` parameter is ignored; the whole flow starts from a header-picker
        /// dialog inside `_upload_parts`.
        /// </summary>
        public ICommand UploadCommand
        {
            get
            {
                return this._UploadCommand ?? (this._UploadCommand = new RelayCommand<Utf8JsonToken>(
                    (token) =>
                    {
                        try
                        {
                            Logger.Default.Out("UploadCommand 開始");
                            this._upload_parts();
                            Logger.Default.Out("UploadCommand 終了");
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    }));
            }
        }

        #endregion

        #region DownloadCommand

        public const string DownloadCommandPropertyName = "DownloadCommand";
        private ICommand _DownloadCommand = null;

        /// <summary>
        /// Enabled only while the browser has at least one selected item, because the download keys
        /// are built from that selection.
        /// </summary>
        public ICommand DownloadCommand
        {
            get
            {
                return this._DownloadCommand ?? (this._DownloadCommand = new RelayCommand(
                    () =>
                    {
                        try
                        {
                            Logger.Default.Out("DownloadCommand 開始");
                            // The section from `_create_section_selected_latest` is held open for
                            // the whole download and disposed right after, even when the download
                            // returns early.
                            using (var _=this._create_section_selected_latest())
                            {
                                this._download_parts();
                            }
                            Logger.Default.Out("DownloadCommand 終了");
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    }, () =>
                    {
                        return this.QBrowserSelectedItems != null && 0 < this.QBrowserSelectedItems.Count;
                    }));
            }
        }

        #endregion

        #region UploadQcomCommand

        public const string UploadQcomCommandPropertyName = "UploadQcomCommand";
        private ICommand _UploadQcomCommand = null;

        /// <summary>
        /// Same shape as `UploadCommand`, but the headers come from a qcom file the user opens
        /// instead of the local library picker.
        /// </summary>
        public ICommand UploadQcomCommand
        {
            get
            {
                return this._UploadQcomCommand ?? (this._UploadQcomCommand = new RelayCommand<Utf8JsonToken>(
                    (token) =>
                    {
                        try
                        {
                            Logger.Default.Out("UploadQcomCommand 開始");
                            this._upload_qcom();
                            Logger.Default.Out("UploadQcomCommand 終了");
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    }));
            }
        }

        #endregion

        #region ApprovedRequestCommand

        public const string ApprovedRequestCommandPropertyName = "ApprovedRequestCommand";
        private ICommand _ApprovedRequestCommand = null;

        /// <summary>
        /// Enabled under the same rule as `DownloadCommand`, since the request targets are the
        /// selected browser items.
        /// </summary>
        public ICommand ApprovedRequestCommand
        {
            get
            {
                return this._ApprovedRequestCommand ?? (this._ApprovedRequestCommand = new RelayCommand(
                    () =>
                    {
                        try
                        {
                            Logger.Default.Out("ApprovedRequestCommand 開始");
                            this._approved_request();
                            Logger.Default.Out("ApprovedRequestCommand 終了");
                        }
                        catch (Exception e)
                        {
                            ExceptionTool.Trap_ShowMessage(e);
                        }
                    },
                    () =>
                    {
                        return this.QBrowserSelectedItems != null && 0 < this.QBrowserSelectedItems.Count;
                    }));
            }
        }

        #endregion

        /// <summary>
        /// All state beyond the lazily built commands lives in the base class, which receives the
        /// main window here.
        /// </summary>
        public Ccm2ExplorerDialogCommonCommandViewModel(IRenranoWindow mainframe) : base(mainframe)
        {
        }

        /// <summary>
        /// Routes an exception to the matching display: the four CCM exception types each show
        /// their own message, and anything else goes to the generic trap. Checks run in order and
        /// the first match returns.
        /// </summary>
        protected void _trap_exception(Exception e)
        {
            if (e is CcmRequestException request_exception)
            {
                request_exception.ShowMessage();
                return;
            }

            if (e is CcmUploadQfileException @internal)
            {
                @internal.ShowMessage();
                return;
            }

            if (e is CcmRenameException rename_e)
            {
                rename_e.ShowMessage();
                return;
            }

            if (e is CcmInvalidUploadException invalidUploadException)
            {
                invalidUploadException.ShowMessage();
                return;
            }

            ExceptionTool.Trap_ShowMessage(e);
        }

        /// <summary>
        /// Returns false to stop the caller: when the server's cancelable-request check gives null,
        /// or when the under-review warning dialog is dismissed. Returns true when no object is
        /// under review or when no blocking request rows are found. The `retry` callback runs from
        /// inside the dialog before `ShowDialog` returns, so a retried upload finishes within this
        /// call.
        /// </summary>
        protected bool _validate_under_review(IEnumerable<QID> qids, Action retry)
        {
            //QIDs から最新版を取得する
            using (ProgressNavigator.CreateSection_FreshProgress())
            using (ProgressNavigator.CreateNavigator(null))
            {
                // The server is touched for all QIDs in one batch inside a fresh progress section,
                // before the per-QID latest lookups below.
                CCM.Helper.Peek(null);
                CCM.API.Touches(qids.Select(qid => qid.Value), null);
            }

            // QIDs with no latest object are dropped before filtering, so unknown objects never
            // reach the review check.
            var latests = this._get_under_review_latests(
                qids.Select(qid => CCM.API.AtLatestObject((ValueObject<string>)qid))
                    .Where(latest => latest != null)).ToArray();

            if (latests.Any())
            {
                // A null answer from the server aborts the whole operation rather than being
                // treated as "nothing to cancel".
                var cancelables = CCM.API.CheckCancelableApprovedRequest(latests);
                if (cancelables == null) return false;
                // One row is built for each approved request that belongs to an under-review
                // object; these rows feed the list dialog behind the warning's link.
                var cant_r = this._create_getable_under_review_message_colomuns(latests,
                    cancelables.GetApprovedRequests()).ToArray();

                //全て解除できない場合は
                if (cant_r.Any())
                {
                    using (var dialog = new UnderReviewMessageDialog(Renrano_.Message((LM.Message) 151),
                               MessageDialog_CaptionType.Warning))
                    {
                        // The link opens the list of blocking requests; retry is enabled only once
                        // that list reports no incomplete entries after it closes.
                        dialog.HyperLinkAction = () =>
                        {
                            using (var list_dialog = new UnderReviewMessageListDialog(cant_r))
                            {
                                list_dialog.ShowDialog();
                                if (!list_dialog.GetInCompleteUnderReviewMessageColomuns().Any())
                                {
                                    dialog.CanReTry = true;
                                }
                            }
                        };
                        // Retry closes the warning first and then reruns the caller's operation
                        // from the start, including this validation.
                        dialog.RetryAction = () =>
                        {
                            dialog.Close();
                            retry();
                        };

                        // A false or null dialog result counts as a refusal.
                        if (!dialog.ShowDialog().GetValueOrDefault()) return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// When editing objects under review is allowed, nothing counts as under review, so the
        /// validation always passes. Otherwise only objects whose `IsApprove()` is true are kept.
        /// The result is lazy and is evaluated where the caller enumerates it.
        /// </summary>
        protected IEnumerable<Ccm2ObjectLatest> _get_under_review_latests(IEnumerable<Ccm2ObjectLatest> objects)
        {
            if (PartsCcm2IO.AllowEditingObjectsUnderReview())
            {
                return new Ccm2ObjectLatest[0];
            }

            return objects.Where(obj => obj.IsApprove());
        }

        /// <summary>
        /// Groups the cancel-check requests by QID, then walks the latests in input order and
        /// yields one row per request with that QID. Example: two requests for QID A and none for
        /// QID B give two rows, both named after A; B gives none. The method is an iterator, so
        /// nothing runs until the caller enumerates it.
        /// </summary>
        protected IEnumerable<IGetableUnderReviewMessageColomun> _create_getable_under_review_message_colomuns(
            IEnumerable<Ccm2ObjectLatest> latests, IEnumerable<Ccm2ObjectForCheckCancelableApprovedRequest> cant_requests)
        {
            var dictionary = cant_requests.GroupBy(req => req.Object.QID)
                .ToDictionary(grp => grp.Key, grp => grp.ToArray());

            foreach (var latest in latests)
            {
                // Latests with no request (null from `At`) yield no rows.
                var requests = dictionary.At(latest.QID);
                if (requests == null)
                {
                    continue;
                }

                foreach (var request in requests)
                {
                    yield return new GetableUnderReviewMssageColomun(
                        request.ApprovedRequestId, latest.Name,
                        PartsCcm2IO.ToSubType(latest));
                }
            }
        }

        #region ライブラリ表示パネルからライブラリ等を編集する

        /// <summary>
        /// Finds the file path behind a library-view item and opens it through the main frame's
        /// ReadFile command. Cases are tested in order and the first match wins. Any other item
        /// type leaves the path empty, and the method returns without opening anything.
        /// </summary>
        private void _library_view_edit_item(object edit_item)
        {
            string path = String.Empty;

            switch (edit_item)
            {
                case Renrano.Data.LibraryHasGate gate:
                    path = gate.SymbolPath;
                    break;
                case LibraryHasGateBundle bundle:
                    path = bundle.SymbolPath;
                    break;
                case LibraryHasFootPrint foot:
                    path = foot.FootPrintPath;
                    break;
                case Renrano.Data.Library lib:
                    path = lib.Path;
                    break;
            }

            if (path.IsEmpty())
            {
                return;
            }

            // For the duration of the read, the default IO's local-if-conflict option is switched
            // off and a selected-latest section is held; both are restored when the `using` blocks
            // end. If there is no main frame, nothing is opened.
            using (IPartsIO_v6_extensions_.UseLocalIfConflictFound_Change(Parts.DefaultIO, false))
            using (this._create_section_selected_latest())
            {
                this._main_frame?.Commands.ReadFile.Exucecute(path);
            }
        }

        #endregion

        #region アップロード処理

        /// <summary>
        /// The header source is passed as a delegate so that `_upload` can carry it into its retry
        /// callback.
        /// </summary>
        private void _upload_parts()
        {
            this._upload_objects(this._get_upload_parts_headers);
        }

        private void _upload_qcom()
        {
            this._upload_objects(this._get_upload_qcom_headers);
        }

        #endregion

        #region ダウンロード処理

        /// <summary>
        /// Does nothing unless the CCM IO is a `PartsCcm2IO`, because no other case exists in the
        /// switch.
        /// </summary>
        private void _download_parts()
        {
            IPartsIO io = Parts.Ccm2IO;

            switch (io)
            {
                case PartsCcm2IO ccm2:
                {
                    // Only `Ccm2Entity` items from the selection become keys; any other selected
                    // item is ignored.
                    var keys = this.QBrowserSelectedItems.OfType<Ccm2Entity>()
                        .Select(entitiy => new ObjectKey(entitiy.Qid, null)).ToArray();

                    // True means the result is kept as a qcom file the user saves. False means it
                    // goes through a temporary file into the main frame.
                    var io_option = false;
                    using (var dialog = new Ccm2SelectIODialog())
                    {
                        if (!dialog.ShowDialog().GetValueOrDefault()) return;
                        // A confirmed dialog with neither source ticked is treated like a cancel.
                        if (!dialog.SourceIsQcom && !dialog.SourceIsDatabase)
                        {
                            return;
                        }

                        io_option = dialog.SourceIsQcom;
                    }

                    // Large selections need confirmation: 10 keys trigger a Yes/No question that
                    // shows the count, while 9 or fewer go straight on. Any answer other than Yes
                    // stops the download.
                    if (keys.Length > 9)
                    {
                        if (MessageBoxResult.Yes != Renrano.Utility.Dialog.MessageDialog.Show(
                                String_.F(Renrano_.Message((LM.Message) 1192), new object[] { keys.Length }),
                                Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, MessageBoxButton.YesNo))
                        {
                            return;
                        }
                    }

                    // `temp` is set only on the temporary-file route; it is disposed after the
                    // main frame has imported the file.
                    string path = null;
                    IDisposable temp = null;

                    if (io_option)
                    {
                        using (var sfile = FileDialog.CreateSaveQcomFileDialog())
                        {
                            // The default file name is formatted from string-table templates and
                            // the current time.
                            sfile.FileName = String_.F(StringTable.GetString(175857), new object[]
                            {
                                StringTable.GetString(175369),
                                DateTime.Now.ToString(StringTable.GetString(175381))
                            });
                            if (sfile.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                            path = sfile.FileName;
                        }
                    }
                    else
                    {
                        var file = new TemporaryFile();
                        path = file.Path;
                        temp = file;
                    }

                    bool is_success = false;
                    // The sub-navigator takes 0.8 of the progress bar and one step per selected
                    // key.
                    using (ProgressNavigator.CreateSection_FreshProgress())
                    using (var nav = ProgressNavigator.CreateNavigator(null))
                    using (var sub = nav.CreateSubNavigator(0.8, keys.Length))
                    {
                        sub.CurrentStep = 0;

                        // The worker thread reports touched counts into this accumulator, while
                        // the calling thread drains it, so progress steps are applied only on the
                        // calling thread.
                        var pingpong = new SubNavigaterIncStep(sub);

                        var task = Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                // Runs on a worker thread: it touches the selected keys on the
                                // server, then adds the IDs of linked objects to `keys`.
                                CCM.API.Touches(keys.Select(ioheader => ioheader.ID), pingpong.TouchComplateEvent);

                                var ids = ccm2.LinkIds(keys);
                                // `keys` is reassigned inside the task; the export below sees the
                                // extended array only because the polling loop waits for the task
                                // to finish. An exception in the task is discarded, so `keys`
                                // stays as it was at that point.
                                keys = keys.Concat(ids).ToArray();
                            }
                            catch
                            {
                            }
                        });

                        // Blocks the calling thread, polling every millisecond and forwarding
                        // accumulated progress until the task completes.
                        do
                        {
                            Thread.Sleep(1);
                            pingpong.Touch();
                        } while (!task.IsCompleted);

                        sub.CurrentStep = 1;
                        // Success means the written export contains at least one searchable
                        // object, not just that the file was saved.
                        is_success = this._import_ccm_to_qcom(path, keys);
                    }

                    // On the qcom route the saved file is the result, so only a success or warning
                    // message follows.
                    if (io_option)
                    {
                        if (is_success)
                        {
                            MessageDialog.Show(Renrano_.Message((LM.Message) 567), MessageDialog_CaptionType.Information);
                            return;
                        }

                        MessageDialog.Show(Renrano_.Message((LM.Message) 139), MessageDialog_CaptionType.Warning);
                        return;
                    }

                    // The temporary file stays alive while the main frame imports it and is
                    // deleted when this block ends.
                    using (temp)
                    {
                        if (is_success)
                        {
                            this._main_frame.Commands.ImportObjectsFile.Exucecute(path);
                            return;
                        }

                        MessageDialog.Show(Renrano_.Message((LM.Message) 139), MessageDialog_CaptionType.Warning);
                        return;
                    }
                }
            }
        }

        #endregion

        #region 申請する

        /// <summary>
        /// Sends the selected objects to the approval-request dialog. The property-change
        /// notification at the end is raised only when targets were found and the request step ran;
        /// every early return skips it.
        /// </summary>
        private void _approved_request()
        {
            switch (Parts.Ccm2IO as PartsCcm2IO)
            {
                default:
                    return;
                case PartsCcm2IO ccm:
                {
                    bool is_include_assign = false;
                    // Only for one selected type, compared with a string-table value, does a
                    // pre-dialog ask whether assigned objects are included. Cancelling that dialog
                    // aborts the request.
                    if (Ccm2SelectedType == StringTable.GetString(175396))
                    {
                        using (var dialog = new Ccm2ApproveBeforeRequestDialog())
                        {
                            if (!dialog.ShowDialog().GetValueOrDefault()) return;
                            is_include_assign = dialog.IncludeAssign;
                        }
                    }

                    var all_keys = this.QBrowserSelectedItems.OfType<Ccm2Entity>().ToArray()
                        .Select(entitiy => new ObjectKey(entitiy.Qid, null))
                        .ToArray();
                    // If the first pass finds no targets, the same lookup runs once more; each
                    // pass touches the server before reading latests.
                    var targets = this._create_approved_request_targets(ccm, all_keys, is_include_assign);
                    if (targets.Length == 0)
                    {
                        targets = this._create_approved_request_targets(ccm, all_keys, is_include_assign);
                    }

                    if (targets.Length == 0)
                    {
                        MessageDialog.Show(Renrano_.Message((LM.Message) 138),
                            MessageDialog_CaptionType.Warning);
                        return;
                    }

                    this._create_approval_request(targets);
                }
                    break;
            }

            this.RaisePropertyChanged(StringTable.GetString(175418));
        }

        /// <summary>
        /// Touches the keys on the server and returns their latest objects, dropping keys with
        /// none. When `is_include_assign` is true, the key list is replaced by the objects linked
        /// from each selected library. The libraries are loaded with force, empty paths are dropped
        /// and paths become IDs, and the new keys are touched again before the lookup.
        /// </summary>
        private Ccm2ObjectLatest[] _create_approved_request_targets(PartsCcm2IO ccm, ObjectKey[] all_keys,
            bool is_include_assign)
        {
            using (ProgressNavigator.CreateSection_FreshProgress())
            using (ProgressNavigator.CreateNavigator(null))
            {
                CCM.Helper.Peek(null);
                CCM.API.Touches(all_keys.Select(key => key.ID), null);
            }

            if (is_include_assign)
            {
                all_keys = all_keys.Select(key => ccm.LoadObjectIncludingForce<Renrano.Data.Library>(key))
                    .Where(lib => lib != null)
                    .SelectMany(lib => lib.GetLinkedObjectPaths(true, true, true))
                    .Select(path => path) 
                    .Where(path => !path.IsEmpty())
                    .Select(path => new ObjectKey(Parts.Header.Path2ID(path), null)).ToArray();

                using (ProgressNavigator.CreateSection_FreshProgress())
                using (ProgressNavigator.CreateNavigator(null))
                {
                    CCM.Helper.Peek(null);
                    CCM.API.Touches(all_keys.Select(key => key.ID), null);
                }
            }

            return all_keys.Select(target => CCM.API.AtLatestObject(target.ID))
                .Where(latest => latest != null).ToArray();
        }

        /// <summary>
        /// Runs one upload: the header delegate shows its picker, and an empty selection or a null
        /// IO ends quietly. Selected libraries with shared links block the upload after a warning.
        /// Any exception from this flow, including from `_upload`, is shown through
        /// `_trap_exception`.
        /// </summary>
        private void _upload_objects(Func<(IPartsIO io, PartsBase[] headers)> get_upload_objects_headers)
        {
            try
            {
                var (upload_objects_io, upload_objects_headers) = get_upload_objects_headers();
                if (!upload_objects_headers.Any()) return;
                if (upload_objects_io == null) return;

                // Libraries that fail to load come back as null and are dropped, so the
                // shared-link check sees only loaded libraries.
                var libs = this._header_to_libraries(upload_objects_headers)
                    .Where(lib => lib != null)
                    .ToArray();

                if (this._is_share_link_warning(libs))
                {
                    return;
                }

                this._upload(get_upload_objects_headers, upload_objects_headers, upload_objects_io, libs);
            }
            catch (Exception e)
            {
                this._trap_exception(e);
            }
        }

        /// <summary>
        /// Returns false only when the under-review check stops the upload; every other path,
        /// including an empty upload-check result or a failed import, returns true. The retry
        /// callback reruns this method with the same headers, IO and libraries and does not call
        /// the header delegate again.
        /// </summary>
        private bool _upload(
            Func<(IPartsIO io, PartsBase[] headers)> get_upload_objects_headers,
            PartsBase[] upload_objects_headers,
            IPartsIO upload_objects_io,
            Renrano.Data.Library[] libs)
        {
            //manage under review
            var qids = upload_objects_headers.Select(header =>
                Exception_.PathToQID(header.Path)).ToArray();

            if (!this._validate_under_review(
                    qids,
                    () => { 
                        this._upload(get_upload_objects_headers, upload_objects_headers, upload_objects_io, libs);
                    }))
            {
                return false;
            }

            //search keys
            var (all_keys, is_remove_local_attribute) = this._get_target_and_option(qids, libs);

            #region オブジェクト登録時にアップロードの可否を判定する摺合せ

            // Builds a temporary qcom file from the keys, lets the user narrow and map it in the
            // upload-check dialog, and rewrites its attributes. The file is disposed only after
            // the import below has read from it.
            using (var qcom_file = new Ccm2ExplorerDialogCommonCommandViewModel.UploadQcomFileWithUploadCheck(all_keys, upload_objects_io , new UploadPartsParameter(), is_remove_local_attribute))
            {
                // An empty target list means the check dialog was cancelled or nothing was
                // registered, so no import happens.
                if (qcom_file.Targets.Any())
                {
                    var ccm = Parts.Ccm2IO;

                    #region ライブラリ補助

                    var param = new IPartsIO_ImportArgs_ForCCM2()
                    {
                        TargetObjectIDs = qcom_file.Targets,
                        io = qcom_file.IO,
                    };

                    // A non-null import result is taken as success; a null result ends silently.
                    var import = ccm.Import(param);
                    if (import != null)
                    {
                        MessageDialog.Show(Renrano_.Message((LM.Message)1291), MessageDialog_CaptionType.Information);

                        //申請する
                        using (ProgressNavigator.CreateSection_FreshProgress())
                        using (ProgressNavigator.CreateNavigator(null))
                        {
                            CCM.Helper.Peek(null);
                            CCM.API.Touches(qcom_file.Targets.Select(key => key.ID), null);
                        }

                        // After the server is touched again, only uploaded objects that are not
                        // yet approved are offered for an approval request.
                        var latests = qcom_file.Targets.Select(target => CCM.API.AtLatestObject(target.ID))
                            .Where(latest => latest != null)
                            .Where(latest => !latest.IsApprove())
                            .ToArray();

                        if (latests.Length == 0) return true;

                        if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LM.Message) 392),
                                MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) !=
                            MessageBoxResult.Yes)
                        {
                            return true;
                        }

                        this._create_approval_request(latests);
                    }

                    #endregion
                }
            }

            #endregion

            return true;
        }

        /// <summary>
        /// Submits approval requests in chunks of 2000. Before every chunk after the first, the
        /// user must confirm, and No or a cancelled request dialog stops the rest. Example: 4500
        /// objects make chunks of 2000, 2000 and 500, with two extra confirmations.
        /// </summary>
        private void _create_approval_request(IEnumerable<Ccm2ObjectLatest> latests)
        {
            bool first = true;

            foreach (var next in latests.ChunkBy<Ccm2ObjectLatest>(2000))
            {
                if (!first)
                {
                    if (Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message((LM.Message)393), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) !=
                        MessageBoxResult.Yes)
                    {
                        return;
                    }
                }

                if (!this._create_approval_request_limit(next))
                {
                    return;
                }

                first = false;
            }
        }

            /// <summary>
            /// Splits the chunk into part, symbol and footprint object IDs, so any other latest
            /// type is left out. It returns the request dialog's result, and the callback refreshes
            /// the CCM cache with `Peek`.
            /// </summary>
            private bool _create_approval_request_limit(IEnumerable<Ccm2ObjectLatest> latests)
            {
                int[] part_ids = latests.OfType<Ccm2PartLatest>().Select(latest => latest.ObjectID.Value).ToArray();
                int[] symbol_ids = latests.OfType<Ccm2SymbolLatest>().Select(latest => latest.ObjectID.Value).ToArray();
                int[] footprint_ids = latests.OfType<Ccm2FootprintLatest>().Select(latest => latest.ObjectID.Value)
                    .ToArray();

                var dialog = new Ccm2CreateApprovalRequestDialog(part_ids, symbol_ids, footprint_ids, (qids) => { CCM.Helper.Peek(null); });
                if (!dialog.ShowDialog().GetValueOrDefault()) return false;

                return true;
            }

        #endregion

        #region Qcomを吐き出す

        /// <summary>
        /// Exports the given CCM objects into a new compressed IO under the temporary import
        /// directory, copying and ignoring conflicts, then saves it to `path`. Returns false when
        /// the CCM IO is not a `PartsCcm2IO`. Otherwise it returns whether the export contains any
        /// object, and the file is saved before that check.
        /// </summary>
        private bool _import_ccm_to_qcom(string path, IEnumerable<ObjectKey> all_keys)
        {
            switch (Parts.Ccm2IO as PartsCcm2IO)
            {
                default:
                    return false;
                case PartsCcm2IO ccm2:
                {
                    // The import working directory is the temporary import directory, which is
                    // saved into the new IO first so the copied objects have a parent.
                    var ImportPWD = new ObjectKey(Renrano.Data.Web.Directory.TemporaryImportDirectory.ID, null);

                    using (var qcom_io = PartsExportCompressIO.CreateNew())
                    {
                        IPartsIO import_io = qcom_io.Setup();
                        import_io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);

                        ccm2.ToImport(new PartsBaseUcrIO.ToImportArgs()
                        {
                            Dst = import_io,
                            CreateTemporarIOArgs = new PartsBaseUcrIO.ToImportCreateTemporaryIOArgs()
                            {
                                ImportObjectIDs = all_keys,
                            },
                            ImportArgs = new IPartsIO_ImportArgs
                            {
                                ImportPWD = ImportPWD,
                                Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                                TargetObjectIDs = all_keys,
                            }
                        });

                        qcom_io.Save(path);

                        return this._is_contains_other_objects(import_io);
                    }
                }
            }
        }

        /// <summary>
        /// Opens a read-only SQLite view of the IO and reports whether the all-subtype search finds
        /// anything.
        /// </summary>
        private bool _is_contains_other_objects(IPartsIO io)
        {
            using (var db = io.CreateReadonlySQLite())
            {
                return this._get_serach_objects(db).Any();
            }
        }

        /// <summary>
        /// Searches every header subtype except project entries.
        /// </summary>
        private SQLite.SearchResult[] _get_serach_objects(SQLite db)
        {
            return db.Search(new IPartsIO_SearchArgs()
            {
                ope = IPartsIO_SearchArgs.operations.use_query,
                subtypes = Parts.Header.Subtypes_ALL_ignore_project,
            }).results.ToArray();
        }

        #endregion

        #region ライブラリアッチに対象オブジェクトが紐付いていないか調べるメソッド群

        /// <summary>
        /// Collects gates from all symbol groups whose symbol path is a shared path.
        /// </summary>
        private IEnumerable<Renrano.Data.LibraryHasGate> _extract_share_symbol(Renrano.Data.Library lib)
        {
            return lib.SymbolGroups.Select(symgrp => symgrp.Gates)
                .SelectMany(gates => gates).Where(gate => Parts.Header.IsSharePath(gate.SymbolPath));
        }

        /// <summary>
        /// Top and bottom assigned footprints are both checked, and only those with a shared path
        /// are kept.
        /// </summary>
        private IEnumerable<IAssignedFootprint> _extract_share_footprint(Renrano.Data.Library lib)
        {
            return lib.TopFootprints.AssignedFootprints
                .Concat(lib.BottomFootprints.AssignedFootprints)
                .Where(foot => Parts.Header.IsSharePath(foot.Path));
        }

        /// <summary>
        /// Only headers whose subtype is libraries are loaded; the cast to
        /// `IPartsHeaderSubTypeable` throws for a header that does not implement it. Each library
        /// is loaded by path from the local QDB IO.
        /// </summary>
        private Renrano.Data.Library[] _header_to_libraries(IEnumerable<PartsBase> headers)
        {
            //get objects
            return headers.Where(header => ((IPartsHeaderSubTypeable)header).SubType == Parts.Header.SubTypes.libraries)
                .Select(ioheader =>
                    Parts.LoadObjectIncludingForce<Renrano.Data.Library>(ioheader.Path, Parts.QdbLocalIO)).ToArray();
        }

        /// <summary>
        /// Libraries without any shared symbol or footprint are left out, so an empty result means
        /// the upload may go on.
        /// </summary>
        private ShareLink[] _lib_to_sharelinks(IEnumerable<Renrano.Data.Library> libs)
        {
            return libs.Select(lib => new ShareLink(lib, this._extract_share_symbol(lib), this._extract_share_footprint(lib)))
                .Where(link => link.ExistShareLink())
                .ToArray();
        }

        private void _show_share_link_warning_dialog(ShareLink[] share_links)
        {
            using (var dialog = new ShareLinkWarningDialog())
            {
                dialog.Addrange(share_links);
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// True means the upload must stop: the warning listing every shared link has already been
        /// shown.
        /// </summary>
        private bool _is_share_link_warning(Renrano.Data.Library[] libs)
        {
            var share_links = this._lib_to_sharelinks(libs);
            if (!share_links.Any())
            {
                return false;
            }

            this._show_share_link_warning_dialog(share_links);
            return true;
        }

        #endregion

        /// <summary>
        /// Merges the QIDs with the IDs of all objects the libraries link to; the `HashSet` drops
        /// duplicates. Example: QID A plus a library linking to A and B gives keys A and B once
        /// each.
        /// </summary>
        private IEnumerable<ObjectKey> _header_to_objectkeys(IEnumerable<QID> qids, Renrano.Data.Library[] libs)
        {
            var ids = new HashSet<string>(qids.Select(qid => qid.Value));
            ids.AddRange(libs.Select(lib => lib.GetLinkedObjectPaths(true, true, true))
                .SelectMany(paths => paths)
                .Select(path => Parts.Header.Path2ID(path)));
            return ids.Select(id => new ObjectKey(id, null));
        }

        /// <summary>
        /// The question is asked only when at least one library is uploaded; with none the answer
        /// is false without a prompt.
        /// </summary>
        private bool _is_remove_local_attribute(Renrano.Data.Library[] libs)
        {
            bool is_remove = false;
            if (libs.Any()
                && MessageDialog.Show(Renrano_.Message((LM.Message)685), MessageDialog_CaptionType.Question,
                    MessageBoxButton.YesNo) == MessageBoxResult.Yes)
            {
                is_remove = true;
            }

            return is_remove;
        }

        /// <summary>
        /// Cancelling returns a null IO with no headers, which `_upload_objects` treats as nothing
        /// to upload.
        /// </summary>
        private (IPartsIO io, PartsBase[] headers) _get_upload_parts_headers()
        {
            using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateUploadPartsDialog(Parts.Header.SubTypes.Parts))
            {
                dialog.SelectionMode = System.Windows.Controls.SelectionMode.Extended;
                if (dialog.ShowDialog().GetValueOrDefault())
                {
                    return (Parts.QdbLocalIO, dialog.ObjectHeaders.ToArray());
                }
            }

            return (null, new PartsBase[0]);
        }

        /// <summary>
        /// Returns the opened qcom file's IO and one parts object per object in it, or a null IO
        /// and no headers when the file dialog is cancelled.
        /// </summary>
        private (IPartsIO io, PartsBase[] headers) _get_upload_qcom_headers()
        {
            using (var dialog = FileDialog.CreateOpenQcomFileDialog())
            {
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return (null, new PartsBase[0]);
                }

                using (ProgressNavigator.CreateSection_FreshProgress())
                using (var nav = ProgressNavigator.CreateNavigator(null))
                {
                    var io = this._setup_qcomfile(dialog.FileName);
                    return (io, this._qcom_parts_base(io, nav));
                }
            }
        }

        /// <summary>
        /// Reads every object header from the qcom IO and turns each into a `PartsBase` placed in
        /// the temporary import directory, which is looked up in the same IO. The sub-navigator
        /// takes 0.6 of the progress bar, with one step per header.
        /// </summary>
        private PartsBase[] _qcom_parts_base(IPartsIO io, ProgressNavigator.IClient nav)
        {
            using (var db = io.CreateReadonlySQLite())
            {
                var results = db.Search(Ops.all_objects).ToArray();
                if (results == null)
                {
                    return new PartsBase[0];
                }

                var headers = results.Select(result => result as Renrano.Data.IO.SQLite.SearchResult.Object)
                    .Select(result => result.GetIOHeader(null))
                    .ToArray();

                using (var sub = nav.CreateSubNavigator(0.6, headers.Length))
                {
                    var dir_header = new Parts.Header_directories(Parts.Header.Spatials.TEMPORARY,
                        Renrano.Data.Web.Directory.TemporaryImportDirectory.ID, null);
                    var directory = io.At(dir_header) as Renrano.Data.Web.Directory;
                    return headers.Select(parts_header => this._to_parts_base(io, parts_header, directory, sub)).ToArray();
                }
            }
        }

        /// <summary>
        /// Uses the object stored at the header's path. When there is none, it builds a not-found
        /// placeholder carrying the header's ID, path and version. A failure while building the
        /// placeholder becomes `FailReadWebPartsBaseException`. Name and directory are then set in
        /// both cases.
        /// </summary>
        private PartsBase _to_parts_base(IPartsIO io, Parts.Header parts_header, Renrano.Data.Web.Directory dir,
            ProgressNavigator.ISubClient sub)
        {
            var header = Parts.Header.Create(parts_header.Path, parts_header.Name);
            var parts_base = io.At(parts_header.Path) as PartsBase;
            if (parts_base == null)
            {
                try
                {
                    parts_base = header.CreateNotFoundObject() as PartsBase;
                    parts_base.ID = parts_header.ID;
                    parts_base.Path = parts_header.Path;
                    parts_base.Version = parts_header.Version;
                }
                catch
                {
                    throw new FailReadWebPartsBaseException();
                }
            }

            parts_base.Name = parts_header.Name;
            parts_base.Directory = dir;
            sub.IncStep(1);
            return parts_base;
        }

        /// <summary>
        /// Tuple elements are evaluated left to right, so the keys are collected before the
        /// local-attribute question is shown.
        /// </summary>
        private (ObjectKey[] keys, bool is_remove_local_attribute) _get_target_and_option(QID[] qids,
            Renrano.Data.Library[] libs)
        {
            return (this._header_to_objectkeys(qids, libs).ToArray(), this._is_remove_local_attribute(libs));
        }

        /// <summary>
        /// Compressed qcom files are extracted and set up; anything else is opened as a parts IO
        /// with the flags shown. Null is returned when either route fails.
        /// </summary>
        private IPartsIO _setup_qcomfile(string qcom_file_path)
        {
            if (PartsExportCompressIO.Supported(qcom_file_path))
            {
                var compress_io = PartsExportCompressIO.CreateAndExtract(qcom_file_path);
                if (compress_io == null)
                {
                    return null;
                }

                compress_io.Setup();
                return compress_io;
            }

            var io = Parts.CreatePartsIO(qcom_file_path, false, true);
            if (io == null)
            {
                return null;
            }

            return io;
        }

        /// <summary>
        /// Hands progress counts from a worker thread to the thread that owns the sub-navigator.
        /// The worker adds counts under the lock, and the owner drains them and applies them.
        /// Example: callbacks of 3 and 2 between two polls give a single `IncStep(5)`; a poll with
        /// nothing pending applies nothing.
        /// </summary>
        protected class SubNavigaterIncStep
        {
            private Renrano.Utility.CSharp.ProgressNavigator.ISubClient _subnav;

            private int _step_count;
            private object _lock = new object();

            public SubNavigaterIncStep(Renrano.Utility.CSharp.ProgressNavigator.ISubClient sub_client)
            {
                this._subnav = sub_client;
                this._step_count = 0;
            }

            /// <summary>
            /// Called from the worker through `CCM.API.Touches`, so it only accumulates and never
            /// touches the navigator.
            /// </summary>
            public void TouchComplateEvent(int inc_count)
            {
                lock (this._lock)
                {
                    this._step_count += inc_count;
                }
            }

            /// <summary>
            /// The count is read and reset under the lock, and the navigator is called outside it,
            /// so a slow UI update never blocks the worker.
            /// </summary>
            public void Touch()
            {
                int inc_count = 0;
                lock (this._lock)
                {
                    inc_count = this._step_count;
                    this._step_count = 0;
                }

                if (0 != inc_count)
                {
                    this._subnav.IncStep(inc_count);
                }
            }
        }

        /// <summary>
        /// Pairs a library with its shared symbols and footprints. The sequences are copied into
        /// arrays at construction, so later changes to the library do not affect this snapshot.
        /// </summary>
        private class ShareLink
        {
            public ShareLink(Renrano.Data.Library lib, IEnumerable<Renrano.Data.LibraryHasGate> symbols,
                IEnumerable<IAssignedFootprint> footprints)
            {
                this.Lib = lib;
                this.Symbols = symbols.ToArray();
                this.Footprints = footprints.ToArray();
            }

            public Renrano.Data.Library Lib { get; set; }

            public Renrano.Data.LibraryHasGate[] Symbols { get; set; }

            public IAssignedFootprint[] Footprints { get; set; }

            public bool ExistShareLink()
            {
                return this.Symbols.Any() || this.Footprints.Any();
            }
        }

        /// <summary>
        /// Wraps a message-list dialog with an OK button and an error caption. It shows one row per
        /// shared link, with four columns: library name, type, object name and object ID. A width
        /// of NaN lets the column size itself.
        /// </summary>
        private class ShareLinkWarningDialog : IDisposable
        {
            private IMessageListDialog _list_dlg;

            public void Dispose()
            {
                this._list_dlg.Dispose();
            }

            public ShareLinkWarningDialog()
            {
                this._list_dlg = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(
                    MessageListDialog_ButtonType.OK, MessageCaptionType.Error);
                this._list_dlg.TopMessage = Renrano_.Message((LM.Message) 1293);

                this._list_dlg.ResetColumns();
                this._list_dlg.AddColumn(Renrano_.Message((LM.String) 533), 100);
                this._list_dlg.AddColumn(LM.GetResource("lblIOCommonHeaderType"), Double.NaN);
                this._list_dlg.AddColumn(Renrano_.Message((LM.String) 33), 120);
                this._list_dlg.AddColumn("ハンパス", Double.NaN);
            }

            public void Addrange(IEnumerable<ShareLink> share_links)
            {
                foreach (var link in share_links)
                {
                    this.Add(link); 
                }
            }

            /// <summary>
            /// Symbols are listed before footprints, and each row shows the library, a type label,
            /// the name and the ID from the object's path.
            /// </summary>
            public void Add(ShareLink share_link)
            {
                foreach (var symbol in share_link.Symbols)
                {
                    this._add_message(share_link.Lib, Renrano_.Message((LM.String)1140), symbol.SymbolName, Parts.Header.Path2ID(symbol.SymbolPath));
                }

                foreach (var footprint in share_link.Footprints)
                {
                    this._add_message(share_link.Lib, Renrano_.Message((LM.String)453), footprint.GetFootPrintName(true), Parts.Header.Path2ID(footprint.Path));
                }
            }

            public MessageBoxResult ShowDialog()
            {
                return this._list_dlg.ShowDialog();
            }

            void _add_message(Renrano.Data.Library lib, string type, string name, string id)
            {
                this._list_dlg.AddMessage(
                    MessageCaptionType.Error,
                    lib.Name, type, name, id);
            }
        }

        /// <summary>
        /// A temporary qcom file holding copies of the target objects taken from a source IO. The
        /// file and the IO are pushed onto a stack, so disposal releases the IO first and then the
        /// file. `Path` and `IO` stay usable until `Dispose`.
        /// </summary>
        private class QcomExportFile : IDisposable
        {
            private ObjectKey[] _targets;

            private Stack<IDisposable> _resources;

            private string _path;

            private IPartsIO _io;

            public IPartsIO IO
            {
                get { return this._io; }
            }

            public string Path
            {
                get { return this._path; }
            }

            public ObjectKey[] Targets
            {
                get => _targets;
                private set => _targets = value;
            }

            public QcomExportFile(IEnumerable<ObjectKey> targets, IPartsIO src)
            {
                this._resources = new Stack<IDisposable>();
                this.Targets = targets.ToArray();
                this._create_qcom_file(src);
            }

            /// <summary>
            /// Copies the targets from `src` into the temporary import directory, ignoring
            /// conflicts, and then writes the compressed IO to the temporary file.
            /// </summary>
            private void _create_qcom_file(IPartsIO src)
            {
                var file = new TemporaryFile();
                this._resources.Push(file);

                var io = PartsExportCompressIO.CreateNew();
                this._resources.Push(io);

                this._io = io.Setup();
                this._io.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);
                this._io.Import(new IPartsIO_ImportArgs()
                {
                    Ope = IPartsIO_ImportArgs.ImportOpes.copies_ignore_conflict,
                    io = src,
                    TargetObjectIDs = this.Targets,
                    ImportPWD = ObjectKey.Create(Renrano.Data.Web.Directory.TemporaryImportDirectory.Path),
                });

                this._path = file.Path;

                io.Save(file.Path);
            }

            /// <summary>
            /// Pops until the stack is empty; the constructor always pushes both resources before
            /// this can run.
            /// </summary>
            public void Dispose()
            {
                do
                {
                    this._resources.Pop().Dispose();
                } while (0 < this._resources.Count);
            }
        }

        /// <summary>
        /// Builds a qcom file from the targets. With a check parameter, it lets the upload-check
        /// dialog pick the objects and attribute mapping, then rebuilds the file with only those
        /// objects and applies the edits. With a null parameter, the first file is kept unchanged.
        /// The properties always read from whichever file is current.
        /// </summary>
        public class UploadQcomFileWithUploadCheck : IDisposable
        {
            private QcomExportFile _qcom_file;

            public IPartsIO IO
            {
                get { return this._qcom_file.IO; }
            }

            public string Path
            {
                get { return this._qcom_file.Path; }
            }

            public ObjectKey[] Targets
            {
                get { return this._qcom_file.Targets; }
            }

            public UploadQcomFileWithUploadCheck(IEnumerable<ObjectKey> targets, IPartsIO src,
                IUploadCheckParameter upload_check_parameter, bool is_remove_local_attribute)
            {
                // The first file holds every target and is the input for the check dialog.
                var qcom_file = this._qcom_file = new QcomExportFile(targets, src);

                if (upload_check_parameter != null)
                {
                    var t = this._get_regist_upload_targets_with_mapping(qcom_file, upload_check_parameter,
                        is_remove_local_attribute);
                        var keys = t.keys;
                        var mapping_provider = t.mapping_provider;
                    // The second file copies from the first file's IO, so the first can be
                    // disposed only after this line. A cancelled dialog yields no keys and
                    // therefore an empty second file.
                    this._qcom_file = new QcomExportFile(keys, qcom_file.IO);
                    this._apply_upload_edits(mapping_provider, is_remove_local_attribute);
                    qcom_file.Dispose();
                }
            }

            public void Dispose()
            {
                this._qcom_file.Dispose();
            }

            /// <summary>
            /// Edits run in this order: attribute mapping, category IDs, then optional
            /// local-attribute removal.
            /// </summary>
            private void _apply_upload_edits(IMappingAttributeProvider mapping_provider, bool is_remove_local_attribute)
            {
                // This guard also keeps the null mapping provider from a cancelled dialog from
                // being used, since that case always leaves no targets.
                if (!this._qcom_file.Targets.Any())
                {
                    return;
                }

                this._apply_attribute_mapping(mapping_provider);
                this._apply_category_ids();
                if (is_remove_local_attribute)
                {
                    this._remove_local_attributes();
                }
            }

            /// <summary>
            /// For each web library in the file, looks up the CCM category by the library's three
            /// category attribute values. It adds a category-ID attribute and saves the header when
            /// a positive ID is found. Missing values count as empty: with only category 1 set to
            /// "X", the key is ("X", "", ""). Libraries with none of the three attributes, or with
            /// no matching category, are left unchanged.
            /// </summary>
            private void _apply_category_ids()
            {
                string category1_name = CCM.API.GetCategory1Name();
                string category2_name = CCM.API.GetCategory2Name();
                string category3_name = CCM.API.GetCategory3Name();

                foreach (var lib in this._qcom_file.Targets
                             .Select(key => this._qcom_file.IO.At(key)).OfType<Renrano.Data.Web.Library>().ToArray())
                {
                    var category1 = lib.GetAttribute(category1_name);
                    var category2 = lib.GetAttribute(category2_name);
                    var category3 = lib.GetAttribute(category3_name);

                    if (category1 == null && category2 == null && category3 == null)
                    {
                        continue;
                    }

                    string category1_value = category1?.Value ?? String.Empty;
                    string category2_value = category2?.Value ?? String.Empty;
                    string category3_value = category3?.Value ?? String.Empty;

                    var category = CCM.API.GetCategory(new Ccm2CategoryNameKey(category1_value,
                        category2_value,
                        category3_value));
                    int category_id = -1;
                    if (category != null)
                    {
                        category_id = category.ID;
                    }

                    if (category_id <= 0)
                    {
                        continue;
                    }

                    lib.Attributes.Add(
                        new AttributeAssign(new Renrano.Data.LibraryHasAttribute(PartsCcm2IO.GetCategoryIDName(),
                            category_id.ToString(), false)));
                    Renrano.Data.IPartsIO_SaveHeader_.Save(this._qcom_file.IO, lib);
                }
            }


            /// <summary>
            /// Strips local attributes from every web library in the file and saves each header
            /// back into the file's IO.
            /// </summary>
            private void _remove_local_attributes()
            {
                foreach (var lib in this._qcom_file.Targets
                             .Select(key => IPartsIO_v6_extensions_.At(this._qcom_file.IO, key)).OfType<Renrano.Data.Web.Library>()
                             .ToArray())
                {
                    lib.RemoveLocalAttributes();
                    Renrano.Data.IPartsIO_SaveHeader_.Save(this._qcom_file.IO, lib);
                }
            }

           
            /// <summary>
            /// Shows the upload-check preview for the first file. Confirming returns the QIDs
            /// chosen for registration as keys, together with the dialog's mapping provider.
            /// Cancelling returns no keys and a null provider.
            /// </summary>
            private (IEnumerable<ObjectKey> keys, IMappingAttributeProvider mapping_provider)
                _get_regist_upload_targets_with_mapping(QcomExportFile qcom_file, IUploadCheckParameter upload_check_parameter,
                    bool is_remove_local_attribute)
            {
                using (var dlg = new UploadCheckObjectsWithPreviewDialog(qcom_file.Path, upload_check_parameter,
                           is_remove_local_attribute))
                {
                    if (dlg.ShowDialog().GetValueOrDefault())
                    {
                        IEnumerable<ObjectKey> keys =
                            dlg.GetRegistQids().Select(qid => new ObjectKey(qid.Value, null)).ToArray();

                        IMappingAttributeProvider mapping_provider = dlg.MappingAttributeProvider;

                        return (keys, mapping_provider);
                    }
                }

                return (new ObjectKey[0], null);
            }

            /// <summary>
            /// Headers are saved only for libraries where at least one attribute was mapped.
            /// </summary>
            private void _apply_attribute_mapping(IMappingAttributeProvider mapping_provider)
            {
                foreach (var lib in this._qcom_file.Targets
                             .Select(key => IPartsIO_v6_extensions_.At(this._qcom_file.IO, key)).OfType<Renrano.Data.Web.Library>()
                             .ToArray())
                {
                    bool applied = this._apply_attribute_mapping_to_library(lib, mapping_provider);
                    if (applied)
                    {
                        Renrano.Data.IPartsIO_SaveHeader_.Save(this._qcom_file.IO, lib);
                    }
                }
            }

            /// <summary>
            /// For each CCM attribute name, copies the value of its mapped upload attribute into
            /// the library. The CCM attribute is created if it is absent and overwritten if
            /// present. Example: CCM attribute P mapped to Q, with Q = "10", sets P to "10"; if Q
            /// is absent, P becomes empty. Names that are empty or unmapped are skipped.
            /// </summary>
            private bool _apply_attribute_mapping_to_library(Renrano.Data.Web.Library lib, IMappingAttributeProvider mapping_provider)
            {
                bool applied = false;
                foreach (var local_attribute_name in PartsCcm2IO.GetCcmAttributeName().ToArray())
                {
                    if (String.IsNullOrEmpty(local_attribute_name))
                    {
                        continue;
                    }

                    var mapping_name = mapping_provider.GetUploadAttributeName(local_attribute_name);
                    if (String.IsNullOrEmpty(mapping_name))
                    {
                        continue;
                    }

                    var mapping_value = lib.GetAttribute(mapping_name)?.Value ?? String.Empty;

                    AttributeAssign target_attribute = lib.GetAttribute(local_attribute_name);
                    if (target_attribute != null)
                    {
                        target_attribute.Value = mapping_value;
                    }
                    else
                    {
                        lib.Attributes.Add(
                            new AttributeAssign(new Renrano.Data.LibraryHasAttribute(local_attribute_name, mapping_value, false)));
                    }

                    applied = true;
                }
                return applied;
            }
        }
    }
}
