/*
 * Keeps one toolbar's placement in a ToolBarLocation and moves its control between a dock tray and
 * a floating window. Each placement property reads and writes that location object directly and
 * raises PropertyChanged. The ExtToolBar control is built lazily on first access of ToolBar and
 * then bound to this view. Its items and header come from Commands, floating state flows to the
 * control, and offsets and band flow back from the control. Float and Dock detach the view from
 * its current parent, attach it to a new one, and bind again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Type;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.ApplicationContext;
using System.Windows.Forms;
using System.Drawing;
using Renrano.UI.MenuSetting;
using Renrano.Command.MainFrame.Resources;
using Renrano.UI.Window;
using Renrano.Dialog.Common;
using Renrano.Data.CommandMenu;
using Renrano.UI.Widget.QfPropWindow;
using Renrano.Command.MainFrame.PropProcs;
using System.ComponentModel;
using Renrano.UI.Prop;
using Renrano.Command.MainFrame.Resources.SchCommand;
using Renrano.Command.MainFrame.Resources.PcbCommand;
using Renrano.Command.Schematic;
using Renrano.Data.Execution;
using Renrano.Command.PCB;
using Renrano.UI.Dialog.CommonDialog.Spread;
using Renrano.UI.Document.Misc;
using Renrano.UI.Document.PropSource;
using Renrano.Command.MainFrame;
using Point = System.Windows.Point;
using Binding = System.Windows.Data.Binding;

namespace Renrano.UI
{
	/// <summary>
	/// Toolbarのビュー
	/// </summary>
	public class ToolBarView : View, INotifyPropertyChanged
	{
		#region フィールド
		/// <summary>
		/// Holds the persisted placement data; every placement property below reads from and writes
		/// to it.
		/// </summary>
		private ToolBarLocation _location;
		/// <summary>
		/// Stays null until the first access of ToolBar creates it.
		/// </summary>
		private ExtToolBar _toolBar;
		/// <summary>
		/// Refers to the tray or floating window that currently holds this view; PrepareFloat
		/// replaces it with a new floating window.
		/// </summary>
		private IToolBarTrayView _parent;
		#endregion
		#region プロパティ
		public double FloatingTop
		{
			get { return _location.FloatingTop; }
			set
			{
                _location.FloatingTop = value;
                OnPropertyChanged("FloatingTop");
            }
		}
        public double FloatingLeft
        {
            get { return _location.FloatingLeft; }
            set
            {
                _location.FloatingLeft = value;
                OnPropertyChanged("FloatingLeft");
            }
        }
        public double FloatingWidth
        {
            get { return _location.FloatingWidth; }
            set
            {
                _location.FloatingWidth = value;
                OnPropertyChanged("FloatingWidth");
            }
        }
        public double FloatingHeight
        {
            get { return _location.FloatingHeight; }
            set
            {
                _location.FloatingHeight = value;
                OnPropertyChanged("FloatingHeight");
            }
        }

        public double HorizontalOffset
        {
            get
            {
                return _location.HorizontalOffset;
            }
            set
            {
                _location.HorizontalOffset = value;
                OnPropertyChanged("HorizontalOffset");
            }
        }
        public double VerticalOffset
        {
            get
            {
                return _location.VerticalOffset;
            }
            set
            {
                _location.VerticalOffset = value;
                OnPropertyChanged("VerticalOffset");
            }
        }
        public int ToolBarBand
        {
            get { return _location.ToolBarBand; }
            set
            {
                _location.ToolBarBand = value;
                OnPropertyChanged("ToolBarBand");
            }
        }

        public bool IsFloating
        {
            get { return _location.IsFloating; }
            set 
            {
                _location.IsFloating = value;
                OnPropertyChanged("IsFloating");
            }
        }

        /// <summary>
        /// Showing a floating toolbar floats it again at its saved position, while showing a docked
        /// one only records the flag. Hiding goes through Hide. The flag is stored only after the
        /// move.
        /// </summary>
        public bool IsVisible
        {
            get { return _location.IsVisible; }
            set
            {
                if (value)
                {
                    if (IsFloating)
                    {
                        Float();
                    }
                }
                else
                {
                    Hide();
                }

                _location.IsVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        /// <summary>
        /// 非表示に
        /// </summary>
        private void Hide()
		{
			// A docked toolbar is not detached here, so hiding it only changes IsVisible.
			if (IsFloating)
			{
				Detach();
			}
		}

		public ToolBarTrayPosition Position
		{
            get { return _location.Position; }
            set
			{
				_location.Position = value;
				OnPropertyChanged("Position");	
			}
		}

		public CommandMenuItemHeader Commands
		{
			get { return _location.CommandMenuItemHeader; }
			set
			{
				_location.CommandMenuItemHeader = value;
				OnPropertyChanged("Commands");
			}
		}
		#endregion
		#region コンストラクタ
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="location">位置情報</param>
		public ToolBarView(ToolBarLocation location)
		{
			_location = location;
			// A floating toolbar is shown at construction only when it is visible, has no parent
			// yet and has at least one visible command item.
			if (IsFloating)
			{
				if (IsVisible && Parent == null && Commands.VisibleItemsCount > 0)
				{
					Float();
				}
			}
		}
		#endregion
		#region メソッド
		/// <summary>
        /// フローティングとトレイ上を切り替える
		/// </summary>
		public void ToggleFloat()
		{
			if (IsFloating)
			{
				// Docks to the tray kept for the saved Position, at the tray's origin.
				Dock(ToolBarManager.Instance.Trays[Position], new Point(0, 0));
			}
			else
			{
				Float();
			}
		}

        public ExtToolBar ToolBar
        {
            get
            {
                // GenerateToolBar assigns _toolBar before anything reads ToolBar again, so this
                // lazy creation does not recurse.
                if (_toolBar == null) GenerateToolBar();
                return _toolBar;
            }
        }

        private void GenerateToolBar()
        {
            if (_toolBar == null)
            {
                _toolBar = new ExtToolBar();
                _toolBar.View = this;
                // The saved offsets are applied before binding, so the control starts at the
                // stored place.
                _toolBar.SetValue(ExtToolBarTray.HorizontalOffsetProperty, this.HorizontalOffset);
                _toolBar.SetValue(ExtToolBarTray.VerticalOffsetProperty, this.VerticalOffset);
            }
            else
            {
                throw new InvalidOperationException("ツールバーを生成できませんでした。");
            }
            _toolBar.Band = this.ToolBarBand;
            InitializeBinding();
            // Drag-and-drop registration waits until the control has loaded.
            ToolBar.Loaded += new RoutedEventHandler(toolBar_Loaded);
        }

        private void toolBar_Loaded(object sender, RoutedEventArgs e)
        {
            // Only a visible toolbar is registered; a hidden one is registered after its template
            // is applied, and only if it is visible by then.
            if (ToolBar.IsVisible)
            {
                DragDropManager.Instance.Register(ToolBar);
            }
            else
            {
                ToolBar.ApplyTemplated += new EventHandler(ToolBar_ApplyTemplated);
            }
        }

        private void ToolBar_ApplyTemplated(object sender, EventArgs e)
        {
            if (ToolBar.IsVisible)
            {
                DragDropManager.Instance.Register(ToolBar);
            }
            // The handler unsubscribes itself so registration is tried once. A new delegate to the
            // same method and target removes the existing one.
            ToolBar.ApplyTemplated -= new EventHandler(ToolBar_ApplyTemplated);
        }

		private void InitializeBinding()
		{
            // The current band and offsets are captured before binding because setting up the
            // OneWayToSource bindings below can copy the control's values into this view. Writing
            // the captured values back afterwards pushes them through the bindings, so the stored
            // placement wins.
            int band = ToolBar.Band;
            double horizontalOffset = this.HorizontalOffset;
            double verticalOffset = this.VerticalOffset;
            // Items and header come from the Commands object's own Commands and Header properties,
            // not from this view.
            ToolBar.SetBinding(ExtToolBar.ItemsSourceProperty, new Binding("Commands") { Source = this.Commands });
			ToolBar.SetBinding(ExtToolBar.IsFloatingProperty, new Binding("IsFloating") { Source = this });
			ToolBar.SetBinding(ExtToolBar.HeaderProperty, new Binding("Header") { Source = this.Commands });
            ToolBar.SetBinding(ExtToolBarTray.HorizontalOffsetProperty, new Binding("HorizontalOffset") { Source = this, Mode = BindingMode.OneWayToSource });
            ToolBar.SetBinding(ExtToolBarTray.VerticalOffsetProperty, new Binding("VerticalOffset") { Source = this, Mode = BindingMode.OneWayToSource });
			ToolBar.SetBinding(ExtToolBar.BandProperty, new Binding("ToolBarBand") { Source = this, Mode = BindingMode.OneWayToSource });
            _toolBar.SetValue(ExtToolBarTray.HorizontalOffsetProperty, horizontalOffset);
            _toolBar.SetValue(ExtToolBarTray.VerticalOffsetProperty, verticalOffset);
            _toolBar.SetValue(ExtToolBar.BandProperty, band); 
		}

		/// <summary>
		/// フローティング
		/// </summary>
		public void Float()
        {
            // Both branches end with break, so the body runs once: it either accepts the stored
            // position or clamps it a single time.
            while (true)
            {
                // Builds the floating rectangle from the stored left/top and the toolbar's current
                // rendered size.
                Rectangle floatingBounds = new Rectangle(new System.Drawing.Point((int)FloatingLeft, (int)FloatingTop),
                    new System.Drawing.Size((int)ToolBar.ActualWidth, (int)ToolBar.ActualHeight));

                bool isContained = false;
                foreach (Screen s in Screen.AllScreens)
                {
                    if (s.Bounds.Contains(floatingBounds))
                    {
                        isContained = true;
                        break;
                    }
                }
                if (isContained)
                {
                    break;
                }
                else
                {
                    // Pulls an off-screen position onto the primary screen. Example: primary
                    // 1920×1080 at the origin, toolbar 200×40, stored left 2500 and top −30. Left
                    // exceeds 1920, so it becomes 1720; top is not beyond 1080, so it becomes
                    // max(0, −30) = 0.
                    Rectangle primaryScreen = Screen.PrimaryScreen.Bounds;
                    FloatingLeft = FloatingLeft > primaryScreen.Right ? 
                        primaryScreen.Right - ToolBar.ActualWidth : Math.Max(0, FloatingLeft);
                    FloatingTop = FloatingTop > primaryScreen.Bottom ?
                        primaryScreen.Height - ToolBar.ActualHeight : Math.Max(0, FloatingTop);
                    break;
                }
            }
			// The point is passed as (left, top).
			Float(new Point(FloatingLeft, FloatingTop));
		}

		/// <summary>
		/// フローティング
		/// </summary>
		/// <param name="location">位置</param>
		public void Float(Point location)
		{
			PrepareFloat(location);
			// IsFloating is set only after the new floating window exists, so the control's bound
			// IsFloating changes while it belongs to that window.
			IsFloating = true;
			((ToolBarFloatingWindow)Parent).Show();
			ToolBar.Initialize();
		}

		private void PrepareFloat(Point location)
		{
			// Ends any drag in progress before the toolbar changes parent.
			ToolBar.EndDragging();
			FloatingLeft = location.X;
			FloatingTop = location.Y;
			// Removes the view from its current tray or floating window before a new floating
			// window is created for it.
			if(Parent != null) Detach();
			Parent = new ToolBarFloatingWindow(this);
			// Sets the bindings again because the parent has changed.
			InitializeBinding();
		}

		/// <summary>
		/// トレイにドッキングする
		/// </summary>
		/// <param name="tray">トレイのビュー</param>
		/// <param name="trayPoint">トレイ上の表示位置</param>
		public void Dock(ToolBarTrayView tray, Point trayPoint)
		{
			ToolBar.EndDragging();
			// Detach is called without a null check, so the view must currently have a parent.
			Detach();
			IsFloating = false;
			tray.Children.Add(this);
			InitializeBinding();
            // The offsets are set after the bindings so they flow back into this view's stored
            // location.
            ExtToolBarTray.SetHorizontalOffset(this.ToolBar, trayPoint.X);
            ExtToolBarTray.SetVerticalOffset(this.ToolBar, trayPoint.Y);
			Position = tray.Position;

			// Updates the tray's layout for the newly added toolbar before Drag is called with the
			// drop point.
			tray.Tray.UpdateLayout(ToolBar);
			ToolBar.Drag(trayPoint);
		}

		/// <summary>
		/// 分離する
		/// </summary>
		/// <remarks>
		/// このアイテムを親から排除する。
		/// </remarks>
		public void Detach()
		{
			// Parent is left unchanged here; PrepareFloat assigns a new one right after detaching.
			this.Parent.Remove(this);
		}
		#endregion
		#region IToolBarView メンバ

		public IToolBarTrayView Parent
		{
			get
			{
				return _parent;
			}
			set
			{
				_parent = value;
			}
		}

        #endregion
    }
}
