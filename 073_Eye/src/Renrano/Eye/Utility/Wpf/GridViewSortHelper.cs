/*
 * Adds click-to-sort to a WPF ListView whose View is a GridView. A header click goes through
 * OnHeaderClicked to SetSort. SetSort either passes the column's SortKey and a direction to an
 * ISortable found on the ListView or its DataContext, or installs a ReferenceComparers as
 * CustomSort on the default view of ItemsSource. SetOrderMark then puts an arrow template on the
 * column header and records lastSortedColumn and lastSortDirection, which drive direction
 * toggling, re-sorting after DataContext changes, and LastSortKey. Nothing is wired until
 * AutoRegistHandler is called; on Loaded, the column with the lowest Preference is sorted once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using Renrano.Eye.Utility.Extension;

namespace Renrano.Eye.Utility.Wpf
{
    /// <summary>
    /// 役割	: ListViewのカラムヘッダでソートを可能にする
    /// 使用方法: ListViewの各GridViewColumnにAttached Property（SortKey等）を設定し、AutoRegistHandlerを呼び出す
    /// 　　　　　ListView又はDataContextがISortableを実装している場合は、ソートをそちらに委ねる
    /// 　　　　　それ以外の場合、ListView.ItemsSourceの既定ビューに対してソートを行う
    /// 　　　　　　SortKey:主キー
    /// 　　　　　　SecondSortKey:副キー（IsMultiKey時）
    /// 　　　　　　ThirdSortKey:第三キー（IsMultiKey時）
    /// 　　　　　　ForceSortKey:第四キー（IsMultiKey時）
    /// 　　　　　　Preference:初期表示時にソートするカラムの優先度（小さいほど優先）
    /// </summary>
    public class GridViewSortHelper : IDisposable
    {
        /// <summary>
        /// If OrderBy returns false, SetSort returns before SetOrderMark, so the header arrow and
        /// the recorded last column and direction stay unchanged.
        /// </summary>
        public interface ISortable
        {
            /// <summary>
            /// 並び替えを要求します
            /// </summary>
            /// <param name="columnName">カラム名</param>
            /// <param name="direction">方向</param>
            /// <returns>並び替えを適用する場合はtrue 適用しない場合はfalse</returns>
            bool OrderBy(string columnName, ListSortDirection direction);
        }

        public interface IRow
        {
            /// <summary>
            /// カラム名から値を取得して返却する
            /// 比較に利用するため、Stringへの暗黙Convertを行ってください
            /// </summary>
            /// <param name="columnName"></param>
            /// <returns></returns>
            object GetCell(string columnName);
        }

        /// <summary>
        /// Rows must implement this for ReferenceComparers to order them; GetCell receives each
        /// SortDescription's PropertyName, that is, the column's SortKey values, and a null result
        /// is compared as an empty string.
        /// </summary>
        public interface IRow_fasterter
        {
            /// <summary>
            /// カラム名から値を取得して返却する
            /// 比較に利用するため、Stringへの暗黙Convertを行ってください
            /// </summary>
            /// <param name="columnName"></param>
            /// <returns></returns>
            string GetCell(string columnName);
        }

        #region アタッチドプロパティ

        /// <summary>
        /// A null value, the default, leaves the column out of the initial sort on Loaded; among
        /// the rest the smallest value wins.
        /// </summary>
        public static readonly DependencyProperty PreferenceProperty = DependencyProperty.RegisterAttached("Preference", typeof(int?), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(null));
        public static void SetPreference(GridViewColumn element, int? value)
        {
            element.SetValue(PreferenceProperty, value);
        }

        public static int? GetPreference(GridViewColumn element)
        {
            return (int?)element?.GetValue(PreferenceProperty);
        }



        /// <summary>
        /// The value is passed to ISortable.OrderBy, used as the TextSearch path, and becomes the
        /// primary SortDescription's property name.
        /// </summary>
        public static readonly DependencyProperty SortKeyProperty = DependencyProperty.RegisterAttached("SortKey", typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(""));
        public static void SetSortKey(GridViewColumn element, string value)
        {
            element.SetValue(SortKeyProperty, value);
        }

        public static string GetSortKey(GridViewColumn element)
        {
            // A null column yields an empty key, so SetSort still runs with it, for example from
            // ReSetLastSort before any sort has happened.
            return element == null ? string.Empty : (string)element.GetValue(SortKeyProperty);
        }

        /// <summary>
        /// Read only when IsMultiKey is true; null or empty values are skipped.
        /// </summary>
        public static readonly DependencyProperty SecondSortKeyProperty = DependencyProperty.RegisterAttached("SecondSortKey", typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(""));
        public static void SetSecondSortKey(GridViewColumn element, string value)
        {
            element.SetValue(SecondSortKeyProperty, value);
        }

        public static string GetSecondSortKey(GridViewColumn element)
        {
            return element == null ? string.Empty : (string)element.GetValue(SecondSortKeyProperty);
        }

        public static readonly DependencyProperty ThirdSortKeyProperty = DependencyProperty.RegisterAttached("ThirdSortKey", typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(""));
        public static void SetThirdSortKey(GridViewColumn element, string value)
        {
            element.SetValue(ThirdSortKeyProperty, value);
        }

        public static string GetThirdSortKey(GridViewColumn element)
        {
            return element == null ? string.Empty : (string)element.GetValue(ThirdSortKeyProperty);
        }


        /// <summary>
        /// When IsMultiKey is true this key is appended last, after SecondSortKey and ThirdSortKey.
        /// </summary>
        public static readonly DependencyProperty ForceSortKeyProperty = DependencyProperty.RegisterAttached("ForceSortKey", typeof(string), typeof(GridViewSortHelper), new FrameworkPropertyMetadata(""));
        public static void SetForceSortKey(GridViewColumn element, string value)
        {
            element.SetValue(ForceSortKeyProperty, value);
        }

        public static string GetForceSortKey(GridViewColumn element)
        {
            return element == null ? string.Empty : (string)element.GetValue(ForceSortKeyProperty);
        }
        #endregion

        /// <summary>
        /// 取得したキーを行比較するクラス
        /// </summary>
        /// <remarks>必ずカスタマイズ可能に公開すること</remarks>
        public class ReferenceComparers : IComparer
        {
            public ReferenceComparers()
            {
                SortDescriptions = new List<SortDescription>();
            }
            /// <summary>
            /// SortDescriptionsの順に各カラムの値を比較します。
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public int Compare(object x, object y)
            {
                // A pair where either row lacks IRow_fasterter is reported as equal for all keys.
                if (x is IRow_fasterter rx && y is IRow_fasterter ry)
                {
                    // Keys are tried in list order and the first unequal pair decides. Example:
                    // with keys Name and Age, rows ("a","2") and ("a","10") tie on Name, then "2"
                    // compares after "10", because values are compared as text.
                    foreach (var k in SortDescriptions)
                    {
                        string columnName = k.PropertyName;


                        string l = rx.GetCell(columnName) ?? "";
                        string r = ry.GetCell(columnName) ?? "";

                        // string.Compare here is culture-sensitive, not ordinal.
                        int rtn_ = string.Compare(l, r);
                        if (rtn_ == 0)
                        {

                            continue;
                        }
                        if (k.Direction == ListSortDirection.Descending)
                        {
                            // Descending only flips the sign of that key's result; later keys are
                            // not consulted.
                            return rtn_ * -1;
                        }
                        else
                        {
                            return rtn_;
                        }
                    }
                    // Reached when every key ties or the list is empty.
                    return 0;
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// SetSort fills this list with the primary key first, then any secondary keys, all
            /// with the same direction.
            /// </summary>
            public List<SortDescription> SortDescriptions { get; set; }
        }

        protected ListView listView;
        /// <summary>
        /// Null means no sort is recorded; used to toggle direction, to reapply the sort after a
        /// DataContext change, and to remove the previous column's arrow.
        /// </summary>
        protected GridViewColumn lastSortedColumn;
        protected SortDescription lastSortDescription;
        protected ListSortDirection lastSortDirection;
        protected long _uid_DataContextChanged;

        /// <summary>
        /// Set to true in the constructor. When false, header templates are left alone but the last
        /// column and direction are still recorded.
        /// </summary>
        public bool IsDisplayOrderMark { get; set; }

        /// <summary>
        /// False by default, so only SortKey is used unless a caller enables it.
        /// </summary>
        public bool IsMultiKey { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="listView"></param>
        public GridViewSortHelper(ListView listView)
        {
            this.listView = listView;
            IsDisplayOrderMark = true;
        }

        /// <summary>
        /// OnHeaderClickedハンドラを、リスナへ登録する
        /// </summary> 
        public void AutoRegistHandler()
        {
            // Removing before adding keeps repeated calls from stacking handlers. Header clicks
            // reach the ListView as bubbling ButtonBase clicks, so clicks from other buttons
            // inside it arrive too and are filtered in OnHeaderClicked.
            listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnHeaderClicked));
            listView.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnHeaderClicked));
            listView.DataContextChanged -= ListView_DataContextChanged;
            listView.DataContextChanged += ListView_DataContextChanged;
            // This Loaded subscription is not removed first; the handler unsubscribes itself on
            // its first run.
            listView.Loaded += ListView_DataContextChanged;
        }

        /// <summary>
        /// The while loop runs at most once and serves as a breakable block. Example: Preferences
        /// null, 3, 1 pick the third column. Because the toggling SetSort overload is used, a
        /// column that is already the last one sorted ascending gets descending.
        /// </summary>
        private void ListView_DataContextChanged(object sender, RoutedEventArgs e)
        {
            listView.Loaded -= ListView_DataContextChanged;
            var view = listView.View as GridView;
            while (view != null)
            {
                int d = int.MaxValue;
                GridViewColumn target = null;
                foreach (var p in view.Columns)
                {
                    int? v = GetPreference(p);
                    if (v == null) continue;
                    if (v.Value >= d) continue;
                    d = v.Value;
                    target = p;
                }

                // With no column carrying a Preference, no initial sort is applied.
                if (target == null) break;
                SetSort(target);
                break;
            }

        }

        //
        // DataContextの変更を検知して、ラストソートを再適用する
        //
        private void ListView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            object newValue = e.NewValue;
            // Nothing is restored when the DataContext becomes null or nothing has been sorted
            // yet.
            if (newValue == null) return;
            if (lastSortedColumn == null) return;
            // Runs the parameterless overload through the dispatcher at Background priority, which
            // ranks below data binding work.
            listView.Dispatcher.Invoke(ListView_DataContextChanged, DispatcherPriority.Background);
        }
        /// <summary>
        /// 直近のソートを再適用する
        /// </summary>
        private void ListView_DataContextChanged()
        {
            // Passes the stored direction explicitly, so the re-sort keeps the direction instead
            // of toggling it.
            SetSort(this.lastSortedColumn, this.lastSortDirection);
        }

        /// <summary>
        /// 直近のソートを解除する
        /// </summary>
        public void SetDefault()
        {
            // テンプレートを解除
            if (lastSortedColumn != null)
            {
                // Only the arrow template is removed; the view's sort is kept, and
                // lastSortDirection is kept too, so the next click on any column sorts ascending.
                lastSortedColumn.HeaderTemplate = null;
            }
            lastSortedColumn = null;
        }

        /// <summary>
        /// ソートをクリアする
        /// </summary>
        public void OnClear()
        {
            if (lastSortedColumn != null)
            {
                //ヘッダーテンプレートを解除
                lastSortedColumn.HeaderTemplate = null;
            }

            // lastSortedColumn and lastSortDirection are kept here, so a later click on the same
            // column toggles from the remembered direction.
            var view = CollectionViewSource.GetDefaultView(this.listView.ItemsSource);
            if (view == null) return;

            view.SortDescriptions.Clear();
        }
        //
        // クリックしたヘッダーに対して、ハンドラ処理を実行する
        //
        public void OnHeaderClicked(object sender, RoutedEventArgs e)
        {
            // The for loop runs at most once, as a breakable block; clicks whose source is not a
            // GridViewColumnHeader give null and do nothing.
            for (var header = e.OriginalSource as GridViewColumnHeader; header != null; header = null)
            {
                //
                // ヘッダーにカラムが設定されていない場合は処理しない
                //
                if (header.Column == null) break;
                //
                // ヘッダーのコンテントが NamedObject の場合はソートを実行しない 
                //
                if (header.Content != null && header.Content.GetType().FullName == "MS.Internal.NamedObject") break;

                //
                // ソートを開始する
                //
                SetSort(header.Column);
            }
        }

        //
        // ラストソートをを再適用する
        //
        public void ReSetLastSort()
        {
            // Before any sort, lastSortedColumn is null, so the empty key and the default
            // direction are passed through.
            SetSort(lastSortedColumn, lastSortDirection);
        }


        public void SetSort(GridViewColumn column)
        {
            // Example: clicking A sorts ascending, clicking A again sorts descending, a third
            // click sorts ascending again, and clicking B then sorts B ascending.
            var targetDirection = ListSortDirection.Ascending;
            //
            //  直前と違うカラムが指定された場合は 昇順
            //  同じカラムの場合、前回と逆順のソートをかける
            if (column == lastSortedColumn && lastSortDirection == ListSortDirection.Ascending)
            {
                targetDirection = ListSortDirection.Descending;
            }

            SetSort(column, targetDirection);
        }

        public void SetSort(GridViewColumn column, ListSortDirection direction)
        {

            // Any exception is swallowed, and SetOrderMark is skipped in that case, so the arrow
            // and the recorded state stay as they were.
            try
            {
                //
                // ソートキー決定
                //
                var sortKey = GetSortKey(column);
                // do/while(false) is a breakable block: break skips local sorting but still
                // reaches SetOrderMark.
                do
                {
                    
                    //
                    // ソートに関して、利用者に可否を問い合わせる。
                    //
                    var v = listView as ISortable;
                    // The ListView itself is checked first; the DataContext is consulted only when
                    // the ListView is not ISortable.
                    if (v == null)
                    {
                        v = listView.DataContext as ISortable;
                    }
                    if (v != null)
                    {
                        if (v.OrderBy(sortKey, direction) == false) return;
                        break;
                    }
                    //
                    // 指定のキーで検索を有効にする
                    //
                    TextSearch.SetTextPath(listView, sortKey);
                    

                    //
                    // 副キーを収集する
                    //
                    List<string> sortKeys = new List<string>();

                    // Secondary keys follow a fixed order: SecondSortKey, ThirdSortKey, then
                    // ForceSortKey.
                    if (IsMultiKey == true)
                    {
                        string _sortKey = null;

                        // SecondSortKey
                        if (!string.IsNullOrEmpty(_sortKey = GetSecondSortKey(column)))
                        {
                            sortKeys.Add(_sortKey);
                        }

                        // ThirdSortKey
                        if (!string.IsNullOrEmpty(_sortKey = GetThirdSortKey(column)))
                        {
                            sortKeys.Add(_sortKey);
                        }

                        // ForceSortKey
                        if (!string.IsNullOrEmpty(_sortKey = GetForceSortKey(column)))
                        {
                            sortKeys.Add(_sortKey);
                        }
                    }

                    //
                    // ビューの取得
                    //
                    var dataView = CollectionViewSource.GetDefaultView(this.listView.ItemsSource);
                    // A null ItemsSource gives no view; the method returns without updating the
                    // arrow or the recorded state.
                    if (dataView == null) return;
                    // The sort is carried only by the comparer, because ListCollectionView uses
                    // CustomSort in place of SortDescriptions.
                    dataView.SortDescriptions.Clear();

                    var rc = new ReferenceComparers();
                    // Stored only on this local path; the ISortable path leaves it untouched.
                    this.lastSortDescription = new SortDescription(sortKey, direction);
                    rc.SortDescriptions.Add(this.lastSortDescription);
                    foreach (var subSortKey in sortKeys)
                    {
                        // Secondary keys share the primary direction. For example, descending on
                        // Name with SecondSortKey Id sorts both keys descending.
                        rc.SortDescriptions.Add(new SortDescription(subSortKey, direction));
                    }

                    // Only a ListCollectionView, such as one over an IList source, gets the
                    // comparer; other view types are left with cleared SortDescriptions.
                    if (dataView is ListCollectionView cv)
                    {
                        cv.CustomSort = rc;
                        GC.Collect();
                    }

                } while (false);

                // Reached both after ISortable accepts the sort and after a local sort.
                SetOrderMark(column, direction);
            }
            catch { }

        }

        /// <summary>
        /// 列名から該当カラムのソート矢印を更新する
        /// </summary>
        /// <param name="columnName"></param>
        /// <param name="direction"></param>
        public void SetOrderMark(String columnName, ListSortDirection direction)
        {
            // Matches on the DisplayMemberBinding path, not SortKey, and updates only the first
            // match. Columns without a DisplayMemberBinding, for example those using CellTemplate,
            // never match.
            var view = listView.View as GridView;
            if (view == null) return;
            foreach (var o in view.Columns.OfType<GridViewColumn>())
            {
                var b = o.DisplayMemberBinding as Binding;
                if (b == null) continue;
                if (b.Path == null) continue;
                if (b.Path.Path != columnName) continue;
                SetOrderMark(o, direction);
                return;
            }
        }

        public void SetOrderMark(GridViewColumn column, ListSortDirection direction)
        {
            //
            // 同じカラム・同じ方向の場合は何もしない
            //
            do
            {
                // Proceeds for a different column, or for the same column with a new direction;
                // the same column with the same direction returns with nothing changed.
                if (lastSortedColumn != column) break;
                if (this.lastSortDirection == direction) return;
            } while (false);

            if (IsDisplayOrderMark == true && column != null)
            {
                // Replaces any HeaderTemplate the column already had, and the previous column's
                // template is later reset to null rather than restored.
                column.HeaderTemplate = getDataTemplate(direction);
                if (lastSortedColumn != null && lastSortedColumn != column)
                {
                    //ヘッダーテンプレートを解除
                    lastSortedColumn.HeaderTemplate = null;
                }
            }
            // Recorded even when IsDisplayOrderMark is false or the column is null.
            lastSortedColumn = column;
            this.lastSortDirection = direction;
        }


        /// <summary>
        /// Builds a new template on each call: a DockPanel holding a TextBlock bound to Header,
        /// followed by a gray triangle Path.
        /// </summary>
        private DataTemplate getDataTemplate(ListSortDirection direction)
        {
            DataTemplate dataTemplate;
            // DockPanelを作成する
            FrameworkElementFactory dockFactory = new FrameworkElementFactory(typeof(DockPanel));

            // TextBlockを作成する
            FrameworkElementFactory textBlockFactory = new FrameworkElementFactory(typeof(TextBlock));

            // Pathを作成する
            FrameworkElementFactory pathFactory = new FrameworkElementFactory(typeof(System.Windows.Shapes.Path));

            // DockPanelにTextBlockとPathを追加する
            dockFactory.AppendChild(textBlockFactory);
            dockFactory.AppendChild(pathFactory);

            // Pathを定義する
            var figure = new PathFigure();
            var geo = new PathGeometry();

#pragma warning disable IDE0059 // 値の不必要な代入
            Point[] points = null;
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    // Ascending draws an upward triangle with its base at y=10 and its apex at
                    // (10,5); descending mirrors it, with the apex at (10,10). Both repeat the
                    // first point to close the shape.
                    points = new Point[]{
                        new Point(5, 10),
                        new Point(15, 10),
                        new Point(10, 5),
                        new Point(5,10),
                    };
                    break;
                case ListSortDirection.Descending:
                    points = new Point[]{
                        new Point(5, 5),
                        new Point(10,10),
                        new Point(15, 5),
                        new Point( 5, 5)
                    };
                    break;
                default:
                    break;
            }
#pragma warning restore IDE0059 // 値の不必要な代入

            // The first point is the start point; each remaining point adds a stroked line
            // segment.
            figure.StartPoint = points.FirstOrDefault();

            // 残りの点を線分で結ぶ
            foreach (var d in points.Skip(1))
            {
                figure.Segments.Add(new LineSegment(d, true));
            }

            geo.Figures.Add(figure);
            // pathFactoryでプロパティ変更を行う
            pathFactory.SetValue(Path.StrokeThicknessProperty, 1.0);
            pathFactory.SetValue(Path.FillProperty, Brushes.Gray);
            pathFactory.SetValue(Path.DataProperty, geo);

            // TextBlockにヘッダーをバインドする
            textBlockFactory.SetBinding(TextBlock.TextProperty, new Binding("Header"));

            dataTemplate = new DataTemplate
            {
                VisualTree = dockFactory
            };
            return dataTemplate;
        }

        #region キャッシュ
        public string LastSortKey
        {
            get
            {
                // Returns the header's text, not the column's SortKey, and an empty string when no
                // column is recorded.
                return lastSortedColumn == null ? string.Empty : lastSortedColumn.Header.ToStringOrEmpty();
            }
        }
        public ListSortDirection LastSortDirection
        {
            get { return lastSortDirection; }
        }
        #endregion

        #region Dispose制御
        /// <summary>
        /// Reachable only through an IDisposable reference. After it runs, listView is null, so
        /// other members that use it cannot work.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (listView != null)
            {
                // ヘッダーのメソッドを解除  UIリスナの登録抹消
                listView.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnHeaderClicked));
                listView.DataContextChanged -= ListView_DataContextChanged;
            }
            listView = null;
            lastSortedColumn = null;
        }
        #endregion
    }
}
