/*
 * A WPF ContentControl wraps the preview control ctlPreview and shows either schematic or PCB
 * data, chosen by the PreviewFrame string. Each dependency property (PreviewFrame, Source,
 * IsNotFound, Environment, SchematicEnvironment) sends its change through a static callback into a
 * virtual instance handler, which does its work and then raises a bubbling routed event carrying
 * the old and new values. Changing Source calls _refresh, which picks a loader from the current
 * PreviewFrame and the runtime type of Source, fills or clears ctlPreview, and then fits the view
 * if FitWhenSourceChanged is true. PreviewFrame should therefore be set before Source, because
 * changing PreviewFrame later only switches the view type and does not reload. Most public methods
 * forward directly to ctlPreview, and ctlPreview's PropertyChanged is relayed from construction
 * until Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Drawing.Ex.CSharp;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// GenericPreviewPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class GenericPreviewPanel : ContentControl, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to null. The recognised values are "Schematic", "OutputJob_Pcb", "PcbExport"
        /// and "3DLibraryPcbDialog". Any other value, null included, falls to the default branches
        /// in OnIsNotFoundChanged and _refresh, which use the schematic and Symbol paths.
        /// </summary>
        public static readonly DependencyProperty PreviewFrameProperty =
            DependencyProperty.Register("PreviewFrame", typeof(string), typeof(GenericPreviewPanel),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnPreviewFrameChanged));


        /// <summary>
        /// Bubbling event raised with the old and new frame strings after the view type has been
        /// switched.
        /// </summary>
        public static readonly RoutedEvent PreviewFrameChangedEvent =
            EventManager.RegisterRoutedEvent("PreviewFrameChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<string>), typeof(GenericPreviewPanel));

        public string PreviewFrame
        {
            get { return (string)GetValue(PreviewFrameProperty); }
            set { SetValue(PreviewFrameProperty, value); }
        }

        /// <summary>
        /// The cast cannot fail because the property is registered only on GenericPreviewPanel.
        /// Going through a virtual instance handler lets a subclass override the reaction.
        /// </summary>
        private static void OnPreviewFrameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var preview = (GenericPreviewPanel)d;

            var args = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, PreviewFrameChangedEvent);

            preview.OnPreviewFrameChanged(args);
        }

        /// <summary>
        /// WPFRoutedPropertyChanged
        /// </summary>
        public event RoutedPropertyChangedEventHandler<string> PreviewFrameChanged
        {
            add { AddHandler(PreviewFrameChangedEvent, value); }
            remove { RemoveHandler(PreviewFrameChangedEvent, value); }

        }

        /// <summary>
        /// "Schematic" and "PcbExport" select the schematic view, while "OutputJob_Pcb" and
        /// "3DLibraryPcbDialog" select the PCB view. An unrecognised value leaves CurrentViewing
        /// unchanged. Source is not reloaded here.
        /// </summary>
        protected virtual void OnPreviewFrameChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            try
            {
                switch (e.NewValue)
                {
                    case "Schematic":
                        ctlPreview.CurrentViewing = ctlPreview.GetViewTypeSch();
                        break;
                    case "OutputJob_Pcb":
                        ctlPreview.CurrentViewing = ctlPreview.GetViewTypePcb();
                        break;
                    case "PcbExport":
                        ctlPreview.CurrentViewing = ctlPreview.GetViewTypeSch();
                        break;
                    case "3DLibraryPcbDialog":
                        ctlPreview.CurrentViewing = ctlPreview.GetViewTypePcb();
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            // This sits outside the try block, so listeners are notified even when switching the
            // view threw and was only logged.
            RaiseEvent(e);
        }

        /// <summary>
        /// Source holds an object of any type, interpreted by _refresh according to PreviewFrame.
        /// WPF calls OnSourceChanged only when the new value differs from the old one, so assigning
        /// the same object again does not reload it.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
            DependencyProperty.Register("Source", typeof(object), typeof(GenericPreviewPanel),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnSourceChanged));


        public static readonly RoutedEvent SourceChangedEvent =
            EventManager.RegisterRoutedEvent("SourceChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(GenericPreviewPanel));

        public object Source
        {
            get { return GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        private static void OnSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var preview = (GenericPreviewPanel)d;

            var args = new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, SourceChangedEvent);

            preview.OnSourceChanged(args);
        }

        /// <summary>
        /// WPFRoutedPropertyChanged
        /// </summary>
        public event RoutedPropertyChangedEventHandler<object> SourceChanged
        {
            add { AddHandler(SourceChangedEvent, value); }
            remove { RemoveHandler(SourceChangedEvent, value); }

        }

        /// <summary>
        /// The preview is loaded before the event is raised, so handlers already see the new
        /// content.
        /// </summary>
        protected virtual void OnSourceChanged(RoutedPropertyChangedEventArgs<object> e)
        {
            _refresh();
            RaiseEvent(e);
        }

        /// <summary>
        /// A plain CLR property, so it cannot be bound. It defaults to true and is read by every
        /// loader after loading, even when the load failed.
        /// </summary>
        public bool FitWhenSourceChanged
        {
            get;
            set;
        } = true;


        public static readonly DependencyProperty IsNotFoundProperty =
            DependencyProperty.Register("IsNotFound", typeof(bool), typeof(GenericPreviewPanel),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None, OnIsNotFoundChanged));


        public static readonly RoutedEvent IsNotFoundChangedEvent =
            EventManager.RegisterRoutedEvent("IsNotFoundChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<bool>), typeof(GenericPreviewPanel));

        public bool IsNotFound
        {
            get { return (bool)GetValue(IsNotFoundProperty); }
            set { SetValue(IsNotFoundProperty, value); }
        }

        private static void OnIsNotFoundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var preview = (GenericPreviewPanel)d;

            var args = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsNotFoundChangedEvent);

            preview.OnIsNotFoundChanged(args);
        }

        /// <summary>
        /// WPFRoutedPropertyChanged
        /// </summary>
        public event RoutedPropertyChangedEventHandler<bool> IsNotFoundChanged
        {
            add { AddHandler(IsNotFoundChangedEvent, value); }
            remove { RemoveHandler(IsNotFoundChangedEvent, value); }

        }

        /// <summary>
        /// The flag goes to the Sch or Pcb core chosen by the PreviewFrame value at this moment,
        /// and the default is Sch. Changing PreviewFrame afterwards does not move the flag to the
        /// other core.
        /// </summary>
        protected virtual void OnIsNotFoundChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            try
            {
                switch (PreviewFrame)
                {
                    case "Schematic":
                        ctlPreview.Sch.isNotFound = e.NewValue;
                        break;
                    case "OutputJob_Pcb":
                        ctlPreview.Pcb.isNotFound = e.NewValue;
                        break;
                    case "PcbExport":
                        ctlPreview.Sch.isNotFound = e.NewValue;
                        break;
                    case "3DLibraryPcbDialog":
                        ctlPreview.Pcb.isNotFound = e.NewValue;
                        break;
                    default:
                        ctlPreview.Sch.isNotFound = e.NewValue;
                        break;
                }
                ctlPreview.Refresh();
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            RaiseEvent(e);
        }
        /// <summary>
        /// The registered default is null. Each panel is given its own PCBEnvironment when it is
        /// constructed.
        /// </summary>
        public static readonly DependencyProperty EnvironmentProperty =
            DependencyProperty.Register("Environment", typeof(PCBEnvironment), typeof(GenericPreviewPanel),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, OnEnvironmentChanged));
        public PCBEnvironment Environment
        {
            get { return (PCBEnvironment)GetValue(EnvironmentProperty); }
            set { SetValue(EnvironmentProperty, value); }
        }
        /// <summary>
        /// Raised only by _ctlpreview_propertychanged, with ctlPreview's events passed through
        /// unchanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        public static readonly RoutedEvent EnvironmentChangedEvent =
        EventManager.RegisterRoutedEvent("EnvironmentChanged", RoutingStrategy.Bubble,
        typeof(RoutedPropertyChangedEventHandler<PCBEnvironment>), typeof(GenericPreviewPanel));

        private static void OnEnvironmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var preview = (GenericPreviewPanel)d;

            var args = new RoutedPropertyChangedEventArgs<PCBEnvironment>((PCBEnvironment)e.OldValue, (PCBEnvironment)e.NewValue, EnvironmentChangedEvent);

            preview.OnEnvironmentChanged(args);
        }

        /// <summary>
        /// Wpf拡張ルートイベントPropertyChangedを使用するために必要
        /// </summary>
        public event RoutedPropertyChangedEventHandler<PCBEnvironment> EnvironmentChanged
        {
            add { AddHandler(EnvironmentChangedEvent, value); }
            remove { RemoveHandler(EnvironmentChangedEvent, value); }
        }

        /// <summary>
        /// Handlers run before ctlPreview.Pcb receives the new environment. _refresh also reaches
        /// this path when it replaces a null Environment through the setter.
        /// </summary>
        protected virtual void OnEnvironmentChanged(RoutedPropertyChangedEventArgs<PCBEnvironment> e)
        {
            RaiseEvent(e);
            ctlPreview.Pcb.Environment = e.NewValue;
        }

        /// <summary>
        /// The default instance is created once in the metadata, so every panel that never sets
        /// this property shares that same SchematicEnvironment object.
        /// </summary>
        public static readonly DependencyProperty SchematicEnvironmentProperty =
            DependencyProperty.Register("SchematicEnvironment", typeof(Renrano.Data.SchematicEnvironment), typeof(GenericPreviewPanel),
            new FrameworkPropertyMetadata(new Data.SchematicEnvironment(), FrameworkPropertyMetadataOptions.None, OnSchematicEnvironmentChanged));

        public Renrano.Data.SchematicEnvironment SchematicEnvironment
        {
            get { return (Renrano.Data.SchematicEnvironment)GetValue(SchematicEnvironmentProperty); }
            set { SetValue(SchematicEnvironmentProperty, value); }
        }

        public static readonly RoutedEvent SchematicEnvironmentChangedEvent =
            EventManager.RegisterRoutedEvent("SchematicEnvironmentChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<Renrano.Data.SchematicEnvironment>), typeof(GenericPreviewPanel));

        private static void OnSchematicEnvironmentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var preview = (GenericPreviewPanel)d;

            var args = new RoutedPropertyChangedEventArgs<Renrano.Data.SchematicEnvironment>((Renrano.Data.SchematicEnvironment)e.OldValue, (Renrano.Data.SchematicEnvironment)e.NewValue, SchematicEnvironmentChangedEvent);

            preview.OnSchematicEnvironmentChanged(args);
        }

        /// <summary>
        /// Wpf
        /// </summary>
        public event RoutedPropertyChangedEventHandler<Renrano.Data.SchematicEnvironment> SchematicEnvironmentChanged
        {
            add { AddHandler(SchematicEnvironmentChangedEvent, value); }
            remove { RemoveHandler(SchematicEnvironmentChangedEvent, value); }
        }

        /// <summary>
        /// Only raises the event. The value reaches ctlPreview.Sch the next time a DataManager
        /// Source is loaded in _refresh_sch.
        /// </summary>
        protected virtual void OnSchematicEnvironmentChanged(RoutedPropertyChangedEventArgs<Renrano.Data.SchematicEnvironment> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Not a dependency property, so it cannot be bound. OnPreviewFrameChanged overwrites it
        /// whenever the frame maps to a known view type.
        /// </summary>
        public ReadFilePreviewImage.ViewType CurrentViewing
        {
            get { return ctlPreview.CurrentViewing; }
            set { ctlPreview.CurrentViewing = value; }
        }

        #region

        public GenericPreviewPanel()
        {
            // InitializeComponent must run first: it creates ctlPreview, which the next two steps
            // use.
            InitializeComponent();

            // This gives each panel its own PCBEnvironment instead of a shared default. Going from
            // null to the new instance fires OnEnvironmentChanged, so EnvironmentChanged is raised
            // and ctlPreview.Pcb receives it during construction. SetCurrentValue does not count
            // as a local value, so a binding applied later still takes effect.
            SetCurrentValue(EnvironmentProperty, new PCBEnvironment());

            _add_listner();
        }

        /// <summary>
        /// Explicit interface implementation, so callers must cast to IDisposable. The relay is
        /// unhooked before ctlPreview is disposed.
        /// </summary>
        void IDisposable.Dispose()
        {
            _remove_listner();

            ctlPreview.SafeDispose();
        }

        public void SetDrawSetting(IPcbDrawingSetting setting)
        {
            ctlPreview.SetDrawSetting(setting);
        }

        public void Refresh()
        {
            ctlPreview.Refresh();
        }

        public void Fit()
        {
            ctlPreview.Fit();
        }

        public void PanArea(RectangleL area, bool hold_scale)
        {
            ctlPreview.PanArea(area, hold_scale);
        }

        public double GetScale()
        {
            return ctlPreview.GetScale();
        }

        public void SetScale(double scale)
        {
            ctlPreview.SetScale(scale);
        }

        public (long x, long y) GetOffset()
        {
            return ctlPreview.GetOffset();
        }

        public void SetOffset(long x, long y)
        {
            ctlPreview.SetOffset(x, y);
        }

        /// <summary>
        /// The IDisposable comes straight from ctlPreview, and disposing it is left to the caller.
        /// </summary>
        public IDisposable CreateSectionLazyRefresh()
        {
            return ctlPreview.CreateSectionLazyRefresh();
        }

        public void SetHighlightsColor(uint highlights_color)
        {
            ctlPreview.SetHighlightsColor(highlights_color);
        }

        public void AddHighlights(object obj)
        {
            ctlPreview.AddHighlights(obj);
        }

        public void ClearHighlights()
        {
            ctlPreview.ClearHighlights();
        }

        /// <summary>
        /// プレビュー内のコアを取得する
        /// </summary>
        public IPCBDataCoreInfo GetPreviewCore()
        {
            // Returns the PCB core whatever PreviewFrame is, schematic frames included.
            return ctlPreview.Pcb;
        }

        /// <summary>
        /// リフレッシュ
        /// </summary>
        private void _refresh()
        {
            // In the "Schematic" frame, only a DataManager Source loads; any other Source leaves
            // the preview untouched and skips Fit. "OutputJob_Pcb" accepts a FootPrint or
            // IOFootPrint, and "3DLibraryPcbDialog" accepts a collection of AbstractData; in both,
            // any other Source clears the preview. "PcbExport" and unrecognised frames treat
            // Source as a Symbol.
            Logger.DebugLog.Out("Preview:" + PreviewFrame);

            switch (PreviewFrame)
            {
                case "Schematic":
                    _refresh_sch_manager();
                    break;
                case "OutputJob_Pcb":
                    // Going through the setter raises EnvironmentChanged and hands the new object
                    // to ctlPreview.Pcb.
                    if (this.Environment == null)
                    {
                        this.Environment = new PCBEnvironment();
                    }

                    // This runs on every Source change in the PCB frames, before any objects are
                    // loaded.
                    this.Environment.Initialize(ctlPreview.Pcb);

                    switch (this.Source)
                    {
                        case FootPrint pcbFootPrint:
                            {
                                _refresh_pcb(pcbFootPrint);
                            }
                            break;
                        case IOFootPrint ioFootPrint:
                            {
                                _refresh_pcb(ioFootPrint);
                            }
                            break;
                        default:
                            {
                                // The cast selects the FootPrint overload, since a bare null would
                                // be ambiguous between the _refresh_pcb overloads. That overload
                                // clears the preview and adds nothing.
                                _refresh_pcb((FootPrint)null);
                            }
                            break;
                    }
                    break;
                case "PcbExport":
                    // A Source that is not a Symbol becomes null through as, and the preview is
                    // cleared.
                    _refresh_sch(this.Source as Symbol);
                    break;
                case "3DLibraryPcbDialog":
                    if (this.Environment == null)
                    {
                        this.Environment = new PCBEnvironment();
                    }

                    this.Environment.Initialize(ctlPreview.Pcb);

                    switch (this.Source)
                    {
                        case IEnumerable<Renrano.Data.PCB.AbstractData> objects:
                            {
                                _refresh_pcb(objects);
                            }
                            break;

                        default:
                            {
                                // A Source that is not a collection of AbstractData clears the
                                // preview through the FootPrint overload.
                                _refresh_pcb((FootPrint)null);
                            }
                            break;
                    }
                    break;
                default:
                    _refresh_sch(this.Source as Symbol);
                    break;
            }

            // Only a DataManager Source is handled. A SchematicEnvironment explicitly set to null
            // is replaced first, and that raises SchematicEnvironmentChanged.
            void _refresh_sch_manager()
            {
                if (this.SchematicEnvironment == null)
                {
                    this.SchematicEnvironment = new SchematicEnvironment();
                }

                switch (this.Source)
                {
                    case Data.Manager.DataManager dm:
                        _refresh_sch(dm);
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the Symbol overload, this does not call ClearPreview: the schematic core is
        /// simply given the environment and the DataManager.
        /// </summary>
        private void _refresh_sch(Data.Manager.DataManager dm)
        {
            try
            {
                if (dm != null)
                {
                    ctlPreview.Sch.Environments = this.SchematicEnvironment;
                    ctlPreview.Sch.DataManager = dm;
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            // Outside the try block, so the view is still fitted after a logged failure.
            if (this.FitWhenSourceChanged)
            {
                ctlPreview.Fit();
            }
        }

        private void _refresh_sch(Symbol obj)
        {
            try
            {
                // Clearing first means a null Symbol, or one that fails to load, leaves an empty
                // preview.
                ctlPreview.ClearPreview();

                if (obj != null)
                {
                    ctlPreview.SetPreviewSymbol(obj, obj.ObjectType, obj.Path);
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            if (this.FitWhenSourceChanged)
            {
                ctlPreview.Fit();
            }
        }

        private void _refresh_pcb(FootPrint obj)
        {
            try
            {
                // Clears the preview, then adds the footprint to the PCB core's object list using
                // this panel's Environment. A null footprint leaves the preview empty.
                ctlPreview.ClearPreview();

                if (obj != null)
                {
                    ctlPreview.Pcb.Environment = this.Environment;
                    ctlPreview.Pcb.DataManager.Objects.Add(obj);
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            if (this.FitWhenSourceChanged)
            {
                ctlPreview.Fit();
            }
        }

        /// <summary>
        /// A null IOFootPrint clears the preview. Otherwise the PCB core takes the IOFootPrint's
        /// own Environment only when both its FootPrint and its Environment are non-null. If not,
        /// the core keeps the environment it already had.
        /// </summary>
        private void _refresh_pcb(IOFootPrint obj)
        {
            try
            {
                if (obj == null)
                {
                    ctlPreview.ClearPreview();
                }
                else
                {
                    //先にFootPrintを設定し、その後に色を設定しないと、最後描写したもと同じ色になります。
                    if (obj != null)
                    {
                        FootPrint footprint = null;
                        if (obj != null)
                        {
                            footprint = obj.FootPrint;
                        }
                        if (footprint != null)
                        {
                            PCBEnvironment env = null;
                            if (obj != null)
                            {
                                env = obj.Environment;
                            }
                            if (env != null)
                            {
                                ctlPreview.Pcb.Environment = obj.Environment; ;
                            }
                        }
                    }
                    // Called for any non-null IOFootPrint, even when its FootPrint or Environment
                    // is null. This branch does not call ClearPreview.
                    ctlPreview.SetPreviewBody(obj, true, null);
                }

            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            if (this.FitWhenSourceChanged)
            {
                ctlPreview.Fit();
            }
        }

        /// <summary>
        /// A null collection leaves the previous content but still fits. Unlike the other loaders,
        /// this one clears highlights, and it empties Objects and TaperObjects itself instead of
        /// calling ClearPreview.
        /// </summary>
        private void _refresh_pcb(IEnumerable<Renrano.Data.PCB.AbstractData> itr)
        {
            try
            {
                if (itr != null)
                {
                    ctlPreview.Pcb.ClearHighlights();
                    ctlPreview.Pcb.Environment = this.Environment;
                    ctlPreview.Pcb.DataManager.Objects.Clear();
                    ctlPreview.Pcb.DataManager.TaperObjects.Clear();
                    // The input is enumerated twice to split it. For [Pad, TearDrop, Track],
                    // Objects receives Pad and Track, and TaperObjects receives the TearDrop.
                    ctlPreview.Pcb.DataManager.Objects.AddRange(itr.Where(obj => !(obj is TearDrop)));
                    ctlPreview.Pcb.DataManager.TaperObjects.AddRange(itr.Where(obj => obj is TearDrop));
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            if (this.FitWhenSourceChanged)
            {
                ctlPreview.Fit();
            }
        }

        #endregion

        #region

        private void _add_listner()
        {
            ctlPreview.PropertyChanged += this._ctlpreview_propertychanged;
        }

        private void _remove_listner()
        {
            ctlPreview.PropertyChanged -= this._ctlpreview_propertychanged;
        }

        private void _ctlpreview_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            // The sender is passed on unchanged, so handlers see ctlPreview as the sender, not
            // this panel.
            this.PropertyChanged?.Invoke(sender, e);
        }

        #endregion
    }
}
