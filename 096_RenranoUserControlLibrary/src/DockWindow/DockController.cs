/*
 * Runs docking for views as one shared controller: it turns dock contents into views, carries out
 * the dock commands and drives drag-and-drop between docked and floating views. Its constructor
 * registers class-wide handlers for DragBorder events and command bindings on every UIElement, so
 * everything is wired on the first access to Instance. A drag runs in order: OnDragingStarted
 * floats the view, each OnDragingDelta moves the float window, hit-tests for a drop target, sets
 * isNotDockable and shows or clears adorner windows, and OnDragCompleted docks only if the last
 * delta left isNotDockable false. isNotDockable, adornerWindows and DraggingView carry state
 * between those calls, and the actual layout changes are handed to DockManager or
 * DocumentDockManager.
 */
namespace Renrano.UserControlLibrary.DockWindow
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Controls.Primitives;
	using System.Windows.Input;
	using System.Windows.Media;
	using Renrano.Data.Serialize.Config;
	using Renrano.UserControlLibrary.DockWindow.Controls;
	using Renrano.UserControlLibrary.Resources.CustomWindow;
	using Renrano.Utility.Extension;
	using Renrano.Utility.Wpf;
	using Renrano.Win32;
	using Renrano.Win32.Structures;

	/// <summary>
	/// ドッキング操作クラスの定義を行います
	/// </summary>
	internal sealed class DockController
	{
		#region property

		/// <summary>
		/// instance
		/// </summary>
		private static DockController instance;

		/// <summary>
		/// draging view
		/// </summary>
		private View dragingView = null;

		/// <summary>
		/// ドッキング可能要素
		/// </summary>
		private bool isNotDockable = true;

		/// <summary>
		/// adorner window
		/// </summary>
		private Dictionary<DropBorder, DockAdornerWindow> adornerWindows = new Dictionary<DropBorder, DockAdornerWindow>();

		#endregion

		#region constructor

		/// <summary>
		///  Prevents a default instance of the <see cref="DockController"/> class from being created.
		/// </summary>
		private DockController()
		{
			// Border event
			EventManager.RegisterClassHandler(typeof(DragBorder), DragBorder.DoubleClickEvent, new MouseButtonEventHandler(this.OnDragBorderDoubleClicked));
			// These three handlers form one drag sequence: start floats the view, delta moves it
			// and decides whether a drop is allowed, and completion acts only on that last
			// decision.
			EventManager.RegisterClassHandler(typeof(DragBorder), DragBorder.DragingStartEvent, new DragingStartEventHandler(this.OnDragingStarted));
			EventManager.RegisterClassHandler(typeof(DragBorder), DragBorder.DragingDeltaEvent, new DragDeltaEventHandler(this.OnDragingDelta));
			EventManager.RegisterClassHandler(typeof(DragBorder), DragBorder.DragCompletedEvent, new DragCompletedEventHandler(this.OnDragCompleted));

			// create easy property
			this.views = new System.Collections.ObjectModel.ObservableCollection<View>();

			// Runs inside the constructor, so it runs once, on the first access to Instance.
			HidableManager.Instance.Initialize();

			// create command binding
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.CloseViewCommand, ExeCloseView));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.CloseViewGroupCommand, ExeCloseViewGroup));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.CloseAllDocumentCommand, ExeCloseAllDocument));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.DockViewCommand, ExeDockView));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.DockRibbonViewCommand, ExeRibbonDockView));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.GroupToggleHideCommand, ExeGroupToggleHide));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.SelectViewCommand, ExeSelectView));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.MoveRightViewCommand, MoveRightView));
			CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(DockCommands.MoveLeftViewCommand, MoveLeftView));
		}
		#endregion

		#region public property

		/// <summary>
		/// Gets instance
		/// </summary>
		public static DockController Instance
		{
			// Lazy creation: the constructor, and with it all class handler and command
			// registration, runs only on the first read that finds instance null.
			get
			{
				if (instance == null)
				{
					instance = new DockController();
				}

				return instance;
			}
		}

		/// <summary>
		/// Gets dock manager
		/// </summary>
		public DockManager DockManager
		{
			get
			{
				return DockManager.Instance;
			}
		}

		/// <summary>
		/// Gets document dock manager
		/// </summary>
		public DocumentDockManager DocumentDockManager
		{
			get
			{
				return DocumentDockManager.Instance;
			}
		}
		#endregion

		#region public method

		/// <summary>
		/// contentからviewを作成する
		/// </summary>
		/// <param name="dockContent">dockContent</param>
		/// <returns>作成したViewを返します</returns>
		public ContentView Create(DockContent dockContent)
		{
			ContentView view = null;
			// IsRibbon is tested before IsToolBar, so content that claims to be both becomes a
			// RibbonView; content that is neither becomes a DockContentView.
			if (dockContent.IsRibbon)
			{
				view = this.CreateRibbonView(dockContent);
			}
			else if (dockContent.IsToolBar)
			{
				view = this.CreateToolBarView(dockContent);
			}
			else
			{
				view = this.CreateDockContentView(dockContent);
			}

			return view;
		}

		/// <summary>
		/// クローズ可能なcontainer viewを作成します
		/// </summary>
		/// <param name="dockContent">dockContent</param>
		/// <returns>作成したViewを返します</returns>
		private DockContentView CreateDockContentView(DockContent dockContent)
		{
			return new DockContentView()
			{
				Key = dockContent.Key,
				Content = dockContent.Content,
				Dock = dockContent.Dock,
				DefalutDock = dockContent.DefalutDock,
				Title = dockContent.Title,
				ToolTip = dockContent.ToolTip,
				IsVisible = dockContent.IsVisible,
				Icon = dockContent.Icon,
				MiniIcon = dockContent.MiniIcon,
			};
		}

		/// <summary>
		/// リボン用のcontainer viewを作成します
		/// </summary>
		/// <param name="dockContent">dockContent</param>
		/// <returns>作成したViewを返します</returns>
		private RibbonView CreateRibbonView(DockContent dockContent)
		{
			return new RibbonView()
			{
				Key = dockContent.Key,
				Content = dockContent.Content,
				Dock = dockContent.Dock,
				DefalutDock = dockContent.DefalutDock,
				Title = dockContent.Title,
				ToolTip = dockContent.ToolTip,
				IsVisible = dockContent.IsVisible,
				Icon = dockContent.Icon,
				MiniIcon = dockContent.MiniIcon,
			};
		}

		/// <summary>
		/// ツールバー用のcontainer viewを作成します
		/// </summary>
		/// <param name="dockContent">dockContent</param>
		/// <returns>作成したViewを返します</returns>
		private ToolBarView CreateToolBarView(DockContent dockContent)
		{
			return new ToolBarView()
			{
				Key = dockContent.Key,
				Content = dockContent.Content,
				Dock = dockContent.Dock,
				DefalutDock = dockContent.DefalutDock,
				Title = dockContent.Title,
				ToolTip = dockContent.ToolTip,
				IsVisible = dockContent.IsVisible,
				Icon = dockContent.Icon,
				MiniIcon = dockContent.MiniIcon,
			};
		}

		#endregion

		#region Move View

		/// <summary>
		/// 表示を右へ移動
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void MoveRightView(object sender, ExecutedRoutedEventArgs args)
		{
			MoveView(sender, 1);
		}

		/// <summary>
		/// 表示を左へ移動
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void MoveLeftView(object sender, ExecutedRoutedEventArgs args)
		{
			MoveView(sender, -1);
		}

		/// <summary>
		/// 表示を移動
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="direction">値が1なら右へ,値が-1なら左へ移動する</param>
		private void MoveView(object sender, int direction)
		{
			// Works only on the first document whose IsActive is true; with no active document the
			// command does nothing.
			var view = DocumentDockManager.Documents.Where((obj) => { return obj.IsActive; }).FirstOrDefault();
			if (view != null)
			{
				var index = view.Parent.Children.IndexOf(view);
				var newIndex = index + direction;
				// The bounds check stops moves past either end: the first tab moving left gives
				// newIndex -1, and the last tab moving right gives newIndex equal to Count, and
				// both are ignored.
				if (newIndex >= 0 && newIndex < view.Parent.Children.Count)
				{
					// Swaps the two neighbours in place. For example, with the active view at
					// index 1 and direction 1, the views at 1 and 2 trade places.
					var newView = view.Parent.Children[newIndex];
					var oldView = view.Parent.Children[index];
					view.Parent.Children[index] = newView;
					view.Parent.Children[newIndex] = oldView;
					// Activates the moved view again so it stays the selected tab after the swap.
					view.Parent.Activate(view, true);
				}
			}
		}

		#endregion

		#region Command Action

		/// <summary>
		/// 表示を閉じる
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeCloseView(object sender, ExecutedRoutedEventArgs args)
		{
			// The sender must be a FrameworkElement. Its DataContext decides which of the three
			// cases below runs: a toolbar group, a single document, or a document group.
			var dataContext = ((FrameworkElement)sender).DataContext;

			// ツールバーを閉じるなら実行と同時にツールバーの表示ステート解除
			// このステートがあると再生成(Recover)した際にジオメトリが取得できないため反映されない
			if (dataContext is ViewGroup group && group.Children[0] is ToolBarView)
			{
				this.CloseToolBar(dataContext);
				return;
			}

			// A DocumentView passed as the command parameter takes priority over the sender's
			// DataContext, so a close button can name the document it closes.
			DocumentView doc = null;
			if (args.Parameter != null && args.Parameter is DocumentView)
			{
				doc = (DocumentView)args.Parameter;
			}
			else
			{
				doc = dataContext as DocumentView;
			}

			if (doc != null)
			{
				doc.Close();
				return;
			}

			// doc is dockviewgroup?
			var group1 = dataContext as DocumentViewGroup;
			if (group1 != null)
			{
				if (group1 != null)
				{
					// Counts down so the remaining indexes stay valid if closing a view removes it
					// from Children. A Close that returns false stops the loop, leaving that view
					// and all views before it open.
					for (var inx = group1.Children.Count - 1; inx >= 0; inx--)
					{
						var contentView = group1.Children[inx] as DocumentView;
						if (contentView != null)
						{
							if (!contentView.Close())
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// ツールバーの表示ステートを解除
		/// </summary>
		/// <param name="view">対象の表示のview</param>
		private void CloseToolBar(object view)
		{
			// Expects a ViewGroup whose first child is a ContentView; that child's Key is used to
			// find the view to hide.
			string key = ((ContentView)((ViewGroup)view).Children[0]).Key;

			// Looks up the view by Key in the views collection. If no view is found there, neither
			// the view nor the saved toolbar state is changed.
			View targetView = this.views.Where(v => v is ContentView && ((ContentView)v).Key == key).Cast<ContentView>().FirstOrDefault();
			if (targetView != null)
			{
				targetView.IsVisible = false;
				// Also clears IsVisible on the matching saved toolbar location in AbstractConfig,
				// so the saved state agrees with the hidden view.
				ToolBarLocation targetToolBarState = ((AbstractConfig.ToolBarState.Locations.Where(v => v != null && v.Key == key)).Cast<ToolBarLocation>()).FirstOrDefault();
				if (targetToolBarState != null)
				{
					targetToolBarState.IsVisible = false;
				}
			}
		}

		/// <summary>
		/// 表示のグループを閉じる
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeCloseViewGroup(object sender, ExecutedRoutedEventArgs args)
		{
			// Acts only when the DataContext is a DocumentView inside a DocumentViewGroup; it then
			// closes every document in that group, not just the one clicked.
			var object_ = ((FrameworkElement)sender).DataContext;

			// ドキュメントTabControlの時
			if (object_ is DocumentView doc)
			{
				if (doc != null && doc.Parent != null && doc.Parent is DocumentViewGroup)
				{
					var group = (DocumentViewGroup)doc.Parent;
					if (group != null)
					{
						// Same countdown as in ExeCloseView: it stops at the first document whose
						// Close returns false.
						for (var inx = group.Children.Count - 1; inx >= 0; inx--)
						{
							var contentView = group.Children[inx] as DocumentView;
							if (contentView != null)
							{
								if (!contentView.Close())
								{
									break;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// ドキュメントを全て閉じる
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeCloseAllDocument(object sender, ExecutedRoutedEventArgs args)
		{
			// Always closes the document at index 0 until none are left. The break matters: if a
			// refused close left Documents[0] in place, the loop would otherwise never end.
			while (this.DocumentDockManager.Documents.Count > 0)
			{
				if (!this.DocumentDockManager.Documents[0].Close())
				{
					break;
				}
			}
		}

		/// <summary>
		/// 表示をドッキングする
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeDockView(object sender, ExecutedRoutedEventArgs args)
		{
			var frameworkElement = (FrameworkElement)sender;
			var view = (View)frameworkElement.DataContext;

			// Toggles rather than only docks: a docked view is floated at the cursor and a
			// floating view is returned to its dock.
			this.ToggleFloat(view);
		}

		/// <summary>
		/// 表示をリボンのドッキング位置にドッキングする
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeRibbonDockView(object sender, ExecutedRoutedEventArgs args)
		{
			var frameworkElement = (FrameworkElement)sender;
			var view = (View)frameworkElement.DataContext;

			view.Dock = args.Parameter.ToString().ToDockDirection();
			this.DockManager.Dock(view);
		}

		/// <summary>
		/// 表示グループの表示状態切り替え
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeGroupToggleHide(object sender, ExecutedRoutedEventArgs args)
		{
			var frameworkElement = (FrameworkElement)sender;
			var view = (View)frameworkElement.DataContext;

			// The DataContext may be a single view or a DockViewGroup; DockGroupToggleHide
			// resolves it to the group.
			this.DockGroupToggleHide(view);
		}

		/// <summary>
		/// 表示は選択されたものとする
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">args</param>
		private void ExeSelectView(object sender, ExecutedRoutedEventArgs args)
		{
			var frameworkElement = (FrameworkElement)sender;
			// Selects the view by setting IsSelected; the DataContext must be a ContentView or the
			// cast throws.
			var datacontext = frameworkElement.DataContext;
			((ContentView)datacontext).IsSelected = true;
		}
		#endregion

		#region drag and drop

		/// <summary>
		/// Gets or sets dragging view
		/// </summary>
		public View DraggingView
		{
			// Set when a drag floats a view and on each delta over a floating view, and cleared at
			// drag completion. It points to the view under the mouse while a drag is in progress.
			get
			{
				return this.dragingView;
			}

			set
			{
				this.dragingView = value;
			}
		}

		/// <summary>
		/// border drag
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void OnDragingDelta(object sender, DragDeltaEventArgs e)
		{
			var border = (DragBorder)sender;
			var dragingView = border.DataContext as View;
			// Returns before isNotDockable is reset, so the flag and any adorners from the
			// previous delta are left as they were.
			if (dragingView == null)
			{
				return;
			}

			// 初期状態では不可とする
			this.isNotDockable = true;

			// Hit testing and window moves need the border to be connected to a presentation
			// source. If it is not, isNotDockable stays true and the adorners are cleared below.
			if (PresentationSource.FromDependencyObject(border) != null)
			{
				if (FloatingManager.IsFloat(dragingView))
				{
					this.DraggingView = dragingView;

					// 移動
					var floatView = (FloatView)dragingView.GetRootView();
					// Applies the mouse delta to the float view's position before the hit test, so
					// the test uses the new window location.
					this.DragMove(floatView, e.HorizontalChange, e.VerticalChange);

					// ドロップ先オブジェクト取得
					var dropBorder = this.DropableElementHitTest(border, floatView) as DropBorder;

					// ドキュメントウィンドウ内へのドラッグ
					if (dragingView.IsDocument && dropBorder != null)
					{
						// A document may be dropped on any DropBorder found inside the document
						// hit-test targets.
						this.isNotDockable = false;
					}
					else if (dropBorder != null)
					{
						// ツールバー、リボンビューに対する許可条件

						var dropView = (View)dropBorder.DataContext;

						// リボン、ツールバー発火
						if (dragingView.IsRibbon && dropView.IsRibbon)
						{
							// A ribbon may only join another ribbon's drop border.
							this.isNotDockable = false;
						}
						else if (FloatingManager.IsFloat(dropView))
						{
							// Dropping onto another floating view is allowed for anything except a
							// toolbar.
							if (!dragingView.IsToolBar)
							{
								this.isNotDockable = false;
							}
						}
						else
						{
							// Bottom はツールバー以外
							if (dropView.Dock == DockDirection.Bottom)
							{
								// A target docked at the bottom accepts any view except a toolbar.
								if (!dragingView.IsToolBar)
								{
									this.isNotDockable = false;
								}
							}
							else
							{
								// Drops onto a non-document target are decided by the border's
								// DropType; a document target falls through and stays not
								// dockable.
								if (!dropView.IsDocument)
								{
									// inの時
									if (dropBorder.DropType == Controls.DropType.In)
									{
										// directionごとの条件
										if (dropBorder.Direction == DockDirection.Bottom ||
											dropBorder.Direction == DockDirection.Right ||
											dropBorder.Direction == DockDirection.Left)
										{
											// 同じ場所が空白か
											var enable = false;
											// An In drop at Left, Right or Bottom is allowed only
											// if no visible child of the main container already
											// uses that side. For example, with a visible group
											// docked Left, an In drop on the Left border stays not
											// dockable.
											foreach (var child in this.DockManager.MainDockContainer.Children)
											{
												if (dropBorder.Direction == child.Dock && child.IsVisible)
												{
													enable = true;
													break;
												}
											}

											if (!enable)
											{
												// ツールバーは不可
												if (!dragingView.IsToolBar)
												{
													this.isNotDockable = false;
												}
											}
										}
									}
									else if (dropBorder.DropType == Controls.DropType.InSide)    // insideの時
									{
										// An InSide border, which places the view inside the
										// target group, is accepted for any dragged view, toolbars
										// included.
										this.isNotDockable = false;
									}
									else if (dropBorder.DropType == Controls.DropType.In && !dragingView.IsToolBar)
									{
										this.isNotDockable = false;
									}
								}
							}
						}
					}

					// Shows the adorner for the chosen border. A null dropBorder can only reach
					// here in none of the cases, because each case that clears the flag has a
					// border.
					if (!this.isNotDockable)
					{
						this.ShowDropBorderAdorner(dropBorder, dragingView);
					}
				}
			}
			// ドックビューを逆ドッキング中
			if (this.isNotDockable)
			{
				// Runs when no case allowed the drop, including when the view is not floating, and
				// removes all adorner windows.
				this.ClearDropBorderAdorer();
			}
		}

		/// <summary>
		/// adornerを表示する
		/// </summary>
		/// <param name="border">ドロップする対象</param>
		/// <param name="dragedView">選択した表示</param>
		private void ShowDropBorderAdorner(DropBorder border, View dragedView)
		{
			// Does nothing if this border already has an adorner, so repeated deltas over the same
			// border do not create new windows. Otherwise it closes the adorners of every other
			// border first, so only one adorner window is open.
			if (!this.adornerWindows.Keys.Contains(border))
			{
				this.ClearDropBorderAdorer(border);

				var adorner = border.CreateAdornerWindow(dragedView);

				adorner.Show();
				this.adornerWindows.Add(border, adorner);
			}
		}

		/// <summary>
		/// 指定したドロップ対象以外のadornerを削除する
		/// </summary>
		/// <param name="border">対象</param>
		private void ClearDropBorderAdorer(DropBorder border)
		{
			// ToList takes a copy of the keys first, because removing entries from the dictionary
			// while enumerating its Keys would throw.
			foreach (var key in this.adornerWindows.Keys
				.Where((DropBorder b) => { return b != border; })
				.ToList())
			{
				this.adornerWindows[key].Close();
				this.adornerWindows.Remove(key);
			}
		}

		/// <summary>
		/// adornerを削除する
		/// </summary>
		private void ClearDropBorderAdorer()
		{
			// Closes every window first and then clears the dictionary in one call, because the
			// Values collection cannot be changed while it is being enumerated.
			foreach (var adorner in this.adornerWindows.Values)
			{
				adorner.Close();
			}

			this.adornerWindows.Clear();
		}

		/// <summary>
		/// 全ての表示の切り替え
		/// </summary>
		/// <param name="Showflg">表示と非表示のスイッチ</param>
		public void AllToggleHide(bool Showflg)
		{
			// false hides every non-toolbar leaf view in the main dock container. true shows again
			// every view held in the Bottom, Left and Right hidable groups; the Top side is not
			// handled.
			if (!Showflg)
			{
				foreach (var item in this.DockManager.MainDockContainer.Children)
				{
					AllToggleHide_HideRecursion(item);
				}
			}
			else
			{
				// The indexer is expected to hold an entry for each side used here; an entry that
				// is not a HidableDocGroup is skipped.
				var container = HidableManager.Instance.HidableContainer.HidableDocGroups[DockDirection.Bottom];
				if (container is HidableDocGroup)
				{
					// Takes a copy of Children so the loop is not affected if Show changes that
					// collection.
					foreach (var view in ((HidableDocGroup)container).Children.ToList())
					{
						HidableManager.Instance.Show(view);
					}
				}

				container = HidableManager.Instance.HidableContainer.HidableDocGroups[DockDirection.Left];
				if (container is HidableDocGroup)
				{
					foreach (var view in ((HidableDocGroup)container).Children.ToList())
					{
						HidableManager.Instance.Show(view);
					}
				}

				container = HidableManager.Instance.HidableContainer.HidableDocGroups[DockDirection.Right];
				if (container is HidableDocGroup)
				{
					foreach (var view in ((HidableDocGroup)container).Children.ToList())
					{
						HidableManager.Instance.Show(view);
					}
				}
			}
		}

		/// <summary>
		/// 表示を閉じる際の再帰関数
		/// </summary>
		private static void AllToggleHide_HideRecursion(View item)
		{
			// Descends only into DockGroups. Toolbar children, including toolbar groups, are
			// skipped, and only leaf views that are currently visible are passed to Hide.
			if (item is DockGroup)
			{
				foreach (var obj in ((DockGroup)item).Children.ToList())
				{
					if (!obj.IsToolBar)
					{
						if (obj is DockGroup)
						{
							AllToggleHide_HideRecursion(obj);
						}
						else
						{
							if (obj.IsVisible)
							{
								HidableManager.Instance.Hide(obj);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// ドックグループの表示切替
		/// </summary>
		/// <param name="view">対象のビュー</param>
		public void DockGroupToggleHide(View view)
		{
			// A DockViewGroup is toggled itself; any other view toggles its parent group, so
			// clicking a tab hides or shows the whole group.
			View targetView = null;
			if (view is DockViewGroup)
			{
				targetView = view;
			}
			else
			{
				targetView = view.Parent;
			}

			if (HidableManager.IsHide(targetView))
			{
				HidableManager.Instance.Show(targetView);
				// After showing the group, activates the view that was clicked so it becomes the
				// visible tab.
				view.Parent.Activate(view, true);
			}
			else
			{
				HidableManager.Instance.Hide(targetView);
			}
		}

		/// <summary>
		/// ドックグループの表示切替
		/// </summary>
		/// <param name="dock">対象のビュー</param>
		public void DockGroupToggleHide(DockDirection dock)
		{
		}

		/// <summary>
		/// ドロップ可能な要素取得
		/// </summary>
		/// <param name="border">ドロップ対象</param>
		/// <param name="view">対象のビュー</param>
		/// <returns>フレームワーク要素を返します</returns>
		private FrameworkElement DropableElementHitTest(DragBorder border, FloatView view)
		{
			// Returns a DropBorder hit directly. Otherwise it looks for the nearest
			// DocumentDockSplitter ancestor first and then the nearest DropBorder ancestor, so a
			// splitter wins over a border that encloses it. OnDragingDelta narrows the result with
			// as DropBorder.
			FrameworkElement droppableElement = null;

			// Hit Testを行って、List<UIElement>を取得する処理
			var targetElement = this.HitTest(border, view);

			// ドロップ可能な要素を取得する
			if (targetElement != null)
			{
				// The hit test itself already prefers a DropBorder whose DropType is In (see
				// HitTest), so this branch usually returns such a border.
				if (targetElement is DropBorder)
				{
					droppableElement = targetElement;
				}
				else
				{
					droppableElement = ((Visual)targetElement).FindAncestor<DocumentDockSplitter>();
					if (droppableElement == null)
					{
						droppableElement = ((Visual)targetElement).FindAncestor<DropBorder>();
					}
				}
			}

			return droppableElement;
		}

		/// <summary>
		/// ドラッグ終了
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void OnDragCompleted(object sender, DragCompletedEventArgs e)
		{
			// The decision comes from the last OnDragingDelta: if that delta marked the position
			// as not dockable, the drop is ignored and the view stays floating.
			if (this.isNotDockable)
			{
				return;
			}

			// Resets the flag and removes the adorners before the layout changes, so the next drag
			// starts from a clean state.
			this.isNotDockable = true;
			this.ClearDropBorderAdorer();

			var border = (DragBorder)sender;
			var dragingView = (View)border.DataContext;
			this.DraggingView = null;

			if (PresentationSource.FromDependencyObject(border) != null)
			{
				if (FloatingManager.IsFloat(dragingView))
				{
					// Runs the same hit test again at the release point instead of reusing the
					// border found during the last delta.
					var floatView = (FloatView)dragingView.GetRootView();
					var dropBorder = this.DropableElementHitTest(border, floatView);

					if (dropBorder != null)
					{
						// The float view's Child is the content that gets docked; dragingView is
						// the DataContext of the border that was dragged.
						var draggingView = floatView.Child;
						var dropOverView = (View)dropBorder.DataContext;
						DropBorder dropBorder2 = dropBorder as DropBorder;
						//// DropBorder2, DocumentDockSplitter
						if (floatView.IsDocument)
						{
							// Document drops map DropType to DocumentDockManager: In merges the
							// documents into the target, InSide and OutSide split at the border's
							// direction, and any other DropType throws.
							if (dropBorder2 != null)
							{
								if (dropBorder2.DropType == Controls.DropType.In)
								{
									this.DocumentDockManager.InDock(dropOverView, floatView);
								}
								else if (dropBorder2.DropType == Controls.DropType.InSide)
								{
									this.DocumentDockManager.InsideDock(dropOverView, floatView, dropBorder2.Direction.DirectionToDock());
								}
								else if (dropBorder2.DropType == Controls.DropType.OutSide)
								{
									this.DocumentDockManager.OutsideDock(dropOverView, floatView, dropBorder2.Direction.DirectionToDock());
								}
								else
								{
									throw new InvalidOperationException(Messages.Message_canOnlyBeInsertedIn_DC_InsideDock);
								}
							}
							else if (dropBorder is DocumentDockSplitter)
							{
								// A DocumentDockSplitter target docks the document next to the
								// view under the splitter.
								this.DocumentDockManager.SideDock(dropOverView, floatView);
							}

							// GhostViewが残ってる場合は削除
							if (!FloatingManager.IsFloat(draggingView))
							{
								this.DocumentDockManager.ClearGhostView(draggingView);
							}
						}
						else     // don't document
						{
							// document only
							if (dropOverView.IsDocument)
							{
								// Non-document views are never docked onto document targets.
								return;
							}

							// Ribbon onto ribbon: the ribbon takes the border's direction and
							// DockManager.Dock places it there.
							if (draggingView.IsRibbon && ((View)dropBorder2.DataContext).IsRibbon)
							{
								draggingView.Dock = dropBorder2.Direction;
								this.DockManager.Dock(draggingView);
							}
							else if (FloatingManager.IsFloat(draggingView) && FloatingManager.IsFloat(dropOverView) && !dragingView.IsToolBar)
							{
								// Insert index: if the target is a leaf, the drop goes into its
								// parent at the leaf's position. For example, a target at index 2
								// gives an insert at 2 in the parent group. A group target keeps
								// -1 for DockManager.InDock.
								var inserIndex = -1;
								if (!(dropOverView is DockViewGroup))
								{
									inserIndex = dropOverView.Parent.Children.IndexOf(dropOverView);
									dropOverView = dropOverView.Parent;
								}

								// SetDock runs first and only allows the dock when the source is
								// docked Left, Right or Bottom.
								if (SetDock(dragingView, draggingView, dropBorder2, dropOverView))
								{
									this.DockManager.InDock(dropOverView, draggingView, inserIndex);
								}
							}
							else
							{
								if (dropBorder2.DropType == Controls.DropType.In)
								{
									// directionごとの条件
									if (!dropOverView.IsDocument)
									{
										//  同じ場所が空白か
										if (dropBorder2.Direction == DockDirection.Left || dropBorder2.Direction == DockDirection.Right || dropBorder2.Direction == DockDirection.Bottom)
										{
											// Same empty-side rule as in OnDragingDelta, but
											// checked against the target's own DockGroup children.
											// An In drop on the Top or Center border does nothing
											// here.
											var enable = true;
											foreach (var child in ((ViewGroup)dropOverView).Children)
											{
												if (child is DockGroup)
												{
													if (child.Dock == dropBorder2.Direction && child.IsVisible)
													{
														enable = false;
														break;
													}
												}
											}

											if (enable)
											{
												this.DockManager.Dock(dropOverView, draggingView, dropBorder2.Direction);
											}
										}
									}
								}
								else if (dropBorder2.DropType == Controls.DropType.InSide)
								{
									// InSide drops first copy the target's Dock through SetDock,
									// then convert the border direction into a WPF Dock for
									// InsideDock.
									if (SetDock(dragingView, draggingView, dropBorder2, dropOverView))
									{
										var dock = ConvertDirection(dropBorder2);
										this.DockManager.InsideDock(dropOverView, draggingView, dock);
									}
								}
								else if (dropBorder2.DropType == Controls.DropType.In && !dragingView.IsToolBar)
								{
									var inserIndex = -1;
									if (!(dropOverView is DockViewGroup))
									{
										inserIndex = dropOverView.Parent.Children.IndexOf(dropOverView);
										dropOverView = dropOverView.Parent;
									}

									if (SetDock(dragingView, draggingView, dropBorder2, dropOverView))
									{
										this.DockManager.InDock(dropOverView, draggingView, inserIndex);
									}
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// dockBorder を dock　へ変換
		/// </summary>
		/// <param name="dropBorder">DropBorder</param>
		/// <returns>Dockを返します</returns>
		private static Dock ConvertDirection(DropBorder dropBorder)
		{
			// Top is the default result, so Center and any other direction not listed map to
			// Dock.Top.
			Dock dock = Dock.Top;
			switch (dropBorder.Direction)
			{
				case DockDirection.Top:
					dock = Dock.Top;
					break;
				case DockDirection.Bottom:
					dock = Dock.Bottom;
					break;
				case DockDirection.Left:
					dock = Dock.Left;
					break;
				case DockDirection.Right:
					dock = Dock.Right;
					break;
				case DockDirection.Center:
					break;
			}

			return dock;
		}

		/// <summary>
		/// Dockチェンジ
		/// </summary>
		/// <param name="view">対象</param>
		/// <param name="sourceView">ソースビュー</param>
		/// <param name="dropBorder">ドロップ枠</param>
		/// <param name="targetView">ドロップ先</param>
		/// <returns>成功：true　失敗：false</returns>
		private static bool SetDock(View view, View sourceView, DropBorder dropBorder, View targetView)
		{
			// Dockチェンジ
			if (sourceView.Dock == DockDirection.Left || sourceView.Dock == DockDirection.Right || sourceView.Dock == DockDirection.Bottom)
			{
				// Only a source docked Left, Right or Bottom is changed. It takes the target's
				// Dock, as do the dragged view and all its direct children, so the whole group
				// moves to the target's side. Any other Dock returns false and changes nothing.
				sourceView.Dock = targetView.Dock;

				view.Dock = targetView.Dock;
				if (view is ViewGroup)
				{
					foreach (var child in ((ViewGroup)view).Children.ToList())
					{
						child.Dock = targetView.Dock;
					}
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Hit Testを実行
		/// </summary>
		/// <param name="border">border</param>
		/// <param name="view">対象</param>
		/// <returns>hitした子要素を返します</returns>
		private FrameworkElement HitTest(DragBorder border, FloatView view)
		{
			// Candidates are the other floating windows of the same kind (document or not, ribbon
			// or not) that are attached to a presentation source. The matching main container is
			// added last.
			var targets = new List<FrameworkElement>();
			if (view.IsDocument)
			{
				foreach (var v in this.DocumentDockManager.FloatViews)
				{
					if (v != view && v.IsDocument == view.IsDocument && v.IsRibbon == view.IsRibbon)
					{
						var window = FloatingManager.Instance.GetFloatingWindow(v);
						if (window != null && PresentationSource.FromDependencyObject(window) != null)
						{
							targets.Add(window);
						}
					}
				}
			}
			else
			{
				foreach (var v in this.DockManager.FloatViews)
				{
					if (v != view && v.IsDocument == view.IsDocument && v.IsRibbon == view.IsRibbon)
					{
						var window = FloatingManager.Instance.GetFloatingWindow(v);
						if (window != null && PresentationSource.FromDependencyObject(window) != null)
						{
							targets.Add(window);
						}
					}
				}
			}

			if (view.IsDocument)
			{
				// The main container goes at the end of the list, so a floating window that is hit
				// takes priority over the dock area behind it.
				targets.Add(this.DocumentDockManager.DocumentContainerControl);
			}
			else if (view.IsRibbon)
			{
				targets.Add(this.DockManager.RibbonContainerControl);
			}
			else
			{
				targets.Add(this.DockManager.ContainerControl);
			}

			return this.HitTest(targets);
		}

		/// <summary>
		/// Hit Testを実行
		/// </summary>
		/// <param name="targets">targets</param>
		/// <returns>frameworkElement</returns>
		private FrameworkElement HitTest(IEnumerable<FrameworkElement> targets)
		{
			// Tests each target in turn and returns as soon as one produces a hit, so the order of
			// targets decides which of two overlapping windows wins.
			FrameworkElement lastHit = null;
			foreach (var target in targets)
			{
				var cursor = default(POINT);
				// Takes the screen cursor position anew for each target, and PointFromScreen
				// converts it into that target's local coordinates for the point test.
				USER32.GetCursorPos(ref cursor);
				var mousePosition = new Point(cursor.X, cursor.Y);
				VisualTreeHelper.HitTest(target, new HitTestFilterCallback(this.ExcludeNonVisualElements), new HitTestResultCallback((HitTestResult result) => {
					// Keeps the first FrameworkElement hit, which is the topmost one, but a
					// DropBorder whose DropType is In replaces it and ends the test at once.
					lastHit = lastHit ?? result.VisualHit as FrameworkElement;
					var dropBorder = result.VisualHit as DropBorder;
					if (dropBorder != null && dropBorder.DropType == Controls.DropType.In)
					{
						lastHit = dropBorder;
						return HitTestResultBehavior.Stop;
					}

					return HitTestResultBehavior.Continue;
				}), new PointHitTestParameters(target.PointFromScreen(mousePosition)));
				if (lastHit != null)
				{
					return lastHit;
				}
			}

			return lastHit;
		}

		/// <summary>
		/// 非表示ビジュアルはスルーする
		/// </summary>
		/// <param name="potentialHitTestTarget">potentialHitTestTarget</param>
		/// <returns>HitTestFilterBehaviorを返します</returns>
		private HitTestFilterBehavior ExcludeNonVisualElements(DependencyObject potentialHitTestTarget)
		{
			// Skips any hit candidate that is not a Visual, and any UIElement that is hidden or
			// disabled, together with all of its children, so invisible drop borders cannot be
			// found.
			if (!(potentialHitTestTarget is Visual))
			{
				return HitTestFilterBehavior.ContinueSkipSelfAndChildren;
			}
			else
			{
				var el = potentialHitTestTarget as UIElement;
				if (el != null)
				{
					if (!el.IsVisible || !el.IsEnabled)
					{
						return HitTestFilterBehavior.ContinueSkipSelfAndChildren;
					}
				}

				return HitTestFilterBehavior.Continue;
			}
		}

		/// <summary>
		/// ドラッグ移動
		/// </summary>
		/// <param name="floatView">ドラッグしたビュー</param>
		/// <param name="horizontalChanged">左右</param>
		/// <param name="verticalChanged">上下</param>
		private void DragMove(FloatView floatView, double horizontalChanged, double verticalChanged)
		{
			// Moves the float view by the drag delta. Positions build up over each delta, so a
			// missed delta leaves the window behind the cursor.
			floatView.FloatingTop += verticalChanged;
			floatView.FloatingLeft += horizontalChanged;
		}

		/// <summary>
		/// border event
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void OnDragingStarted(object sender, DragingStartEventArgs e)
		{
			var border = (DragBorder)sender;
			var dv = border.DataContext as View;
			var fe = sender as FrameworkElement;
			if (fe != null)
			{
				// The start point in screen coordinates minus the same point in the element's own
				// coordinates gives the element's left edge. For example, a screen X of 500 with a
				// local X of 40 gives FloatingLeft 460.
				var startPt = fe.PointFromScreen(e.StartPoint);
				dv.FloatingLeft = e.StartPoint.X - startPt.X;
				dv.FloatingTop = e.StartPoint.Y - 8; // offset margen(5px) and border(3px)

				// add ツールバーはColumnの数とサイズから素早く計算
				if (dv.IsToolBar)
				{
					// Takes the first piece of content that is a Menu and sizes the toolbar from
					// its item count. For example, four items laid out horizontally give a height
					// of 4 × 27 + 12 = 120 and a width of 27; vertical swaps the two values.
					var menu = dv.GetViewAndContents().Type2s<View, object>().FirstOrDefault() as System.Windows.Controls.Menu;
					if (menu != null)
					{
						switch (dv.ViewOrientation)
						{
							case Orientation.Horizontal:
								dv.FloatingHeight = (menu.Items.Count * 27) + 12;
								dv.FloatingWidth = 27;
								break;
							case Orientation.Vertical:
								dv.FloatingHeight = 27;
								dv.FloatingWidth = (menu.Items.Count * 27) + 12;
								break;
							default:
								break;
						}
					}
					else
					{
						// 画面に表示されていないモノは取得できない
						// ダミー生成
						dv.FloatingWidth = fe.ActualWidth;
						// Without a Menu, the toolbar's floating size is the dragged element's
						// current size.
						dv.FloatingHeight = fe.ActualHeight;
					}
				}
				else
				{
					// クローズボタンの場合は　dockitem　を使用
					var dockItem = WpfUtility.GetParent<DockItem>(fe);
					// When a DockItem encloses the dragged element, its size is used and 25 is
					// added to the height. Otherwise the element's own size is used.
					if (dockItem != null)
					{
						dv.FloatingWidth = dockItem.ActualWidth;
						dv.FloatingHeight = dockItem.ActualHeight + 25;
					}
					else
					{
						dv.FloatingWidth = fe.ActualWidth;
						dv.FloatingHeight = fe.ActualHeight;
					}
				}
			}
			else
			{
				dv.FloatingLeft = e.StartPoint.X;
				dv.FloatingTop = e.StartPoint.Y;
			}

			// The view is floated, and DraggingView set, only if CanFloat allows it. The event is
			// marked handled either way.
			if (FloatingManager.CanFloat(dv))
			{
				// ドック配置解除
				this.DraggingView = dv;
				this.Float(dv);
			}

			e.Handled = true;
		}

		/// <summary>
		/// ドラッグ対象のボーダーをダブルクリック
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void OnDragBorderDoubleClicked(object sender, MouseButtonEventArgs e)
		{
			// The handler returns for ClickCount below 2, so toggling happens from a double
			// click on.
			if (e.ClickCount < 2)
			{
				return;
			}

			// A DragBorder whose DataContext is not a View is ignored.
			var view = (sender as DragBorder).DataContext as View;
			if (view != null)
			{
				// A floating document maximizes or restores its window instead of docking again. A
				// docked document, and any other view, toggles between floating and docked.
				if (view is DocumentView || view is DocumentViewGroup)
				{
					if (FloatingManager.IsFloat(view))
					{
						ToggleMaximized(sender, view);
					}
					else
					{
						this.ToggleFloat(view);
					}
				}
				else
				{
					this.ToggleFloat(view);
				}
			}
		}

		/// <summary>
		/// 浮動する
		/// </summary>
		/// <param name="view">対象</param>
		private void Float(View view)
		{
			// CanFloat is checked here as well, so calls from ToggleFloat are filtered too.
			// Documents go to DocumentDockManager and all other views to DockManager.
			if (FloatingManager.CanFloat(view))
			{
				if (view.IsDocument)
				{
					this.DocumentDockManager.Float(view);
				}
				else
				{
					this.DockManager.Float(view);
				}
			}
		}

		/// <summary>
		/// 浮動状態をトグルする
		/// </summary>
		/// <param name="view">対象</param>
		public void ToggleFloat(View view)
		{
			if (!FloatingManager.IsFloat(view))
			{
				var point = default(POINT);
				USER32.GetCursorPos(ref point);

				// Centres the new window horizontally on the cursor. For example, a view 200 wide
				// with the cursor at X 800 gets FloatingLeft 700; the top uses the same offset of
				// 8 as at drag start.
				view.FloatingLeft = point.X - (view.ActualWidth / 2);
				view.FloatingTop = point.Y - 8;
				this.Float(view);
			}
			else // アンドック
			{
				this.BackDock(view);
			}
		}

		/// <summary>
		/// 最大化の切り替え
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="view">対象</param>
		private static void ToggleMaximized(object sender, View view)
		{
			// Needs a FloatingWindow ancestor of the border and a toggle button found by the name
			// held in Messages. Without a window nothing happens.
			var window = ((DragBorder)sender).FindAncestor<FloatingWindow>();
			var button = (System.Windows.Controls.Primitives.ToggleButton)(((DragBorder)sender).FindName(Messages.Message_maximizeButton));
			if (window != null)
			{
				// Leaving the maximized state restores the position saved in the view. Maximizing
				// first saves the current window position into the view, so the next restore
				// returns there.
				if (window.WindowState == WindowState.Maximized)
				{
					window.Left = view.FloatingLeft;
					window.Top = view.FloatingTop;
				}
				else
				{
					view.FloatingLeft = window.Left;
					view.FloatingTop = window.Top;
				}

				window.WindowState = window.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
				// Keeps the maximize button's checked state in step with the new window state.
				button.IsChecked = window.WindowState == WindowState.Maximized;
			}
		}

		/// <summary>
		/// Created empty in the constructor and only read in this class: CloseToolBar looks up
		/// views here by Key, so a toolbar not listed here is not hidden by ExeCloseView.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<View> views;

		/// <summary>
		/// 配下の表示を戻す
		/// </summary>
		/// <param name="view">viewを戻す</param>
		private void BackDock(View view)
		{
			// Documents return through DocumentDockManager. A RibbonView is docked again at its
			// current Dock value, and every other view goes back through DockManager.BackDock.
			if (view.IsDocument)
			{
				this.DocumentDockManager.BackDock(view);
			}
			else
			{
				if (view is RibbonView)
				{
					this.DockManager.Dock(view);
				}
				else
				{
					this.DockManager.BackDock(view);
				}
			}
		}
		#endregion
	}
}
