/*
 * Shows a read-only preview of a schematic, board, Gerber or 3D footprint item by swapping this
 * control's Content among four child viewers, chosen by CurrentViewing and IsShow3D. Data comes in
 * three ways: through the SetDataManager overloads, through SetPreviewBody, or through SetPreview.
 * SetPreview with a file header is deferred through ObservableDelayer: the observee loads the body
 * and the dispatchee passes it to SetPreviewBody. SetPreviewBody resets all three data managers,
 * then routes the object by its runtime type, and each route sets CurrentViewing before filling
 * the matching viewer. Pan, scale, offset and highlight calls go to whichever viewer is current.
 * PropertyChanged from the schematic and board draw engines is re-raised by this control from
 * construction until Dispose.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.Gerber;
using Renrano.Data.Interface;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Header = Renrano.Data.IO.Parts.Header;
using static Renrano.Data.Polygon;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Task;
using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
using Library = Renrano.Data.Library;
using ClonableEntity = Renrano.Data.ClonableEntity;
using Setting = Renrano.Utility.Debug.Setting;
using IPCFootPrint = Renrano.Data.Web.IPCFootPrint;
using Symbol = Renrano.Data.Symbol;
using AttributeText = Renrano.Data.AttributeText;
using Entity = Renrano.Data.Entity;

namespace Renrano.UserControlLibrary
{
    /// <summary> 
    /// AssyVault上でのファイル読み込みの画像表示コントロール 
    /// </summary> 
    public class ReadFilePreviewImage : ContentControl, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Selects which child viewer becomes Content. Non has no branch in
        /// _set_content_by_view_type, so switching to Non leaves the previous Content in place.
        /// </summary>
        public enum ViewType/* 現在表示しているビューのタイプ */
        {
            Non,        /* 表示なし */
            Sch,        /* 回路図 */
            Pcb,        /* 基板(Gerberを含む) */
            Gerber,     /* ガーバー */
        }

        /// <summary>
        /// Pairs a loaded ClonableEntity body with the path of the header it came from. This lets
        /// the path survive the trip through SetPreviewBody, which unwraps it and hands the path to
        /// _set_preview_device_block for the preview icon.
        /// </summary>
        private class PreviewSource
        {
            public string Path { get; set; }
            public ClonableEntity ClonableEntity { get; set; }
        }

        /// <summary>
        /// The 3D footprint viewer. It replaces the Pcb panel as Content while IsShow3D is true. It
        /// is filled only by _foot_print_preview_viewer_load.
        /// </summary>
        private Renrano.QualenixVisualizeControl.wpf.FootPrintPreviewViewer _foot_print_preview_viewer;
        public Renrano.QualenixVisualizeControl.wpf.FootPrintPreviewViewer FootPrintPreviewViewer
        {
            get { return _foot_print_preview_viewer; }
            private set { _foot_print_preview_viewer = value; }
        }
        private PreviewImage _sch; /* Sch用描画コントロール */
        public PreviewImage Sch
        {
            get { return _sch; }
            private set { _sch = value; }
        }
        private PCBPreviewImagePanelEx _pcb; /* Pcb用描画コントロール */
        public PCBPreviewImagePanelEx Pcb
        {
            get { return _pcb; }
            private set { _pcb = value; }
        }
        private GerberPreviewImagePanelEx _gerber; /* Gerber用描画コントロール */
        public GerberPreviewImagePanelEx Gerber
        {
            get { return _gerber; }
            private set { _gerber = value; }
        }


        /// <summary>
        /// Raised only by forwarding from the schematic and board draw engines (see
        /// _drawengine_propertychanged), never for this control's own properties.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        private bool _is_show_3d = false;
        public bool IsShow3D
        {
            get { return _is_show_3d; }
            set
            {
                // There is no equality check and no notification. Setting true shows the 3D viewer
                // whatever the current view type is, even Sch or Gerber. Setting false restores
                // the viewer that matches _current_viewing.
                _is_show_3d = value;
                if (value)
                {
                    this.Content = this.FootPrintPreviewViewer;
                }
                else
                {
                    _set_content_by_view_type(_current_viewing);
                }
            }
            
        }

        private ViewType _current_viewing;      /* 現在のビュータイプ */
        public ViewType CurrentViewing
        {
           get
            {
                return _current_viewing;
            }
            set
            {
                // Content is reassigned only when the view type actually changes. Callers that
                // change IsShow3D rely on _set_content_by_view_type instead.
                if (value == _current_viewing) return;
                _current_viewing = value;
                _set_content_by_view_type(value);
            }
        }//Switch表示の切り替え

        /// <summary>
        /// Used by both the CurrentViewing setter and IsShow3D. In the Pcb case it honours the 3D
        /// flag, so the board view and the 3D view share one view type.
        /// </summary>
        private void _set_content_by_view_type(ViewType value)
        {
            if (value == ViewType.Sch) this.Content = this.Sch;
            else if (value == ViewType.Pcb)
            {
                if (!_is_show_3d)
                    this.Content = this.Pcb;
                else
                    this.Content = this.FootPrintPreviewViewer;
            }
            else if (value == ViewType.Gerber) this.Content = this.Gerber;
        }


        void IDisposable.Dispose()
        {
            // Listeners are detached first. _remove_listener reaches the draw engines through Sch
            // and Pcb, which are set to null just below; after that the unsubscription would be
            // skipped.
            _remove_listener();
            Sch.SafeDispose();
            Pcb.SafeDispose();
            Gerber.SafeDispose();
            FootPrintPreviewViewer.SafeDispose();

            Sch = null;
            FootPrintPreviewViewer = null;
            Pcb = null;
            Gerber = null;
        }

        public ReadFilePreviewImage()
        {
            // The child viewers are created before _add_listner, because that method subscribes
            // only to draw engines that already exist.
            this.FootPrintPreviewViewer = new Renrano.QualenixVisualizeControl.wpf.FootPrintPreviewViewer();
            this.Sch    = new PreviewImage();
            this.Pcb    = new PCBPreviewImagePanelEx();
            this.Gerber = new GerberPreviewImagePanelEx();
            _add_listner();
            // The backing field already starts at Non (the enum's zero value), so this setter
            // returns at once. Content stays null until the lookup below, or a later preview,
            // picks a view.
            CurrentViewing = ViewType.Non;
            IRenranoApplication App = System.Windows.Application.Current as IRenranoApplication;
            // The initial view follows the application's current data core: a PCB core gives Pcb,
            // a Gerber core gives Gerber, and anything else gives Sch. If the application or its
            // window is absent, the view stays Non.
            if (App != null && App.IRenranoWindow != null)
            {
                if (App.IRenranoWindow.CurrentIDataCoreBase is Renrano.Interface.Manager.IPCBDataCore)
                    CurrentViewing = ViewType.Pcb;
                else if (App.IRenranoWindow.CurrentIDataCoreBase is Renrano.Interface.Manager.IGerberDataCore)
                    CurrentViewing = ViewType.Gerber;
                else
                    CurrentViewing = ViewType.Sch;
            }
        }

        public void ShowNotFoundPreview()
        {
            // Only the current viewer is flagged as not found; when the view is Non, nothing
            // happens.
            if (CurrentViewing == ViewType.Sch)
            {
                Sch.isNotFound = true;
                Sch.Refresh();
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.isNotFound = true;
                Pcb.Refresh();
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                Gerber.isNotFound = true;
                Gerber.Refresh();
            }
        }

        public void ClearPreview()
        {
            if (CurrentViewing == ViewType.Sch)
            {
                Sch.Clear();
                // isNotFound is reset to null rather than false, returning it to the state
                // SetPreviewBody also uses before a new preview.
                Sch.isNotFound = null;
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.Clear();
                Pcb.isNotFound = null;
                // The Pcb branch also empties the 3D viewer and forgets _last_loaded. Otherwise
                // the next footprint with the same path would be skipped by the cache check in
                // _foot_print_preview_viewer_load.
                FootPrintPreviewViewer.Clear();
                _last_loaded = null;
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                Gerber.Clear();
                Gerber.isNotFound = null;
            }
        }

        public void Refresh()
        {
            // These are three separate ifs, but at most one can match because CurrentViewing holds
            // a single value.
            if (CurrentViewing == ViewType.Sch) Sch.Refresh();
            if (CurrentViewing == ViewType.Pcb) Pcb.Refresh();
            if (CurrentViewing == ViewType.Gerber) Gerber.Refresh();
        }


        #region プレビュー指定メソッド

        /// <summary> 
        /// 指定したDataManagerに存在する全てのオブジェクトを取得し描画する。 
        /// </summary> 
        public void SetDataManager(Renrano.Data.Manager.DataManager dm)
        {
            // A null manager clears the schematic objects. Either way the view switches to Sch and
            // fits to whatever is left.
            if (dm == null)
            {
                this.Sch.DataManager.Objects = null;
            }
            else
            {
                this.Sch.DataManager.Objects = dm.Objects;
            }

            CurrentViewing = ViewType.Sch;
            this.Sch.Fit();
        }

        /// <summary> 
        /// 指定したDataManagerに存在する全てのオブジェクトを取得し描画する。 
        /// </summary> 
        public void SetDataManager(PCBObjects dm)
        {
            if (dm == null)
            {
                // With null, only the dictionary is cleared; Environments keeps the value from the
                // previous call.
                this.Pcb.DataManager.DataDictionary = null;
            }
            else
            {
                this.Pcb.DataManager.Environments = dm.Environments;
                this.Pcb.DataManager.DataDictionary = dm.DataDictionary;
            }

            CurrentViewing = ViewType.Pcb;
            // The timer section wraps only the Fit call, so only its duration is measured.
            using (new MultiTimerSection())
            {
                MultiTimerSection.Start();
                this.Pcb.Fit();
                MultiTimerSection.End();
            }
        }

        public void SetDataManager(DataSymbolDataManager dm, bool fit)
        {
            if (dm == null)
            {
                this.Pcb.DataManager.DataDictionary = null;
            }
            else
            {
                // The temporary and main data are cleared before the new objects are appended;
                // without this, AddRange would stack the new symbol data onto the previous
                // preview.
                this.Pcb.TempDataManager.Clear(true);
                this.Pcb.DataManager.Clear();
                this.Pcb.Environment = dm.PCBEnvironment;
                this.Pcb.DataManager.Objects.AddRange(dm.Data.objList);
            }

            CurrentViewing = ViewType.Pcb;
            // fit picks between re-framing the view and only redrawing at the current scale and
            // offset.
            if (fit)
                Pcb.Fit();
            else
                Pcb.Refresh();
        }

        public void SetDataManager(GerberDataManager dm)
        {
            if (dm == null)
            {
                Gerber.DataManager = null;
            }
            else
            {
                // Environments is assigned before DataManager, so the panel already has the new
                // environment when the manager is attached. A null manager leaves the old
                // environment in place.
                Gerber.Environments = dm.Environment;
                Gerber.DataManager = dm;
            }

            CurrentViewing = ViewType.Gerber;
            Gerber.Fit();
        }

        /// <summary>
        /// Path of the footprint currently loaded in the 3D viewer. It acts as a one-entry cache
        /// key and is cleared on a null load or by ClearPreview.
        /// </summary>
        private string _last_loaded;
        private void _foot_print_preview_viewer_load(IOFootPrint io_foot_print)
        {
            // A null footprint empties the 3D viewer and resets the cache, so the next non-null
            // footprint is always loaded.
            if(io_foot_print == null)
            {
                FootPrintPreviewViewer.Clear();
                _last_loaded = null;
                return;
            }
            if (_last_loaded == io_foot_print.Path)
            {
                return;
            }
            _last_loaded = io_foot_print.Path;
            // The footprint's shared inner objects are moved into a fresh PCBObjects that carries
            // the footprint's environment. Inside the ID defrag section each object's ParentData
            // is set to null before it is added, which changes those objects on the passed
            // footprint itself. Body3Ds becomes an array, or null when the footprint has none.
            var pcbobjs = new Renrano.Data.PCB.PCBObjects()
            {
                Environments = io_foot_print.Environment
            };
            using(((Renrano.Data.PCB.DataDictionary)pcbobjs.DataDictionary).CreateSection_IDDefrag())
            foreach (Renrano.Data.PCB.AbstractData inner in io_foot_print.FootPrint.SharedInnerObjects.Objects)
            {
                inner.ParentData = null;
                pcbobjs.Objects.Add(inner);
            }
            FootPrintPreviewViewer.Load(pcbobjs, io_foot_print.Environment, io_foot_print.FootPrint.Body3Ds?.ToArray(), io_foot_print.Name);
        }


        /// <summary>
        /// Central routing for every preview. The io is normalised, then all three data managers
        /// are reset so nothing from the previous preview remains. Next come independent type tests
        /// in this order: edit data (Library, Frame, other), IOFootPrint, FootPrint, PreviewSource,
        /// then ClonableEntity. Finally the current view is fitted when asked.
        /// Unsupported-operation and unknown-model exceptions are swallowed silently; any other
        /// exception calls Setting.Break and is also swallowed, so a failed preview never reaches
        /// the caller.
        /// </summary>
        public void SetPreviewBody(object obj, bool fit, IPartsIO io = null)
        {
            try
            {
                // Only the two IO types kept by _get_io pass through; null or any other io becomes
                // the default parts IO.
                io = _get_io(io);//nullも考慮。

                //Preview中はControl側でも持っておくと次のプレビュー移行時にcloneしなくてもよくなる？しかし、objを見ていてズームがおかしくなる現象がある。
                #region Initialize
                this.Sch.DataManager.Objects = new Renrano.Data.DataDictionary();
                this.Pcb.DataManager.SetNewEmptyDataDictionary();
                this.Gerber.DataManager = new GerberDataManager();
                this.Sch.isNotFound = null;
                this.Pcb.isNotFound = null;
                this.Gerber.isNotFound = null;
                #endregion

                #region Set

                //AssyVault上でのVaultApiで取り出したため専用処理が必要
                if (obj is AbstractEditData data)
                {
                    // For a Library, the view type is taken from the window's current data core.
                    // The three ifs are not chained, so a core matching several interfaces ends on
                    // the last match (Gerber over Pcb over Sch). Without an application window,
                    // the previous CurrentViewing is kept.
                    if (data is Library library)
                    {
                        //自動切替を無効化
                        //AssyVaultにAPI経由でLibraryを渡した場合、
                        //Assyで対応しているLibraryを持っているCoreのうちData保存日時が最も新しいものに切り替わってしまう。
                        //AssyVaultからのプレビューではLibraryが与えられるとは限らないためこの処理はいらない。
                        //それから与えられたLibraryはTopかBottomという色情報を持っているが、
                        //IsTopで表示判定するとIsTopではない的確な情報を持たないLibraryは表示対象外になるので仕方なく以下の処理を残す。
                        if (System.Windows.Application.Current is IRenranoApplication IQApp)
                            if (IQApp.IRenranoWindow is Renrano.Interface.UI.Window.IRenranoWindow IQWindow)
                            {
                                if (IQWindow.CurrentIDataCoreBase is Renrano.Interface.Manager.IDataCore)
                                    CurrentViewing = ViewType.Sch;
                                if (IQWindow.CurrentIDataCoreBase is Renrano.Interface.Manager.IPCBDataCore)
                                    CurrentViewing = ViewType.Pcb;
                                if (IQWindow.CurrentIDataCoreBase is Renrano.Interface.Manager.IGerberDataCore)
                                    CurrentViewing = ViewType.Gerber;
                            }
                        if (CurrentViewing == ViewType.Pcb)
                        {
                            // Only the first assigned top footprint is previewed. A library with
                            // none falls through to Pcb.Clear below.
                            var fp_path = library.TopFootprints.AssignedFootprints.FirstOrDefault();
                            if (fp_path != null && !fp_path.IsIPC)
                            {
                                // Non-IPC path: the footprint is loaded with the normalised io and
                                // linked to the library, then fed to the 3D viewer and to the 2D
                                // panel. A failed load gives null, which empties the 3D viewer and
                                // marks the panel as not found.
                                var pcb_io = _get_preview_footprint(fp_path.Path, io);
                                pcb_io?.FootPrint.SetParentLibrary(library);
                                _foot_print_preview_viewer_load(pcb_io);
                                _set_preview_foot_print(pcb_io?.FootPrint, pcb_io?.Environment, pcb_io?.Path);
                            }
                            else if (fp_path != null && fp_path.IsIPC)
                            {
                                // IPC path: the header is looked up in io and the body comes from
                                // the header's cache. The 3D viewer loads its own IOFootPrint by
                                // the body's path with a null io. If the header is missing,
                                // nothing is added and the panel stays empty from the reset above.
                                var header = _get_ipc_footprint_header(fp_path.Path, io);
                                if (header != null)
                                {
                                    var fp = _get_ipc_foot_print_body(header, io);
                                    var fpio = fp != null ? Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(fp.Path, null) : null;
                                    _foot_print_preview_viewer_load(fpio);
                                    _set_preview_ipc_foot_print(fp, header?.Environment, fp?.Path);
                                }
                            }
                            else
                            {
                                Pcb.Clear();
                            }
                        }
                        else
                        {
                            #region Symbol
                            // The symbol preview uses the first gate of the first symbol group;
                            // other groups and gates are ignored.
                            LibraryHasGate libraryhasgate = null;
                            var symbolgroup = library.SymbolGroups.FirstOrDefault();
                            if (symbolgroup != null)
                            {
                                libraryhasgate = symbolgroup.Gates.FirstOrDefault();
                            }

                            //なぜかSymbolが内部構造を持っていないためすべてPin Nameが0になるので、やむなく専用処理
                            if (libraryhasgate != null)
                            {
                                // The symbol is loaded by the gate's path and given its parent
                                // library and the attribute settings from the library. A null
                                // symbol makes SetPreviewSymbol return before its argument checks,
                                // so a missing file leaves the Sch view empty.
                                var symbol = _get_preview_symbol(libraryhasgate.SymbolPath, io);
                                var mode_setting = Sch.Environments?.GetModeSetting(Renrano.Type.ItemType.AttributeItem);
                                symbol?.SetParentLibrary(libraryhasgate, false);
                                symbol?.SetHiddenToInnerAttributes();
                                symbol?.SetParentLibraryToInnerAttributes(mode_setting);
                                SetPreviewSymbol(symbol, data.ObjectType, symbol?.Path);
                            }
                            else
                            {
                                // With no gate there is nothing to draw, so the schematic view is
                                // cleared and only its environment mode is set from the item type.
                                CurrentViewing = ViewType.Sch;
                                Sch.Clear();
                                Sch.SetEnvironmentMode(data.ObjectType);
                            }
                            #endregion
                        }
                    }
                    else if (typeof(Renrano.Data.Frame).IsInstanceOfType(data))
                    {
                        // A Frame is previewed through its inner objects rather than as one
                        // object.
                        _set_preview_symbol(data.SharedInnerObjects.Objects, data.ObjectType, data.Path);
                    }
                    else
                    {
                        // Any other edit data is drawn as a single object. An empty path makes
                        // SetPreviewSymbol throw, which is then caught by the general catch below.
                        SetPreviewSymbol(data, data.ObjectType, data.Path);
                    }
                }

                //回路部品エディタまたはFootprint部品エディタ上の保存前のプレビュー
                if (obj is IOFootPrint IO_FootPrint) //PCBPreviewImagePanelではIOFootPrintを想定
                {
                    // The 2D panel is filled before the 3D viewer, and both get the same
                    // IOFootPrint.
                    _set_preview_foot_print(IO_FootPrint?.FootPrint, IO_FootPrint?.Environment, IO_FootPrint?.Path);
                    _foot_print_preview_viewer_load(IO_FootPrint);
                }
                if (obj is Renrano.Data.PCB.FootPrint FootPrint) //PCBPreviewImagePanelではIOFootPrintを想定
                {
                    _set_preview_foot_print(FootPrint, null, FootPrint?.Path);
                    // The 3D viewer needs an IOFootPrint, so one is loaded from the footprint's
                    // path with a null io. The 2D panel receives no environment here and keeps its
                    // current one.
                    var iofp = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(FootPrint.Path, null);
                    _foot_print_preview_viewer_load(iofp);
                }
                // The path stays empty unless the object is a PreviewSource. This matches the
                // path-less header used for a ClonableEntity passed in directly.
                var path = string.Empty;
                if (obj is PreviewSource preview_source)
                {
                    path = preview_source.Path;
                    // obj is replaced with the wrapped entity, so the ClonableEntity test below
                    // handles bodies that came from _get_parts_base_body.
                    obj = preview_source.ClonableEntity;
                }

                //部品登録の更新通知への対応
                if (obj is ClonableEntity clone)
                {
                    _set_preview_device_block(clone, path);
                }
                #endregion

                #region fit
                if (fit)
                {
                    // Fits whichever viewer the branches above selected; with Non, nothing is
                    // fitted.
                    switch (CurrentViewing)
                    {
                        case ViewType.Sch:
                            Sch.Fit();
                            break;
                        case ViewType.Pcb:
                            Pcb.Fit();
                            break;
                        case ViewType.Gerber:
                            Gerber.Fit();
                            break;
                        default:
                            break;
                    }
                }
                #endregion
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            {
            }
            catch
            {
                Setting.Break();
            }
        }

        public void SetPreview(PartsBase obj_header, bool fit, IPartsIO io = null)
        {
            try
            {
                // Project headers and null headers are ignored without any change to the current
                // preview.
                if (obj_header is ProjectBone)
                {
                    return;
                }
                if (obj_header == null)
                {
                    return;
                }
                var body = _get_parts_base_body(obj_header, io);
                if (obj_header is IPCFootPrint ipc_foot_print)
                {
                    // An IPC footprint header carries its own environment. It is applied here
                    // because SetPreviewBody's reset does not assign Pcb.Environment.
                    Pcb.Environment = ipc_foot_print.Environment;
                }
                SetPreviewBody(body, fit, io);
            }
            catch (RenranoException e) when (e is UnsupportedOperationException || e is InvalidUnknownModelException)
            {
            }
            catch
            {
                Setting.Break();
            }
        }

        public void SetPreview(Renrano.Data.IO.Parts.Header ioheader, bool fit)
        {
            // Null and folder headers return at once; the current preview stays as it is.
            if (ioheader == null)
            {
                return;
            }
            if (ioheader.SubType == Renrano.Data.IO.Parts.Header.SubTypes.Folder)
            {
                return;
            }
            var delayer = ObservableDelayer.Current;
            var args = new ObservableDelayer.Args();
            // Index 0 (the header) is read by _observee_setpreview and index 1 (fit) by
            // _dispatchee_setpreview, so this order must be kept.
            args.args = new object[] { ioheader, fit };
            args.terminated = true;
            // Loading and display are split: the observee produces the body into args, and the
            // dispatchee shows it through SetPreviewBody.
            delayer.SetCallback(_observee_setpreview, _dispatchee_setpreview, args);
        }

        public void SetDrawSetting(IPcbDrawingSetting setting)
        {
            // A draw setting is applied only while the board view is current; in any other view it
            // is dropped, not stored.
            if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.SetDrawSetting(setting);
            }
        }

        public void Fit()
        {
            if (CurrentViewing == ViewType.Sch) Sch.Fit();
            else if (CurrentViewing == ViewType.Pcb) Pcb.Fit();
            else if (CurrentViewing == ViewType.Gerber) Gerber.Fit();
        }

        /// <summary>
        /// These four methods return fixed enum values and read no state of this control.
        /// </summary>
        public ReadFilePreviewImage.ViewType GetViewTypeSch()
        {
            return ReadFilePreviewImage.ViewType.Sch;
        }
        public ReadFilePreviewImage.ViewType GetViewTypePcb()
        {
            return ReadFilePreviewImage.ViewType.Pcb;
        }
        public ReadFilePreviewImage.ViewType GetViewTypeGerber()
        {
            return ReadFilePreviewImage.ViewType.Gerber;
        }
        public ReadFilePreviewImage.ViewType GetViewTypeNon()
        {
            return ReadFilePreviewImage.ViewType.Non;
        }
        public void SetPreviewSymbol(Renrano.Data.AbstractData obj, ItemType type, string path)
        {
            // A null object returns silently before the argument checks; a null type or an empty
            // path throws.
            if (obj == null) return;
            if (type == null) throw new ArgumentNullException(nameof(type));
            if (string.IsNullOrEmpty(path)) throw new ArgumentException($"arg([{nameof(path)}])がnullまたは空です。", nameof(path));
            if (obj is Symbol symbol)
            {
                //Attribute関連の対応(典型的な情報に変換するだけ)
                var attrs = symbol.InnerObjects.GetObjects<AttributeText>().Select(inner => new SymbolHasAttribute()
                {
                    Name = inner.Attribute,
                    Value = inner.Content,
                    Visible = inner.Visible
                });
                symbol.Attributes.AddRange(attrs);
            }
            _set_preview_symbol(new Renrano.Data.AbstractData[] { obj }, type, path);
        }

        /// <summary>
        /// These loaders run inside the UseCurrentProjectIfConflictFound_Change(false) section,
        /// which is disposed when the using block ends, whether the load returns or throws.
        /// </summary>
        private Symbol _get_preview_symbol(string path, IPartsIO io)
        {
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                return Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(path, io);
            }
        }

        private Renrano.Data.PCB.IOFootPrint _get_preview_footprint(string path, IPartsIO io)
        {
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                return Renrano.Data.IO.Parts.LoadObjectIncludingForce<Renrano.Data.PCB.IOFootPrint>(path, io);
            }
        }

        private IPCFootPrint _get_ipc_footprint_header(string path, IPartsIO io)
        {
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                // io is dereferenced directly, so a caller must pass a non-null io. SetPreviewBody
                // guarantees this through _get_io.
                return io.At(path) as IPCFootPrint;
            }
        }

        private PartsBase _get_parts_base_header(string path, IPartsIO io)
        {
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                return io.At(path) as PartsBase;
            }
        }

        private Renrano.Data.PCB.FootPrint _get_ipc_foot_print_body(IPCFootPrint self, IPartsIO io)
        {
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))
            {
                // The body comes from the IPC header's own cache, using the io given here.
                return self.CachedBodyIncludingForce<Renrano.Data.PCB.FootPrint>(io);
            }
        }

        /// <summary>
        /// プレビューするのに必要な実体を取得する。
        /// </summary>
        /// <param name="self"></param>
        /// <param name="io"></param>
        /// <returns></returns>
        private object _get_parts_base_body(PartsBase self, IPartsIO io)
        {
            // CachedBody returns whatever the header holds. ClonableEntity bodies are wrapped with
            // the header's path so SetPreviewBody can pass that path on; other bodies are returned
            // unchanged.
            using (Renrano.Data.IO.Parts.DefaultIO.UseCurrentProjectIfConflictFound_Change(false))//高速化
            {
                var obj = self.CachedBody(io);
                if (obj is ClonableEntity body)
                {
                    obj = new PreviewSource { Path = self.Path, ClonableEntity = body };
                }
                return obj;
            }
        }

        private IPartsIO _get_io(IPartsIO io)
        {
            // Null or any other IPartsIO is replaced by the default parts IO.
            if (!(io is PartsExportCompressIO) && !(io is PartsDbCopyIO))
            {
                io = Renrano.Data.IO.Parts.DefaultIO;
            }
            return io;
        }

        private void _observee_setpreview(ObservableDelayer.Args e)
        {
            try
            {
                // args[0] must be a Header. Anything else ends the load without setting callback.
                if (!(((object[])e.args).FirstOrDefault() is Renrano.Data.IO.Parts.Header header))
                    return;
                var obj_header = _get_parts_base_header(header.Path, Renrano.Data.IO.Parts.DefaultIO);

                //見つからない場合は現在表示するディレクトリを反映しているCCM2ライブラリから取り直す。
                bool ccm2_reget = false;
                // If the default IO cannot find the header and CCM2 IO is enabled, the lookup is
                // retried inside the latest-CCM2 section. The body is then fetched inside the same
                // section, so it matches the header.
                if (obj_header == null
                    && Renrano.Data.IO.Parts.UseCcm2IO)
                {
                    using (Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest())
                        obj_header = _get_parts_base_header(header.Path, Renrano.Data.IO.Parts.DefaultIO);
                    if (obj_header == null)
                        return;
                    ccm2_reget = true;
                }

                if (obj_header is ProjectBone)
                {
                    return;
                }
                if (obj_header == null)
                {
                    return;
                }

                object body = null;
                if (!ccm2_reget)
                {
                    //Preview中はControl側でも持っておくと次のプレビュー移行時にcloneしなくてもよくなる？しかし、objを見ていてズームがおかしくなる現象がある。
                    body = _get_parts_base_body(obj_header, Renrano.Data.IO.Parts.DefaultIO);
                }
                else
                {
                    using (Renrano.Data.IO.PartsCcm2IO.CreateSectionUseLatest())
                        body = _get_parts_base_body(obj_header, Renrano.Data.IO.Parts.DefaultIO);
                }
                // returnvalue and callback are set only on this success path; every early return
                // leaves callback unset. Only the two listed exception types are swallowed here;
                // others propagate to the delayer.
                e.returnvalue = body;
                e.callback = true;
            }
            catch (RenranoException eq) when (eq is UnsupportedOperationException || eq is InvalidUnknownModelException)
            {
            }
        }

        private void _dispatchee_setpreview(ObservableDelayer.Args e)
        {
            // A null body from the observee means there is nothing to show, so the current preview
            // is left as it is.
            if(e.returnvalue == null)
            {
                return;
            }
            bool fit = (bool)((object[])e.args)[1];
            // No io is passed, so SetPreviewBody falls back to the default parts IO.
            SetPreviewBody(e.returnvalue, fit);
        }

        private void _set_preview_foot_print(Renrano.Data.PCB.AbstractData obj, PCBEnvironment env, string path)
        {
            // The view switches to Pcb before the null check, so a missing footprint shows the
            // not-found state on the board panel.
            CurrentViewing = ViewType.Pcb;
            if (obj == null)
            {
                Pcb.isNotFound = true;
                Pcb.SetPreviewIcon(PreviewIconType.none);
                Logger.Default.Out("Preview can't be displayed. FootPrint was not found.");
                return;
            }
            var header = Renrano.Data.IO.Parts.Header.Create(path);
            // The object is appended to the panel data left by SetPreviewBody's reset. The
            // environment changes only when one is given, and the icon comes from the Spatial
            // value of the header built from path.
            Pcb.DataManager.Objects.Add(obj);
            if (env != null) Pcb.Environment = env;
            Pcb.SetPreviewIcon(header.Spatial.ToPreviewIconType());
            Logger.Default.Out("Preview can be displayed. FootPrint was found.[Spatial={0}]", header.Spatial.ToString());
        }

        private void _set_preview_ipc_foot_print(Renrano.Data.PCB.AbstractData obj, PCBEnvironment env, string path)
        {
            // Follows the same steps as _set_preview_foot_print and uses the same log text, called
            // for IPC footprints.
            CurrentViewing = ViewType.Pcb;
            if (obj == null)
            {
                Pcb.isNotFound = true;
                Pcb.SetPreviewIcon(PreviewIconType.none);
                Logger.Default.Out("Preview can't be displayed. FootPrint was not found.");
                return;
            }
            var header = Renrano.Data.IO.Parts.Header.Create(path);
            Pcb.DataManager.Objects.Add(obj);
            if (env != null) Pcb.Environment = env;
            Pcb.SetPreviewIcon(header.Spatial.ToPreviewIconType());
            Logger.Default.Out("Preview can be displayed. FootPrint was found.[Spatial={0}]", header.Spatial.ToString());
        }

        private void _set_preview_symbol(IEnumerable<Renrano.Data.AbstractData> objs, ItemType type, string path)
        {
            // The schematic version of the same steps. It also sets the environment mode from the
            // item type after the objects are added.
            CurrentViewing = ViewType.Sch;
            if (objs == null)
            {
                Sch.isNotFound = true;
                Sch.SetPreviewIcon(PreviewIconType.none);
                Logger.Default.Out("Preview can't be displayed. Symbol was not found.");
                return;
            }
            var header = Renrano.Data.IO.Parts.Header.Create(path);
            Sch.DataManager.Objects.AddRange(objs);
            Sch.SetPreviewIcon(header.Spatial.ToPreviewIconType());
            Sch.SetEnvironmentMode(type);
            Logger.Default.Out("Preview can be displayed. Symbol was found.[Spatial={0}]", header.Spatial.ToString());
        }

        private void _set_preview_device_block(ClonableEntity entities, string path)
        {
            // Only the first DataDictionary among the entity's parts is used. When none exists
            // nothing is drawn, and CurrentViewing is left unchanged.
            Renrano.Data.DataDictionary dd = null;
            foreach (Entity preview_entity in entities.AnyEntities)
            {
                if (preview_entity is Renrano.Data.DataDictionary)
                {
                    dd = preview_entity as Renrano.Data.DataDictionary;
                    break;
                }
            }
            if (dd != null)
            {
                //たまたまAssyVaultから渡されたObjがLibraryではなくDeviceBlockの中に入っているProjectHasLibraryだった場合は、回路図切り替え回路にLibrary情報を付与する。
                CurrentViewing = ViewType.Sch;
                Sch.DataManager.Objects.AddRange(dd.Objects);
                var header = Renrano.Data.IO.Parts.Header.Create(path);
                Sch.SetPreviewIcon(header.Spatial.ToPreviewIconType());
                // Groups symbols by LibraryInstanceID, skipping IDs missing from the dictionary,
                // non-symbols and symbols with a null library ID. For example, two symbols
                // carrying instance ID A land in one list under A.
                var symbol_parent_library_map = new Dictionary<string, List<Symbol>>();
                foreach (var id in dd.SymbolIDs)
                {
                    if (dd.ContainsKey(id))
                    {
                        var s = dd[id] as Symbol;
                        if (s != null && s.LibraryInstanceID != null)
                        {
                            if (symbol_parent_library_map.ContainsKey(s.LibraryInstanceID) == false)
                                symbol_parent_library_map[s.LibraryInstanceID] = new List<Symbol>();
                            symbol_parent_library_map[s.LibraryInstanceID].Add(s);
                        }
                    }
                }
                // Every ProjectHasLibrary whose library's InstanceID is a key in the map becomes
                // the ParentLibrary of all symbols in that list. Symbols with no matching library
                // keep their current parent.
                foreach (Entity entity in entities.AnyEntities)
                {
                    var pbl = entity as ProjectHasLibrary;
                    if (pbl != null
                        && symbol_parent_library_map.ContainsKey(pbl.Library.InstanceID))
                    {
                        foreach (Symbol symbol in symbol_parent_library_map[pbl.Library.InstanceID])
                        {
                            symbol.ParentLibrary = pbl.Library;
                        }
                    }
                }
            }
        }
        #endregion
        #region プレビューの挙動を変更するメソッド

        /// <summary>
        /// Returns the pair in ascending order, so (10, 3) becomes (3, 10) and equal values pass
        /// through.
        /// </summary>
        private (long min, long max) _adjustment_min_max_if_needed(long min, long max)
        {
            if (min > max)
            {
                return (max, min);
            }
            return (min, max);
        }

        /// <summary>
        /// Computes the scale and top-left offset that centre a rectangle in a viewer. The
        /// rectangle is built from the ordered bounds and enlarged by margin through
        /// ToScaleTransform. Only the width sets the scale, which is why PanArea squares the area
        /// first.
        /// </summary>
        private (long x, long y, double scale) _pan_core(long min_x, long max_x, long min_y, long max_y,
            double active_document_width, double active_document_height,
            float margin, double engine_scale, bool calc_scale)
        {
            (min_x, max_x) = _adjustment_min_max_if_needed(min_x, max_x);
            (min_y, max_y) = _adjustment_min_max_if_needed(min_y, max_y);
            var area = new RectangleL(min_x, min_y, max_x - min_x, max_y - min_y).ToScaleTransform(margin);
            double area_width = _du_2_mm(area.Width);
            double area_height = _du_2_mm(area.Height);

            long ox;
            long oy;
            double scale;
            if (calc_scale)
            {
                // Example: a viewer 500 wide and an area 2 mm wide give a scale of 250. With
                // calc_scale false, the engine's current scale is kept and only the offset
                // changes.
                scale = active_document_width / area_width;
            }
            else
            {
                scale = engine_scale;
            }
            // Each offset is the area origin minus half of the difference between the visible span
            // in du and the area span. Example: at scale 250, width 500 shows 2 mm, which equals a
            // 2 mm area, so ox is area.X. Height 400 shows 1.6 mm against 2 mm, so oy is area.Y
            // plus 0.2 mm in du.
            ox = area.X - (_mm_2_du(active_document_width / scale) - area.Width) / 2;
            oy = area.Y - (_mm_2_du(active_document_height / scale) - area.Height) / 2;
            return (ox, oy, scale);
        }
        #endregion
        #region 

        private long _mm_2_du(double mm)
        {
            // Multiplies by 1,000,000,000 and rounds half away from zero, because the cast
            // truncates toward zero. For example, 1.5e-9 becomes 2 and -1.5e-9 becomes -2. A
            // product beyond the range of long gives an unspecified value in an unchecked cast.
            return (long)((mm * 1000 * 1000 * 1000) + ((mm >= 0) ? 0.5 : -0.5));
        }

        private double _du_2_mm(double du)
        {
            // Exact inverse of _mm_2_du's factor, without rounding: 2,000,000,000 becomes 2.0.
            return (double)(du * 0.000000001);
        }
        #endregion

        #region AssyAppとの情報連携のためのListen処理
        private void _add_listner()
        {
            // Only the board and schematic draw engines are subscribed; Gerber and the 3D viewer
            // never forward their changes.
            if (Pcb?.DrawEngine != null)
            {
                Pcb.DrawEngine.PropertyChanged += _drawengine_propertychanged;
            }
            if (Sch?.DrawEngine != null)
            {
                Sch.DrawEngine.PropertyChanged += _drawengine_propertychanged;
            }
        }

        private void _remove_listener()
        {
            // Mirrors _add_listner exactly, so every subscription made there is removed with the
            // same handler.
            if (Pcb?.DrawEngine != null)
            {
                Pcb.DrawEngine.PropertyChanged -= _drawengine_propertychanged;
            }
            if (Sch?.DrawEngine != null)
            {
                Sch.DrawEngine.PropertyChanged -= _drawengine_propertychanged;
            }
        }

        private void _drawengine_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // The draw engine is passed on as sender instead of this control, so handlers see
            // which engine changed.
            PropertyChanged?.Invoke(sender, e);
        }
        //Scale / Offset / Hold GTExport / Hold STExport / Highlights Update 
        public void PanArea(RectangleL source_area, bool hold_scale)
        {
            long min_x, max_x, min_y, max_y;
            // Squares the area around its centre by growing the shorter side to the longer one.
            // Example: X 0, Y 0, width 100, height 40 gives an offset of 60, so Y becomes -30 and
            // height becomes 100. An odd difference loses one unit to integer division on the
            // shifted side.
            if (source_area.Height > source_area.Width)
            {
                var offset = source_area.Height - source_area.Width;
                source_area.X -= offset / 2;
                source_area.Width = source_area.Height;
            }
            else
            {
                var offset = source_area.Width - source_area.Height;
                source_area.Y -= offset / 2;
                source_area.Height = source_area.Width;
            }
            min_x = source_area.X;
            max_x = source_area.Right;
            min_y = source_area.Y;
            max_y = source_area.Bottom;

            if (CurrentViewing == ViewType.Sch)
            {
                var active_document_width = Sch.ActualWidth;
                var active_document_height = Sch.ActualHeight;
                var engine_scale = Sch.DrawEngine.GetScale();
                // Uses a margin of 1.3. With hold_scale true, the current engine scale is kept and
                // the area is only recentred.
                var (ox, oy, scale) = _pan_core(min_x, max_x, min_y, max_y, active_document_width, active_document_height, 1.3f, engine_scale, hold_scale == false);
                Sch.DrawEngine.SetScale(scale);
                Sch.DrawEngine.SetOffset(ox, oy);
                Refresh();
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                var active_document_width = Pcb.ActualWidth;
                var active_document_height = Pcb.ActualHeight;
                var engine_scale = Pcb.DrawEngine.GetScale();
                var (x, y, scale) = _pan_core(min_x, max_x, min_y, max_y, active_document_width, active_document_height, 1.3f, engine_scale, hold_scale == false);
                // The board view stores the result in its environment as well as in the engine.
                // Panel caches are cleared before the new scale and offset are applied, then the
                // view refreshes.
                Pcb.Environment.OldScale = scale;
                Pcb.Environment.OffsetX = x;
                Pcb.Environment.OffsetY = y;
                Pcb.DrawEngine.ClearPanelCaches();
                Pcb.DrawEngine.SetScale(scale);
                Pcb.DrawEngine.SetOffset(x, y);
                Refresh();
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                // Gerber has no pan here; the call only reaches Setting.Break and the view stays
                // as it was.
                Setting.Break();
            }
        }
        //Scale get
        public double GetScale()
        {
            if (CurrentViewing == ViewType.Sch)
            {
                return Sch.DrawEngine.GetScale();
            }
            if (CurrentViewing == ViewType.Pcb)
            {
                return Pcb.DrawEngine.GetScale();
            }
            if (CurrentViewing == ViewType.Gerber)
            {
                return Gerber.DrawEngine.GetScale();
            }
            // The Non view has no engine, so reading the scale throws NotImplementedException.
            throw new NotImplementedException();
        }

        //Scale set
        public void SetScale(double scale)
        {
            if (CurrentViewing == ViewType.Sch)
            {
                Sch.DrawEngine.SetScale(scale);
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.DrawEngine.SetScale(scale);
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                Gerber.DrawEngine.SetScale(scale);
            }
            else
            {
                // With Non, the exception is thrown before Refresh, so nothing is redrawn.
                throw new NotImplementedException();
            }

            Refresh();
        }

        //Offset
        public (long x, long y) GetOffset()
        {
            if (CurrentViewing == ViewType.Sch)
            {
                return (Sch.DrawEngine.GetOffsetX(), Sch.DrawEngine.GetOffsetY());
            }
            if (CurrentViewing == ViewType.Pcb)
            {
                return (Pcb.DrawEngine.GetOffsetX(), Pcb.DrawEngine.GetOffsetY());
            }
            if (CurrentViewing == ViewType.Gerber)
            {
                return (Gerber.DrawEngine.GetOffsetX(), Gerber.DrawEngine.GetOffsetY());
            }
            // Same rule as GetScale: the Non view throws instead of returning an offset.
            throw new NotImplementedException();
        }

        //Offset
        public void SetOffset(long x, long y)
        {
            if (CurrentViewing == ViewType.Sch)
            {
                Sch.DrawEngine.SetOffset(x, y);
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.DrawEngine.SetOffset(x, y);
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                Gerber.DrawEngine.SetOffset(x, y);
            }
            else
            {
                // Like SetScale, the exception for Non skips the Refresh below.
                throw new NotImplementedException();
            }

            Refresh();
        }

        public IDisposable CreateSectionLazyRefresh()
        {
            // Only the board view has a lazy-refresh section. Every other view returns null, which
            // a C# using statement accepts and disposes as nothing.
            if (CurrentViewing == ViewType.Sch)
            {
                return null;
            }
            if (CurrentViewing == ViewType.Pcb)
            {
                return Pcb.CreateSectionLazyRefresh();
            }
            else if (CurrentViewing == ViewType.Gerber)
            {
                return null;
            }
            else
            {
                return null;
            }
        }

        public void SetHighlightsColor(uint highlights_color)
        {
            // Always applies to the board panel, whatever the current view.
            Pcb.SetHighlightsColor(highlights_color);
        }

        public void AddHighlights(object obj)
        {
            // Routed by the object's type, not by the current view. PCB data is tested first, and
            // objects of any other type are ignored.
            if (obj is Renrano.Data.PCB.AbstractData abstract_data_object)
            {
                Pcb.AddHighlights(abstract_data_object);
            }
            else if (obj is Renrano.Data.AbstractData abstract_data_object_of_not_pcb)
            {
                Sch.AddHighlights(abstract_data_object_of_not_pcb);
            }
        }

        public void ClearHighlights()
        {
            // Clears highlights only in the current viewer; Gerber and Non do nothing.
            if (CurrentViewing == ViewType.Sch)
            {
                Sch.CleanHighlights();
            }
            else if (CurrentViewing == ViewType.Pcb)
            {
                Pcb.ClearHighlights();
            }
        }
        #endregion
    }
}
