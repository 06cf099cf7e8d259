/*
 * Sorts a ListView whose View is a GridView when a column header is clicked, and draws a triangle
 * in the sorted header. AutoRegistHandler wires header clicks, DataContextChanged and a one-shot
 * Loaded handler, and all three paths end in SetSort. SetSort either hands the key to an ISortable
 * found on the list or its DataContext, or installs a ReferenceComparers as CustomSort on the
 * default ListCollectionView. Sort keys and an initial-sort preference are attached properties on
 * each GridViewColumn. The last sorted column and direction drive toggling, re-sorting and header
 * marks, and Dispose detaches everything.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Shapes;
using System.Windows.Media;
using System.Windows.Threading;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Wpf
{
    using Type = System.Type;
	public class GridViewSortHelper : IDisposable
	{
		/// <summary>
		/// Multi-key comparer for CustomSort. Keys are tried in list order and the first non-zero
		/// result wins, negated for a Descending key; if every key ties, it returns 0.
		/// </summary>
		public class ReferenceComparers : IComparer
		{
			private List<SortDescription> _SortDescriptions;

			public List<SortDescription> SortDescriptions
			{
				get
				{
					return _SortDescriptions;
				}
				set
				{
					_SortDescriptions = value;
				}
			}

			public ReferenceComparers()
			{
				SortDescriptions = new List<SortDescription>();
			}

			public int Compare(object x, object y)
			{
				// Fast path: cells are strings, null counts as empty, and string.Compare uses the
				// current culture.
				if (x is IRow_fasterter fastRowX && y is IRow_fasterter fastRowY)
				{
					foreach (SortDescription sortDescription in SortDescriptions)
					{
						string propertyName = sortDescription.PropertyName;
						string cellX = fastRowX.GetCell(propertyName) ?? string.Empty;
						string cellY = fastRowY.GetCell(propertyName) ?? string.Empty;
						int num = string.Compare(cellX, cellY);
						if (num != 0)
						{
							if (sortDescription.Direction == ListSortDirection.Descending)
							{
								return num * -1;
							}
							return num;
						}
					}
					return 0;
				}
				if (x is IRow rowX && y is IRow rowY)
				{
					foreach (SortDescription sortDescription in SortDescriptions)
					{
						string propertyName = sortDescription.PropertyName;
						// For IRow, comparing the cell objects is delegated to
						// ReferenceComparer.Instance.
						int num = ReferenceComparer.Instance.Compare(rowX.GetCell(propertyName), rowY.GetCell(propertyName));
						if (num != 0)
						{
							if (sortDescription.Direction == ListSortDirection.Descending)
							{
								num *= -1;
							}
							return num;
						}
					}
					return 0;
				}
				Type type = x.GetType();
				// Items of different runtime types are treated as equal instead of being compared
				// key by key.
				if (!type.Equals(y.GetType()))
				{
					return 0;
				}
				foreach (SortDescription sortDescription in SortDescriptions)
				{
					object p;
					object p2;
					// An empty property name compares the items themselves.
					if (string.IsNullOrEmpty(sortDescription.PropertyName))
					{
						p = x;
						p2 = y;
					}
					else if (sortDescription.PropertyName.StartsWith(xz.exw(9027)) && sortDescription.PropertyName.EndsWith(xz.exw(9029)))
					{
						// TrimStart and TrimEnd remove every leading '[' and every trailing ']',
						// so "[[3]]" becomes "3". The remaining text is passed as the single
						// argument of a property invoked by reflection.
						string text = sortDescription.PropertyName.TrimStart('[').TrimEnd(']');
						if (x is IDictionary<int, string> || x is IList<string>)
						{
							int result;
							// Int-keyed dictionaries and string lists need an int argument; text
							// that does not parse skips this key, and the next key decides.
							if (!int.TryParse(text, out result))
							{
								continue;
							}
							object[] args = new object[1] { result };
							p = type.InvokeMember(xz.exw(9031), BindingFlags.GetProperty, null, x, args);
							p2 = type.InvokeMember(xz.exw(9031), BindingFlags.GetProperty, null, y, args);
						}
						else
						{
							object[] args2 = new object[1] { text };
							p = type.InvokeMember(xz.exw(9031), BindingFlags.GetProperty, null, x, args2);
							p2 = type.InvokeMember(xz.exw(9031), BindingFlags.GetProperty, null, y, args2);
						}
					}
					else
					{
						try
						{
							// If a getter cannot be created or throws, both sides become null, so
							// this key ties and the next key decides.
							p = x.CreateGetter<object>(sortDescription.PropertyName)();
							p2 = y.CreateGetter<object>(sortDescription.PropertyName)();
						}
						catch
						{
							p = null;
							p2 = null;
						}
					}
					int num = ReferenceComparer.Instance.Compare(p, p2);
					if (num != 0)
					{
						if (sortDescription.Direction == ListSortDirection.Descending)
						{
							num *= -1;
						}
						return num;
					}
				}
				return 0;
			}
		}

		/// <summary>
		/// Implemented by the ListView or its DataContext to take over sorting. When SortEnabled is
		/// true, OrderBy does the work and its false result suppresses the header mark.
		/// </summary>
		public interface ISortable
		{
			bool SortEnabled();

			bool OrderBy(string columnName, ListSortDirection direction);
		}

		public interface IRow
		{
			object GetCell(string columnName);
		}

		/// <summary>
		/// Same role as IRow but with string cells, which lets Compare use the faster string path.
		/// </summary>
		public interface IRow_fasterter
		{
			string GetCell(string columnName);
		}

		/// <summary>
		/// Lower values win: on first Loaded, the column with the smallest preference is sorted,
		/// and null means the column is not a candidate.
		/// </summary>
		public static readonly DependencyProperty PreferenceProperty = DependencyProperty.RegisterAttached(xz.exw(8984), typeof(int?), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(null));

		/// <summary>
		/// Primary key for a column. It is used as the ISortable column name, as the TextSearch
		/// path and as the first SortDescription.
		/// </summary>
		public static readonly DependencyProperty SortKeyProperty = DependencyProperty.RegisterAttached(xz.exw(8979), typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(xz.exw(1017)));

		/// <summary>
		/// The second, third and force keys are added after the primary key only when IsMultiKey is
		/// true and the key is non-empty, and they use the same direction.
		/// </summary>
		public static readonly DependencyProperty SecondSortKeyProperty = DependencyProperty.RegisterAttached(xz.exw(9003), typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(xz.exw(1017)));

		public static readonly DependencyProperty ThirdSortKeyProperty = DependencyProperty.RegisterAttached(xz.exw(9017), typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(xz.exw(1017)));

		public static readonly DependencyProperty ForceSortKeyProperty = DependencyProperty.RegisterAttached(xz.exw(9014), typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(xz.exw(1017)));

		protected ListView listView;

		protected GridViewColumn lastSortedColumn;

		/// <summary>
		/// Stores the primary description built by the latest comparer-based sort.
		/// </summary>
		protected SortDescription lastSortDescription;

		protected ListSortDirection lastSortDirection;

		protected long _uid_DataContextChanged;

		private bool _IsDisplayOrderMark;

		private bool _IsMultiKey;

		public bool IsDisplayOrderMark
		{
			get
			{
				return _IsDisplayOrderMark;
			}
			set
			{
				_IsDisplayOrderMark = value;
			}
		}

		public bool IsMultiKey
		{
			get
			{
				return _IsMultiKey;
			}
			set
			{
				_IsMultiKey = value;
			}
		}

		/// <summary>
		/// Handlers are not attached here; AutoRegistHandler must be called for clicks and reloads
		/// to sort.
		/// </summary>
		public GridViewSortHelper(ListView listView)
		{
			this.listView = listView;
			IsDisplayOrderMark = true;
		}

		public static void SetPreference(GridViewColumn element, int? value)
		{
			element.SetValue(PreferenceProperty, value);
		}

		public static int? GetPreference(GridViewColumn element)
		{
			return (element != null) ? ((int?)element.GetValue(PreferenceProperty)) : null;
		}

		public static void SetSortKey(GridViewColumn element, string value)
		{
			element.SetValue(SortKeyProperty, value);
		}

		public static string GetSortKey(GridViewColumn element)
		{
			return (element != null) ? ((string)element.GetValue(SortKeyProperty)) : string.Empty;
		}

		public static void SetSecondSortKey(GridViewColumn element, string value)
		{
			element.SetValue(SecondSortKeyProperty, value);
		}

		public static string GetSecondSortKey(GridViewColumn element)
		{
			return (element != null) ? ((string)element.GetValue(SecondSortKeyProperty)) : string.Empty;
		}

		public static void SetThirdSortKey(GridViewColumn element, string value)
		{
			element.SetValue(ThirdSortKeyProperty, value);
		}

		public static string GetThirdSortKey(GridViewColumn element)
		{
			return (element != null) ? ((string)element.GetValue(ThirdSortKeyProperty)) : string.Empty;
		}

		public static void SetForceSortKey(GridViewColumn element, string value)
		{
			element.SetValue(ForceSortKeyProperty, value);
		}

		public static string GetForceSortKey(GridViewColumn element)
		{
			return (element != null) ? ((string)element.GetValue(ForceSortKeyProperty)) : string.Empty;
		}

		/// <summary>
		/// Click and DataContextChanged handlers are removed before being added, so repeated calls
		/// leave one subscription each. Removing with a new delegate works because delegates
		/// compare equal by target and method. Loaded unsubscribes itself when it runs.
		/// </summary>
		public void AutoRegistHandler()
		{
			listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(GridViewColumnHeaderClickedHandler));
			// ButtonBase.ClickEvent bubbles from every button inside the list, so OnHeaderClicked
			// filters for column headers.
			listView.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(GridViewColumnHeaderClickedHandler));
			listView.DataContextChanged -= ListView_DataContextChanged;
			listView.DataContextChanged += ListView_DataContextChanged;
			listView.Loaded += ListView_Loaded;
		}

		private void ListView_Loaded(object sender, RoutedEventArgs e)
		{
			listView.Loaded -= ListView_Loaded;
			if (!(listView.View is GridView gridView))
			{
				return;
			}
			// Keeps the column with the strictly smallest preference, so on a tie the earlier
			// column wins. For preferences 2, null and 1, the third column is chosen.
			int num = int.MaxValue;
			GridViewColumn gridViewColumn = null;
			foreach (GridViewColumn column in gridView.Columns)
			{
				int? preference = GetPreference(column);
				if (preference.HasValue && preference.Value < num)
				{
					gridViewColumn = column;
					num = preference.Value;
				}
			}
			if (gridViewColumn != null)
			{
				// needGC is false, so the initial sort does not force a garbage collection.
				SetSort(gridViewColumn, false);
			}
		}

		private void GridViewColumnHeaderClickedHandler(object sender, RoutedEventArgs e)
		{
			OnHeaderClicked(sender, e);
		}

		private void ListView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
		{
			if (e.NewValue != null && lastSortedColumn != null)
			{
				// The re-sort is queued at Background priority, so it runs after bindings to the
				// new DataContext have been processed rather than inside this change notification.
				listView.Dispatcher.BeginInvoke(new Action(ReSortLastColumn), DispatcherPriority.Background);
			}
		}

		private void ReSortLastColumn()
		{
			SetSort(lastSortedColumn, lastSortDirection, true);
		}

		public void SetDefault()
		{
			if (lastSortedColumn != null)
			{
				lastSortedColumn.HeaderTemplate = null;
			}
			lastSortedColumn = null;
		}

		public void OnClear()
		{
			if (lastSortedColumn != null)
			{
				lastSortedColumn.HeaderTemplate = null;
			}
			if (CollectionViewSource.GetDefaultView(listView.ItemsSource) is ListCollectionView listCollectionView)
			{
				listCollectionView.CustomSort = null;
			}
			CollectionViewSource.GetDefaultView(listView.ItemsSource)?.SortDescriptions.Clear();
		}

		public void OnHeaderClicked(object sender, RoutedEventArgs e)
		{
			// Clicks from other buttons, and from headers without a Column, are ignored.
			if (e.OriginalSource is GridViewColumnHeader gridViewColumnHeader && gridViewColumnHeader.Column != null)
			{
				// Headers whose content has one specific full type name are skipped and do not
				// sort.
				if (gridViewColumnHeader.Content != null && gridViewColumnHeader.Content.GetType().FullName == xz.exw(9153))
				{
					return;
				}
				SetSort(gridViewColumnHeader.Column, true);
			}
		}

		public void ReSetLastSort()
		{
			SetSort(lastSortedColumn, lastSortDirection, true);
		}

		/// <summary>
		/// Toggles only when the same column was last sorted ascending; anything else sorts
		/// ascending. For example, clicking A gives ascending, clicking A again gives descending, a
		/// third click gives ascending, and clicking B gives ascending.
		/// </summary>
		public void SetSort(GridViewColumn column, bool needGC = true)
		{
			ListSortDirection direction = ListSortDirection.Ascending;
			if (column == lastSortedColumn && lastSortDirection == ListSortDirection.Ascending)
			{
				direction = ListSortDirection.Descending;
			}
			SetSort(column, direction, needGC);
		}

		public void SetSort(GridViewColumn column, ListSortDirection direction, bool needGC = true)
		{
			// Any exception during sorting is swallowed, so a failing sort leaves the previous
			// order and mark in place. A null listView, as after Dispose, returns quietly.
			try
			{
				if (listView == null)
				{
					return;
				}
				string sortKey = GetSortKey(column);
				Debug.Logger.Default.Out(xz.exw(9191).F(sortKey));
				// The ListView itself is checked before its DataContext.
				if (((listView as ISortable) ?? (listView.DataContext as ISortable)) is ISortable sortable && sortable.SortEnabled())
				{
					if (!sortable.OrderBy(sortKey, direction))
					{
						return;
					}
				}
				else
				{
					// Keyboard text search follows the sort key, so typing jumps by the sorted
					// column.
					TextSearch.SetTextPath(listView, sortKey);
					List<string> list = new List<string>();
					if (IsMultiKey)
					{
						string secondSortKey;
						if (!string.IsNullOrEmpty(secondSortKey = GetSecondSortKey(column)))
						{
							list.Add(secondSortKey);
						}
						if (!string.IsNullOrEmpty(secondSortKey = GetThirdSortKey(column)))
						{
							list.Add(secondSortKey);
						}
						if (!string.IsNullOrEmpty(secondSortKey = GetForceSortKey(column)))
						{
							list.Add(secondSortKey);
						}
					}
					// GetDefaultView returns null when ItemsSource is null, so there is nothing to
					// sort.
					ICollectionView defaultView = CollectionViewSource.GetDefaultView(listView.ItemsSource);
					if (defaultView == null)
					{
						return;
					}
					defaultView.SortDescriptions.Clear();
					// A fresh comparer is built for each sort, and the primary key always comes
					// first.
					ReferenceComparers referenceComparers = new ReferenceComparers();
					lastSortDescription = new SortDescription(sortKey, direction);
					referenceComparers.SortDescriptions.Add(lastSortDescription);
					foreach (string item in list)
					{
						referenceComparers.SortDescriptions.Add(new SortDescription(item, direction));
					}
					if (defaultView is ListCollectionView listCollectionView)
					{
						// Only a ListCollectionView accepts CustomSort. With other view types the
						// SortDescriptions are only cleared, yet the order mark is still set.
						listCollectionView.CustomSort = referenceComparers;
						if (needGC)
						{
							GC.Collect();
						}
					}
				}
				SetOrderMark(column, direction);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Finds the first column whose DisplayMemberBinding path equals the given name; columns
		/// without such a binding cannot be matched.
		/// </summary>
		public void SetOrderMark(string columnName, ListSortDirection direction)
		{
			if (listView.View is GridView gridView)
			{
				foreach (GridViewColumn item in gridView.Columns.OfType<GridViewColumn>())
				{
					if (item.DisplayMemberBinding is Binding binding && binding.Path != null && binding.Path.Path == columnName)
					{
						SetOrderMark(item, direction);
						break;
					}
				}
			}
		}

		public void SetOrderMark(GridViewColumn column, ListSortDirection direction)
		{
			// Returning early when nothing changed means a re-sort of the same column and
			// direction does not rebuild the header template.
			if (lastSortedColumn == column && lastSortDirection == direction)
			{
				return;
			}
			if (IsDisplayOrderMark && column != null)
			{
				column.HeaderTemplate = DrawingOrderMark(direction);
				if (lastSortedColumn != null && lastSortedColumn != null && lastSortedColumn != column)
				{
					lastSortedColumn.HeaderTemplate = null;
				}
			}
			// State is recorded even when marks are hidden or the column is null, so toggling
			// still works.
			lastSortedColumn = column;
			lastSortDirection = direction;
		}

		public void RefreshOrderMark()
		{
			if (lastSortedColumn == null)
			{
				return;
			}
			if (listView == null)
			{
				return;
			}
			if (!(listView.View is GridView gridView))
			{
				return;
			}
			// Finds a current column whose header Tag is the same object as the remembered
			// header's Tag, so the mark can be reapplied when the Columns collection holds
			// different instances. Without a match, the old column is kept.
			foreach (GridViewColumn column in gridView.Columns)
			{
				if (((FrameworkElement)column.Header).Tag == ((FrameworkElement)lastSortedColumn.Header).Tag)
				{
					lastSortedColumn = column;
					break;
				}
			}
			lastSortedColumn.HeaderTemplate = DrawingOrderMark(lastSortDirection);
		}

		private DataTemplate DrawingOrderMark(ListSortDirection direction)
		{
			FrameworkElementFactory frameworkElementFactory = new FrameworkElementFactory(typeof(DockPanel));
			FrameworkElementFactory frameworkElementFactory2 = new FrameworkElementFactory(typeof(TextBlock));
			FrameworkElementFactory frameworkElementFactory3 = new FrameworkElementFactory(typeof(Path));
			frameworkElementFactory.AppendChild(frameworkElementFactory2);
			frameworkElementFactory.AppendChild(frameworkElementFactory3);
			PathFigure pathFigure = new PathFigure();
			PathGeometry pathGeometry = new PathGeometry();
			Point[] array = null;
			// Ascending gives a triangle with its apex at (10,5) above a base at y = 10, pointing
			// up. Descending puts the apex at (10,10) below a base at y = 5, pointing down. In
			// both, the last point repeats the first to close the shape.
			switch (direction)
			{
			case ListSortDirection.Ascending:
				array = new Point[4]
				{
					new Point(5.0, 10.0),
					new Point(15.0, 10.0),
					new Point(10.0, 5.0),
					new Point(5.0, 10.0)
				};
				break;
			case ListSortDirection.Descending:
				array = new Point[4]
				{
					new Point(5.0, 5.0),
					new Point(10.0, 10.0),
					new Point(15.0, 5.0),
					new Point(5.0, 5.0)
				};
				break;
			}
			pathFigure.StartPoint = array.FirstOrDefault();
			Point[] array2 = array.Skip(1).ToArray();
			foreach (Point point in array2)
			{
				pathFigure.Segments.Add(new LineSegment(point, isStroked: true));
			}
			pathGeometry.Figures.Add(pathFigure);
			frameworkElementFactory3.SetValue(Shape.StrokeThicknessProperty, 1.0);
			frameworkElementFactory3.SetValue(Shape.FillProperty, Brushes.Gray);
			frameworkElementFactory3.SetValue(Path.DataProperty, pathGeometry);
			// The DockPanel holds a TextBlock with a fixed binding path, followed by the triangle.
			frameworkElementFactory2.SetBinding(TextBlock.TextProperty, new Binding(xz.exw(8966)));
			DataTemplate dataTemplate = new DataTemplate();
			dataTemplate.VisualTree = frameworkElementFactory;
			return dataTemplate;
		}

		public string LastSortKey
		{
			get
			{
				if (lastSortedColumn != null)
				{
					// Returns the header converted to a string, not the SortKey attached value.
					return lastSortedColumn.Header.ToStringOrEmpty();
				}
				return string.Empty;
			}
		}

		public ListSortDirection LastSortDirection => lastSortDirection;

		/// <summary>
		/// Detaches the handlers and resets the view's sort. Clearing listView makes any later
		/// SetSort return early.
		/// </summary>
		void IDisposable.Dispose()
		{
			if (listView != null)
			{
				listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(GridViewColumnHeaderClickedHandler));
				listView.DataContextChanged -= ListView_DataContextChanged;
				listView.Loaded -= ListView_Loaded;
				if (CollectionViewSource.GetDefaultView(listView.ItemsSource) is ListCollectionView listCollectionView)
				{
					listCollectionView.CustomSort = null;
					listCollectionView.SortDescriptions.Clear();
				}
			}
			listView = null;
			lastSortedColumn = null;
		}
	}
}
