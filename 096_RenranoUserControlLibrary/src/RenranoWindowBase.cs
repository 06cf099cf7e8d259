using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Windows.Input;
using Renrano.Win32;
using System.Windows.Interop;
using System.Windows;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Renrano.Utility;
using Renrano.Win32.Structures;
using System.Windows.Threading;
using System.Windows.Media;

namespace Renrano.UserControlLibrary
{
    public abstract class RenranoWindowBase : Window
    {
        /// <summary>
        /// Width used by LoadedWindowLayout when Width is still at its default or no width was
        /// saved; its own default equals Width's default.
        /// </summary>
        public static readonly DependencyProperty DefaultWidthProperty = DependencyProperty.Register(nameof(DefaultWidth),
            typeof(double), typeof(RenranoWindowBase),
            new FrameworkPropertyMetadata(WidthProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.None,
                OnDefaultWidthChanged));
        public static readonly DependencyProperty DefaultHeightProperty = DependencyProperty.Register(nameof(DefaultHeight),
            typeof(double), typeof(RenranoWindowBase),
            new FrameworkPropertyMetadata(HeightProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.None,
                OnDefaultHeightChanged));
        /// <summary>
        /// Defaults to eight null slots, binds two-way and updates the source on every change.
        /// LoadedWindowPositionLayout fills only indices below Count.
        /// </summary>
        public static readonly DependencyProperty GridLengthsProperty = DependencyProperty.Register(
            name: nameof(GridLengths),
            propertyType: typeof(ObservableCollection<GridLength?>),
            ownerType: typeof(RenranoWindowBase),
            typeMetadata: new FrameworkPropertyMetadata()
            {
                DefaultValue = new ObservableCollection<GridLength?>(new GridLength?[8]),
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = System.Windows.Data.UpdateSourceTrigger.PropertyChanged,
                PropertyChangedCallback = OnGridLengthsChanged
            });

        /// <summary>
        /// Bubbles up from the window and is raised by OnGridLengthsChanged with the old and new
        /// collections.
        /// </summary>
        public static readonly RoutedEvent GridLengthsChangedEvent = EventManager.RegisterRoutedEvent(
            name: nameof(GridLengthsChanged),
            routingStrategy: RoutingStrategy.Bubble,
            handlerType: typeof(RoutedPropertyChangedEventHandler<ObservableCollection<GridLength?>>),
            ownerType: typeof(RenranoWindowBase));

        /// <summary>
        /// Assigned in OnSourceInitialized and stays null before that, which is why every use is
        /// null-conditional.
        /// </summary>
        private HwndSource? _source;
        private WindowInteropHelper? _helper;

        /// <summary>
        /// InitializeLayout runs once the window handle exists; FinalizeLayout runs only on a close
        /// that was not cancelled.
        /// </summary>
        protected abstract void InitializeLayout();
        protected abstract void FinalizeLayout();

        public double DefaultWidth
        {
            get => (double)GetValue(DefaultWidthProperty);
            set => SetValue(DefaultWidthProperty, value);
        }

        private static void OnDefaultWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = (RenranoWindowBase)d;
        }

        public double DefaultHeight
        {
            get => (double)GetValue(DefaultHeightProperty);
            set => SetValue(DefaultHeightProperty, value);
        }

