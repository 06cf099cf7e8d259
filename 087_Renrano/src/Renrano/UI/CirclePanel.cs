/*
 * Lays out command icons in a ring on a canvas and lets a dragged command replace one of them.
 * When the panel loads, it subscribes once to its DataContext's change notifications, and every
 * notification re-runs UpdatePosition. UpdatePosition does not set canvas coordinates; it writes
 * each child's position into the Margin of that child's PopupIcon DataContext. A drop swaps the
 * PopupIcon under the pointer inside the enclosing StrokeCircleSettingInnerPanel, then lays the
 * icons out again. The static helpers map angles and positions to slot numbers in the same
 * eight-angle order that the layout uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using Renrano.Data.CommandMenu;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;
namespace Renrano.UI
{
  public class CirclePanel : Canvas
    {
        public const string StrokeCircleItemEdited = "StrokeCircleItemEdited";

        public CirclePanel()
        {
            this.Loaded += CirclePanel_Loaded;
            this.AllowDrop = true;
            this.Drop += CirclePanel_Drop;
            CirclePanel.InitalizeOffsetTable();
        }

        /// <summary>
        /// The drop is ignored unless the data is a CommandData under the "CustomDragData" format,
        /// the drop target's DataContext is a PopupIcon, and a StrokeCircleSettingInnerPanel is
        /// found above this panel in the visual tree. The new icon is inserted at the old index, so
        /// the order of the other icons, and with it their angles, stays the same.
        /// </summary>
        void CirclePanel_Drop(object sender, DragEventArgs e)
        {
          var obj = e.Data.GetData("CustomDragData");
          if (obj == null) return;
          CommandData data = obj as CommandData;
          if (data == null) return;
          var panelItem = ((e.OriginalSource as FrameworkElement).DataContext as PopupIcon);
          if (panelItem == null) return;
          var panel = WpfUtility.GetVisualParent<StrokeCircleSettingInnerPanel>(this);
          if (panel == null) return;
          int index = panel.Items.IndexOf(panelItem);
          panel.Items.RemoveAt(index);
          panel.Items.Insert(index,new PopupIcon( data.Identify));
          UpdatePosition();
          }

        /// <summary>
        /// Holds inner tables for keys 4 to 9, but only keys 4 and 8 receive entries. The field is
        /// replaced with a new dictionary on every rebuild.
        /// </summary>
        public static Dictionary<int, Dictionary<int, Point>> OffsetTable = new Dictionary<int, Dictionary<int, Point>>();
        static List<double> angleList = new List<double> { 270d, 0d, 90d, 180d };
        /// <summary>
        /// The first four angles are the quarter points and the last four are the diagonals, so the
        /// first four children sit at top, right, bottom and left before any diagonal is used.
        /// </summary>
        static List<double> fullAngleList = new List<double> { 270d, 0d, 90d, 180d, 315d, 45d, 135d, 225d };

        public static void InitalizeOffsetTable()
        {
          OffsetTable = new Dictionary<int, Dictionary<int, Point>>();
          for (int i = 4; i < 10; i++)
          {
            OffsetTable[i] = new Dictionary<int, Point>();
          }
          OffsetTable[4][1] = new Point(0, 20);
          OffsetTable[4][2] = new Point(-19, 0);
          OffsetTable[4][3] = new Point(0, -19);
          OffsetTable[4][4] = new Point(20, 0);

          OffsetTable[8][1] = new Point(0, 7);
          OffsetTable[8][2] = new Point(0, 2);
          OffsetTable[8][3] = new Point(-6, 0);
          OffsetTable[8][4] = new Point(0, 0);
          OffsetTable[8][5] = new Point(0, 0);
          OffsetTable[8][6] = new Point(0, 0);
          OffsetTable[8][7] = new Point(0, 0);
          OffsetTable[8][8] = new Point(2, 2);
        }

        /// <summary>
        /// A non-null value means the panel has already subscribed, so a repeated Loaded event does
        /// not add a second handler.
        /// </summary>
        PropertyChangedEventHandler Handler;

        void CirclePanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (Handler == null)
                if (this.DataContext != null)
                  if (this.DataContext is INotifyPropertyChanged)
                {
                    (this.DataContext as INotifyPropertyChanged).PropertyChanged += Handler = new PropertyChangedEventHandler(CirclePanel_PropertyChanged);
                    this.UpdatePosition();
                  }
        }

        void CirclePanel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdatePosition();
        }

        public int IconCenter
        {
            get { return (int)GetValue(IconCenterProperty); }
            set { SetValue(IconCenterProperty, value); }
        }

        /// <summary>
        /// Defaults to 50 and is added to both the x and y offsets, which makes it the centre point
        /// of the ring.
        /// </summary>
        public static readonly DependencyProperty IconCenterProperty =
            DependencyProperty.Register("IconCenter", typeof(int), typeof(CirclePanel),
                new UIPropertyMetadata(50));

        /// <summary>
        /// Maps a position 0 to 7 to the slot numbers 1, 3, 5, 7, 2, 4, 6, 8; for example, 4 gives
        /// 2. A position of 8 or more gives 1.
        /// </summary>
        static public int GetItemIndexFromAngle(int index)
        {
          var angleList = new List<int>();
          angleList.Add(1);
          angleList.Add(3);
          angleList.Add(5);
          angleList.Add(7);
          angleList.Add(2);
          angleList.Add(4);
          angleList.Add(6);
          angleList.Add(8);
          if (angleList.Count <= index)
            return angleList.First();

          return angleList[index];
        }

        /// <summary>
        /// Rounds the angle to the nearest multiple of 45 or 90 and returns that angle's position
        /// in fullAngleList. Because l / 2 uses integer division and the test is strictly greater,
        /// a value exactly halfway rounds down. For example, 140 with is8 gives l=45 and item=3,
        /// and 5 is not greater than 22, so the angle rounds to 135 and the result is 6. A rounded
        /// value that is not in the list, such as 360, gives 100.
        /// </summary>
        static public int GetItemIndexFromAngle(double angle,bool is8)
        {
          var l = is8 ? 45 : 90;
          var item = (int)angle / l;
          if (angle - item * l > l / 2)
            item++;
          int value = item*l;
          for (int i = 0; i < fullAngleList.Count; i++)
            if (fullAngleList[i] == value)
              return i;

          return 100;
        }

      public void UpdatePosition()
        {
          var list = fullAngleList;
          // The radius is about 71.43.
          double radius = 100d * 2.5 / 3.5d;
          int i = 0;
          foreach (UIElement item in Children)
          {
            // Once there are more than eight children, the index wraps, so the ninth child takes
            // 270 again and overlaps the first.
            var angle = list[i];
            var x = (double)(radius * Math.Cos(UnitConverterD.Degree2Radian(angle)));
            var y = (double)(radius * Math.Sin(UnitConverterD.Degree2Radian(angle)));

            double xx = IconCenter + x;
            double yy = IconCenter + y;
            ((item as FrameworkElement).DataContext as PopupIcon).Margin = new Thickness(xx, yy, 0, 0);
            i++;
            if (i >= list.Count)
            {
              i = 0;
            }
          }

        }

        /// <summary>
        /// Follows the logical Parent chain recursively. It returns null once the chain ends or
        /// reaches a parent that is not a FrameworkElement.
        /// </summary>
        public static SearchClass GetParent<SearchClass>(FrameworkElement elm)
         where SearchClass : FrameworkElement
        {
          if (elm == null) return null;
          if (elm.Parent is SearchClass) return elm.Parent as SearchClass;
          return GetParent<SearchClass>(elm.Parent as FrameworkElement);
        }

        /// <summary>
        /// Like GetParent, but it walks the visual tree. It also stops with null at any visual that
        /// is not a FrameworkElement.
        /// </summary>
        public static SearchClass GetVisualParent<SearchClass>(FrameworkElement elm)
         where SearchClass : FrameworkElement
        {
          if (elm == null) return null;
          var parent = VisualTreeHelper.GetParent(elm);
          if (parent is SearchClass) return parent as SearchClass;
          return GetVisualParent<SearchClass>(parent as FrameworkElement);
        }
    }
}
