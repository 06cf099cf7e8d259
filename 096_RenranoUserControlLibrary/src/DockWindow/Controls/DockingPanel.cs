/*
 * A Grid that lays out the DockPresenter children for a ViewGroup DataContext. Children go in
 * columns when Orientation is Horizontal and in rows when it is Vertical. Whenever a presenter
 * loads or unloads, the handlers resize the definition list to the number of visible children and
 * bind each child to its slot. They also widen toolbar-holding groups where needed, then refresh
 * the inherited IsFirst flag. After a load, the hidden UpdateLayout also recomputes the sizes,
 * giving fixed thickness to toolbars and shared star sizes to the rest.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
	public class DockingPanel : Grid
	{
		private static void SetIsFirst(UIElement element, bool value)
		{
			element.SetValue(IsFirstPropertyKey, value);
		}

		public static readonly DependencyProperty OrientationProperty =
			DependencyProperty.Register(nameof(Orientation),
				typeof(Orientation),
				typeof(DockingPanel),
				new FrameworkPropertyMetadata(Orientation.Horizontal, OnOrientationChanged));

		/// <summary>
		/// Read-only attached flag that is inherited, so every descendant of the first visible
		/// child sees true.
		/// </summary>
		public static readonly DependencyPropertyKey IsFirstPropertyKey =
			DependencyProperty.RegisterAttachedReadOnly("IsFirst",
				typeof(bool),
				typeof(DockingPanel),
				new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

		public static readonly DependencyProperty IsFirstProperty = IsFirstPropertyKey.DependencyProperty;

		public static bool GetIsFirst(UIElement element)
		{
			return (bool)element.GetValue(IsFirstProperty);
		}

		protected override Size MeasureOverride(Size constraint)
		{
			return base.MeasureOverride(constraint);
		}

		protected override Size ArrangeOverride(Size arrangeSize)
		{
			return base.ArrangeOverride(arrangeSize);
		}

		internal Orientation Orientation
		{
			get { return (Orientation)GetValue(OrientationProperty); }
			set { SetValue(OrientationProperty, value); }
		}

		private static void OnOrientationChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((DockingPanel)d).OnOrientationChanged();
		}

		/// <summary>
		/// Clears the definitions of the axis that the new orientation does not use. Columns are
		/// used when Horizontal and rows when Vertical.
		/// </summary>
		protected virtual void OnOrientationChanged()
		{
			if (Orientation == Orientation.Horizontal)
			{
				if (RowDefinitions.Count > 0)
				{
					RowDefinitions.Clear();
				}
			}
			else
			{
				if (ColumnDefinitions.Count > 0)
				{
					ColumnDefinitions.Clear();
				}
			}
		}

		/// <summary>
		/// Every added visual is cast to DockPresenter, so only DockPresenters may be added to this
		/// panel.
		/// </summary>
		protected override void OnVisualChildrenChanged(DependencyObject visualAdded, DependencyObject visualRemoved)
		{
			base.OnVisualChildrenChanged(visualAdded, visualRemoved);

			if (visualAdded != null)
			{
				DockPresenter presenter = (DockPresenter)visualAdded;
				presenter.Loaded += Presenter_Loaded;
				presenter.Unloaded += Presenter_Unloaded;
			}

			if (visualRemoved != null)
			{
				((DockPresenter)visualRemoved).Loaded -= Presenter_Loaded;
			}
		}

		/// <summary>
		/// Runs after a presenter leaves the tree. It resyncs definitions with the remaining
		/// visible children and rebinds each child found by matching DataContext. It then detaches
		/// itself from that presenter.
		/// </summary>
		private void Presenter_Unloaded(object sender, RoutedEventArgs e)
		{
			var FrameworkElement = (FrameworkElement)sender;
			var dataContext = DataContext as ViewGroup;
			// A positive difference removes definitions from the end and a negative one adds new
			// definitions. Example: 3 columns and 2 visible children give 1, so the last column is
			// removed. 1 column and 3 children give -2, so two columns are added.
			var removeChildrens = (Orientation == Orientation.Horizontal ? ColumnDefinitions.Count : RowDefinitions.Count) - dataContext.VisibleChildren.Count;
			if (Orientation == Orientation.Horizontal)
			{
				if (0 < removeChildrens)
				{
					for (; removeChildrens != 0; removeChildrens--)
					{
						ColumnDefinitions.RemoveAt(ColumnDefinitions.Count - 1);
					}
				}
				else if (removeChildrens < 0)
				{
					for (; removeChildrens != 0; removeChildrens++)
					{
						ColumnDefinitions.Add(CreateColumn());
					}
				}
				double totalWidth = 0.0;
				bool hasToolbar = false;
				for (int i = 0; i < dataContext.VisibleChildren.Count; i++)
				{
					var view = dataContext.VisibleChildren[i];
					var element = Children.Cast<FrameworkElement>()
						.Where(child => child.DataContext == view).First();
					SetColumnBinding(element, i);

					totalWidth += view.DockedWidth.Value;
					if (view.IsToolBar)
					{
						hasToolbar = true;
					}
				}

				// When exactly one visible child remains and it is a toolbar, the group and its
				// ancestors take that child's width.
				if (hasToolbar && dataContext.VisibleChildren.Count == 1)
				{
					setwidth(dataContext, totalWidth);
				}
			}
			else
			{
				if (0 < removeChildrens)
				{
					for (; removeChildrens != 0; removeChildrens--)
					{
						RowDefinitions.RemoveAt(RowDefinitions.Count - 1);
					}
				}
				else if (removeChildrens < 0)
				{
					for (; removeChildrens != 0; removeChildrens++)
					{
						RowDefinitions.Add(CreateRow());
					}
				}

				for (int i = 0; i < dataContext.VisibleChildren.Count; i++)
				{
					var view = dataContext.VisibleChildren[i];
					var element = Children.Cast<FrameworkElement>().Where(child => child.DataContext == view).First();
					SetRowBinding(element, i);
				}
			}
			FrameworkElement.Unloaded -= Presenter_Unloaded;
			UpdateIsFirst();
		}

		/// <summary>
		/// Runs when a presenter loads. It syncs definition count with VisibleChildren and binds
		/// children by position, so Children[i] is assumed to show VisibleChildren[i]. It then
		/// applies toolbar widening, IsFirst and the sizing pass.
		/// </summary>
		private void Presenter_Loaded(object sender, RoutedEventArgs e)
		{
			var FrameworkElement = (FrameworkElement)sender;
			var dataContext = DataContext as ViewGroup;
			var child = (View)FrameworkElement.DataContext;

			var removeChildrens = (Orientation == Orientation.Horizontal ? ColumnDefinitions.Count : RowDefinitions.Count) - dataContext.VisibleChildren.Count;
			if (Orientation == Orientation.Horizontal)
			{
				if (0 < removeChildrens)
				{
					for (; removeChildrens != 0; removeChildrens--)
					{
						ColumnDefinitions.RemoveAt(ColumnDefinitions.Count - 1);
					}
				}
				else if (removeChildrens < 0)
				{
					for (; removeChildrens != 0; removeChildrens++)
					{
						ColumnDefinitions.Add(CreateColumn());
					}
				}
				double totalWidth = 0.0;
				bool hasToolbar = false;
				for (int i = 0; i < dataContext.VisibleChildren.Count; i++)
				{
					SetColumnBinding((FrameworkElement)Children[i], i);
					var c = dataContext.VisibleChildren[i];
					totalWidth += c.DockedWidth.Value;
					if (c.IsToolBar)
					{
						hasToolbar = true;
					}
				}
				// A group squeezed to exactly toolbarThickness that now holds a toolbar among
				// several visible children is widened to the sum of their widths. Example: 28 plus
				// 200 gives 228, and its ancestors get the same width.
				if (hasToolbar && 1 < dataContext.VisibleChildren.Count)
				{
					if (dataContext.DockedWidth.Value == toolbarThickness)
					{
						setwidth(dataContext, totalWidth);
					}
				}

			}
			else
			{
				if (0 < removeChildrens)
				{
					for (; removeChildrens != 0; removeChildrens--)
					{
						RowDefinitions.RemoveAt(RowDefinitions.Count - 1);
					}
				}
				else if (removeChildrens < 0)
				{
					for (; removeChildrens != 0; removeChildrens++)
					{
						RowDefinitions.Add(CreateRow());
					}
				}

				for (int i = 0; i < dataContext.VisibleChildren.Count; i++)
				{
					SetRowBinding((FrameworkElement)Children[i], i);
				}
			}
			UpdateIsFirst();
			UpdateLayout();
		}
		/// <summary>
		/// Writes the width to v and each ancestor in turn, stopping at a null parent or a
		/// MainDockContainer, which is left unchanged.
		/// </summary>
		private void setwidth(View v, double w)
		{
			if (v != null)
			{
				if (v is MainDockContainer)
					return;
				v.DockedWidth = new GridLength(w);
				if (v.Parent != null)
				{
					setwidth(v.Parent, w);
				}
			}
		}
		/// <summary>
		/// Pixel size given to a toolbar slot. Loaded also compares a group's DockedWidth against
		/// it.
		/// </summary>
		int toolbarThickness = 28;
		GridUnitType contentUnitType = GridUnitType.Star;
		/// <summary>
		/// Counts leaf toolbars that are visible and share this panel's orientation, descending
		/// into nested groups. A group itself is never counted, even when flagged as a toolbar.
		/// </summary>
		private int Toolbarcount(ViewGroup ViewGroup)
		{
			int Toolcount = 0;
			foreach (View vi in ViewGroup.Children)
			{
				if (vi is ViewGroup)
				{
					int count = Toolbarcount((ViewGroup)vi);
					Toolcount += count;
				}
				else if (vi.IsToolBar && vi.IsVisible && vi.ViewOrientation == this.Orientation)
				{
					Toolcount++;
				}
			}
			return Toolcount;
		}
		/// <summary>
		/// Hides Grid.UpdateLayout and is called only from Presenter_Loaded. The base pass runs
		/// first so ActualWidth and ActualHeight are current. toolcount is the recursive count of
		/// matching toolbars, and visibleToolBar counts direct children flagged as toolbars.
		/// </summary>
		private new void UpdateLayout()//ColumnDefinition sizeを拡張するように
		{
			base.UpdateLayout();
			int toolcount = 0;
			int visibleToolBar = 0;
			foreach (View v in ((ViewGroup)this.DataContext).Children)
			{
				if (v.IsToolBar)
				{
					visibleToolBar++;
				}
			}

			toolcount = Toolbarcount((ViewGroup)this.DataContext);

			if (Orientation == Orientation.Horizontal)
			{
				if (ColumnDefinitions.Count < 1)
					return;
				// When every column is a direct toolbar child, each column is fixed at
				// toolbarThickness pixels.
				if (toolcount > 0 && toolcount == visibleToolBar && visibleToolBar == ColumnDefinitions.Count)
				{
					var x = this.ActualWidth / toolcount;
					for (int i = 0; i < ColumnDefinitions.Count; i++)
					{
						ColumnDefinitions[i].Width = new GridLength(toolbarThickness, GridUnitType.Pixel);
					}
					return;
				}
				else
				{
					// The width left after toolbars is shared among the other columns, and the
					// divisor never drops below 1. Example: ActualWidth 500, 1 toolbar and 3
					// columns give (500 - 28) / 2 = 236.
					var x = (this.ActualWidth - (toolbarThickness * toolcount)) / ((ColumnDefinitions.Count - toolcount) > 0 ? (ColumnDefinitions.Count - toolcount) : 1);
					if (x < 0)  //本来起きないはず Clear中とか，loaded downloadとか
					{
						x = 1;
					}
					for (int i = 0; i < ColumnDefinitions.Count; i++)
					{
						// VisibleChildren is indexed by column, so it must have at least as many
						// entries as there are columns. The definition resync on load ensures
						// this.
						if (((ViewGroup)this.DataContext).VisibleChildren[i] is DocumentView)
						{
							ColumnDefinitions[i].Width = new GridLength(x, contentUnitType);
						}
						else  //document以外
						{
							int toolc = ((ViewGroup)this.DataContext).VisibleChildren[i] is ViewGroup ? Toolbarcount((ViewGroup)((ViewGroup)this.DataContext).VisibleChildren[i]) : 0;
							bool isTool = ((ViewGroup)this.DataContext).VisibleChildren[i].IsToolBar;
							if (toolc > 0 && isTool != false)//子にツールがいればFixedのやつがあるはず
							{
								ColumnDefinitions[i].Width = new GridLength(toolbarThickness, GridUnitType.Pixel);
							}
							else
							{
								ColumnDefinitions[i].Width = new GridLength(x, contentUnitType);
							}

						}
					}
				}
			}
			else
			{
				if (RowDefinitions.Count < 1)
					return;
				// If every row holds a toolbar, the rows share the height equally.
				if (toolcount > 0 && toolcount == visibleToolBar && visibleToolBar == RowDefinitions.Count)
				{
					var x = this.ActualHeight / toolcount;
					for (int i = 0; i < RowDefinitions.Count; i++)
					{
						RowDefinitions[i].Height = new GridLength(x, contentUnitType);
					}
					return;
				}
				else
				{
					// Unlike the column case, the space left after toolbars is divided by every
					// row. Example: ActualHeight 400, 2 toolbars and 4 rows give (400 - 56) / 4 =
					// 86. Nothing is written when the result is not positive.
					var x = (this.ActualHeight - (toolbarThickness * toolcount)) / (RowDefinitions.Count);
					if (x > 0)
					{
						for (int i = 0; i < RowDefinitions.Count; i++)
						{
							if (((ViewGroup)this.DataContext).VisibleChildren[i] is DocumentView)
							{
								RowDefinitions[i].Height = new GridLength(x, contentUnitType);
							}
							else  //document以外
							{
								int toolc = ((ViewGroup)this.DataContext).VisibleChildren[i] is ViewGroup ? Toolbarcount((ViewGroup)((ViewGroup)this.DataContext).VisibleChildren[i]) : 0;
								bool isTool = ((ViewGroup)this.DataContext).VisibleChildren[i].IsToolBar;
								if (toolc > 0 && isTool != false)//子にツールがいればFixedのやつがあるはず
								{
									RowDefinitions[i].Height = new GridLength(toolbarThickness, GridUnitType.Pixel);
								}
								else if (toolc > 0 && isTool == false)
								{
									RowDefinitions[i].Height = new GridLength(x, contentUnitType);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Places the element in the column and binds that column's Width two-way to the View's
		/// DockedWidth. Splitter drags therefore write back to the View. The View's height is set
		/// as a star value from the element's rendered height. Views without nested toolbars have
		/// their width converted to star units with the same number. Any exception, such as an
		/// index past the columns, is swallowed and the remaining steps for that element are
		/// skipped.
		/// </summary>
		private void SetColumnBinding(FrameworkElement elem, int index)
		{
			try
			{
				var item = (View)elem.DataContext;
				Grid.SetColumn(elem, index);
				var definition = ColumnDefinitions[index];
				BindingOperations.ClearBinding(definition, ColumnDefinition.WidthProperty);
				definition.SetBinding(ColumnDefinition.WidthProperty, new Binding("DockedWidth") { Source = item, Mode = BindingMode.TwoWay });
				item.DockedHeight = new GridLength(elem.ActualHeight, GridUnitType.Star);

				int toolc = 0;
				if (item is ViewGroup)
				{
					toolc = Toolbarcount((ViewGroup)item);
				}
				if (toolc <= 0)
				{
					if (index == 0)
						item.DockedWidth = new GridLength(item.DockedWidth.Value, GridUnitType.Star);
					else
					{
						item.DockedWidth = new GridLength(item.DockedWidth.Value, GridUnitType.Star);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The row version of SetColumnBinding. For row 0 with a positive rendered height, that
		/// height becomes its star weight; other rows keep their DockedHeight number as a star
		/// value.
		/// </summary>
		private void SetRowBinding(FrameworkElement elem, int index)
		{
			try
			{
				var item = (View)elem.DataContext;
				Grid.SetRow(elem, index);
				var definition = RowDefinitions[index];
				BindingOperations.ClearBinding(definition, RowDefinition.HeightProperty);
				definition.SetBinding(RowDefinition.HeightProperty, new Binding("DockedHeight") { Source = item, Mode = BindingMode.TwoWay });
				item.DockedWidth = new GridLength(elem.ActualWidth, GridUnitType.Star);
				int toolc = 0;
				if (item is ViewGroup)
				{
					toolc = Toolbarcount((ViewGroup)item);
				}
				if (toolc <= 0)
				{
					var x = item.DockedHeight.Value;
					if (index == 0 && 0.0 < item.ActualHeight)
					{
						x = item.ActualHeight;
					}
					item.DockedHeight = new GridLength(x, GridUnitType.Star);
				}
			}
			catch (Exception)
			{
			}
		}
		
		/// <summary>
		/// The 10-pixel minimum stops star sizing from collapsing a slot to nothing.
		/// </summary>
		private static ColumnDefinition CreateColumn()
		{
			return new ColumnDefinition() { MinWidth = 10.0 };
		}

		private static RowDefinition CreateRow()
		{
			return new RowDefinition() { MinHeight = 10.0 };
		}

		/// <summary>
		/// Marks only the first visible child as first and clears the flag on the rest. Example:
		/// hidden, visible, visible gives false, true, false. If no child is visible, every flag is
		/// false.
		/// </summary>
		private void UpdateIsFirst()
		{
			var p = true;
			for (int i = 0; i < Children.Count; i++)
			{
				var c = Children[i];
				if (p && c.IsVisible)
				{
					SetIsFirst(c, true);
					p = false;
				}
				else
				{
					SetIsFirst(c, false);
				}
			}
		}
	}
}