        private static void OnDefaultHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = (RenranoWindowBase)d;
        }

        public ObservableCollection<GridLength?>? GridLengths
        {
            get => (ObservableCollection<GridLength?>?)GetValue(GridLengthsProperty);
            set => SetValue(GridLengthsProperty, value);
        }
        /// <summary>
        /// Runs when a different collection is set on the property, not when items inside the
        /// collection change. It forwards the change to the virtual instance method so subclasses
        /// can intercept it.
        /// </summary>
        private static void OnGridLengthsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var window = (RenranoWindowBase)d;
            var routedEventArgs = new RoutedPropertyChangedEventArgs<ObservableCollection<GridLength?>?>(
                (ObservableCollection<GridLength?>?)e.OldValue, (ObservableCollection<GridLength?>?)e.NewValue, GridLengthsChangedEvent);
            window.OnGridLengthsChanged(routedEventArgs);
        }

        public event RoutedPropertyChangedEventHandler<ObservableCollection<GridLength?>> GridLengthsChanged
        {
            add => AddHandler(GridLengthsChangedEvent, value);
            remove => RemoveHandler(GridLengthsChangedEvent, value);
        }

        protected virtual void OnGridLengthsChanged(RoutedPropertyChangedEventArgs<ObservableCollection<GridLength?>?> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Stays IntPtr.Zero until OnSourceInitialized has created the helper.
        /// </summary>
        protected IntPtr Hwnd => _helper?.Handle ?? IntPtr.Zero;

        /// <summary>
        /// 可能はRestoreBacsボタン使ってウインドウ移動した時の対応
        /// </summary>
        private double _location_left = double.NaN;

        /// <summary>
        /// 可能はRestoreBacsボタン使ってウインドウ移動した時の対応
        /// </summary>
        private double _location_top = double.NaN;

        /// <summary>
        /// 可能はRestoreBacsボタン使ってウインドウ移動した時の対応
        /// </summary>
        private double _location_width = double.NaN;

        /// <summary>
        /// 可能はRestoreBacsボタン使ってウインドウ移動した時の対応
        /// </summary>
        private double _location_height = double.NaN;

        /// <summary>
        /// The two handlers subscribed here are removed again in OnClosing.
        /// </summary>
        public RenranoWindowBase()
        {
            Renrano.Utility.Extension.Window_.SetupRenranoSettings(this);
            LocationChanged += RenranoWindowBase_LocationChanged;
            SizeChanged += RenranoWindowBase_SizeChanged;
        }

        /// <summary>
        /// The HWND exists only from this point, so the message hook and InitializeLayout cannot
        /// run any earlier.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);

            _helper = new WindowInteropHelper(this);

            // Get window handle and add hook
            _source = (HwndSource)PresentationSource.FromVisual(this);
            _source?.AddHook(new HwndSourceHook(WndProc));

            InitializeLayout();
        }

        /// <summary>
        /// The base runs first so Closing handlers can set Cancel; cleanup happens only when the
        /// window really closes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (!e.Cancel)
            {
                _source?.RemoveHook(new HwndSourceHook(WndProc));
                SizeChanged -= RenranoWindowBase_SizeChanged;
                LocationChanged -= RenranoWindowBase_LocationChanged;
                FinalizeLayout();
            }
        }

        /// <summary>
        /// Leaves handled false and returns zero, so every message passes on to default processing
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            return IntPtr.Zero;
        }

        /// <summary>
        /// Only normal-state bounds are recorded, so maximizing or minimizing keeps the restore
        /// bounds. Example: a window at 100,100 sized 800x600 that is then maximized keeps those
        /// four values.
        /// </summary>
        private void RenranoWindowBase_LocationChanged(object? sender, EventArgs e)
        {
            if (this.WindowState == WindowState.Normal)
            {
                _location_left = this.Left;
                _location_top = this.Top;
                _location_width = this.Width;
                _location_height = this.Height;
            }
        }

        /// <summary>
        /// Same capture as on location changes, because a resize without a move would otherwise
        /// leave stale width and height.
        /// </summary>
        private void RenranoWindowBase_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.WindowState == WindowState.Normal)
            {
                _location_left = this.Left;
                _location_top = this.Top;
                _location_width = this.Width;
                _location_height = this.Height;
            }
        }

        /// <summary>
        /// The full type name keys both stores; override it to give two windows of the same type
        /// separate stores, or to share one store.
        /// </summary>
        protected virtual string WindowLayoutName() => this.GetType().FullName!;

        protected Cache GetOrCreateWindowLayoutState() => GetOrCreateWindowLayoutState(this.WindowLayoutName());

        public static Cache GetOrCreateWindowLayoutState(string layout_name)
        {
            // The "RenranoWindowBase-" prefix keeps this store separate from the position store
            // for the same layout name.
            Cache fullref = Cache.SafeLoad($"RenranoWindowBase-{layout_name}");
            // Name is overwritten on every call, whatever the loaded cache held.
            fullref.Name = "w";
            return fullref;
        }

        protected Cache GetOrCreateWindowLayoutPositionState() => GetOrCreateWindowLayoutPositionState(this.WindowLayoutName());

        /// <summary>
        /// Uses its own prefix, so position data is stored apart from the size/state data of the
        /// same layout name.
        /// </summary>
        public static Cache GetOrCreateWindowLayoutPositionState(string layout_name)
        {
            Cache fullref = Cache.SafeLoad($"RenranoWindowBasePosition-{layout_name}");
            fullref.Name = "wp";
            return fullref;
        }

#nullable disable
        /// <summary>
        /// Does nothing on a null state. Width falls back to DefaultWidth when Width is still at
        /// its default or no width was saved, and a saved width then replaces it through OrDefault;
        /// height works the same way. Only a saved "Maximized" restores maximized, and any other
        /// value gives Normal. Left and top are not read here.
        /// </summary>
        protected virtual void LoadedWindowLayout(Cache state)
        {
            var width = this.Width;
            var height = this.Height;

            var target_state = WindowState.Normal;

            if (state is null)
            {
                return;
            }

            if (object.Equals(this.Width, WidthProperty.DefaultMetadata.DefaultValue)
                || state.GetMetaValue("width").IsEmpty())
            {
                width = DefaultWidth;
            }
            if (object.Equals(Height, HeightProperty.DefaultMetadata.DefaultValue)
                || state.GetMetaValue("height").IsEmpty())
            {
                height = DefaultHeight;
            }
            if (state.GetMetaValue("state") == nameof(WindowState.Maximized))
            {
                target_state = WindowState.Maximized;
            }

            width = state.GetMetaValue("width").OrDefault(width);
            height = state.GetMetaValue("height").OrDefault(height);

            // Size is set before WindowState, so a window restored as maximized has these as its
            // normal bounds.
            Width = width;
            Height = height;
            WindowState = target_state;
        }

        /// <summary>
        /// Does nothing on a null state. Normal saves the state and the current actual bounds.
        /// Maximized saves the state and, if all four tracked values are known, the last normal
        /// bounds. Minimized writes no state or bounds, so the values stored earlier remain. Grid
        /// lengths are written in every case before the store is saved.
        /// </summary>
        protected virtual void SavedWindowLayout(Cache state)
        {
            if (state is null)
            {
                return;
            }
            switch (WindowState)
            {
                case WindowState.Normal:
                    state.SetMetaValue("state", nameof(WindowState.Normal));
                    state.SetMetaValue("left", Left.ToStringOrNull());
                    state.SetMetaValue("top", Top.ToStringOrNull());
                    state.SetMetaValue("width", ActualWidth.ToStringOrNull());
                    state.SetMetaValue("height", ActualHeight.ToStringOrNull());
                    break;
                case WindowState.Maximized:
                    // No normal bounds have been tracked yet, so only the state is written and
                    // older bounds in the store are left as they are.
                    if (double.IsNaN(_location_top) || double.IsNaN(_location_left) || double.IsNaN(_location_width) || double.IsNaN(_location_height))
                    {
                        state.SetMetaValue("state", nameof(WindowState.Maximized));
                        state.SetMetaValue("state", nameof(WindowState.Maximized));
                    }
                    else
                    {
                        state.SetMetaValue("state", nameof(WindowState.Maximized));
                        state.SetMetaValue("state", nameof(WindowState.Maximized));
                        state.SetMetaValue("left", _location_left.ToStringOrNull());
                        state.SetMetaValue("top", _location_top.ToStringOrNull());
                        state.SetMetaValue("width", _location_width.ToStringOrNull());
                        state.SetMetaValue("height", _location_height.ToStringOrNull());
                    }
                    break;
                case WindowState.Minimized:
                    break;
                default:
                    break;
            }
            // Each entry is stored under its index, e.g. length_0 to length_7 for the default
            // eight slots.
            foreach (var length in GridLengths.ToIndexPair())
            {
                state.SetMetaValue($"length_{length.Type1}", length.Type2.ToStringOrNull());
            }
            state.Save();
        }

        /// <summary>
        /// Does nothing on a null state. It reads the saved left/top, resets every grid slot, fills
        /// the slots from length_ keys, and then moves the window into the work area.
        /// </summary>
        protected virtual void LoadedWindowPositionLayout(Cache state)
        {
            var top = this.Top;
            var left = this.Left;

            if (state is null)
            {
                return;
            }
            left = state.GetMetaValue("left").OrDefault(left);
            top = state.GetMetaValue("top").OrDefault(top);

            if (GridLengths is not null)
            {
                for (int i = 0; i < GridLengths.Count; i++)
                {
                    // Slots are cleared first so any index missing from the store ends up null
                    // instead of keeping its previous value.
                    GridLengths[i] = null;
                }

                foreach (var meta in state.Metas)
                {
                    var key = meta.Key.ToStringOrEmpty();
                    if (key.StartsWith("length_"))
                    {
                        // The suffix after length_ is parsed with a fallback of 0, and indices at
                        // or beyond Count are ignored; for example, length_9 with eight slots is
                        // skipped.
                        var index = key.Substring("length_".Length).OrDefault(0);
                        if (index < GridLengths.Count)
                        {
                            GridLengths[index] = meta.Value.OrDefault(GridLengths[index]);
                        }
                    }
                }
            }

            // Left and Top change only when this returns a point; with null, the values read from
            // the store are not applied.
            var point = USER32.AdjustWarkAreaWindowPos(
                new System.Windows.Rect(left, top, this.Width, this.Height));
            if (point is not null)
            {
                //各パラメータが実幅で取れるのを修正 2019-10-16
                double dpi = PresentationSource.FromVisual(this).CompositionTarget.TransformFromDevice.M11;
                // TransformFromDevice.M11 turns device pixels into WPF units; at 150% scaling it
                // is about 0.667, so X 300 becomes Left 200. With a single screen the factor is
                // forced to 1.0.
                if (System.Windows.Forms.Screen.AllScreens.CountOrZero() == 1)
                {
                    dpi = 1.0;
                }
                this.Left = point.Value.X * dpi;
                this.Top = point.Value.Y * dpi;
            }
        }

        /// <summary>
        /// Does nothing on a null state. Normal saves the current Left/Top. Maximized saves the
        /// tracked normal Left/Top only when all four tracked values are known. Minimized saves no
        /// position. Grid lengths go into this store as well, and then it is saved.
        /// </summary>
        protected virtual void SavedWindowPositionLayout(Cache state)
        {
            if (state is null)
            {
                return;
            }

            switch (WindowState)
            {
                case WindowState.Normal:
                    state.SetMetaValue("left", Left.ToStringOrNull());
                    state.SetMetaValue("top", Top.ToStringOrNull());
                    break;
                case WindowState.Minimized:
                    break;
                case WindowState.Maximized:
                    if (!(double.IsNaN(_location_top) || double.IsNaN(_location_left) || double.IsNaN(_location_width) || double.IsNaN(_location_height)))
                    {
                        state.SetMetaValue("left", _location_left.ToStringOrNull());
                        state.SetMetaValue("top", _location_top.ToStringOrNull());
                    }
                    break;
                default:
                    break;
            }
            foreach (var length in GridLengths.ToIndexPair())
            {
                state.SetMetaValue($"length_{length.Type1}", length.Type2.ToStringOrNull());
            }
            state.Save();
        }
#nullable restore

        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
    }
}
