/*
 * Implements a check box that can be painted by dragging. A press on a box toggles it and stores
 * the new value and that box as the drag origin in static fields. While the left button stays
 * down, entering another box with the same non-empty GroupName applies that value to each eligible
 * box of the group whose screen Y lies between the origin and the entered box. Boxes join a static
 * per-name list when GroupName changes, and a class-wide mouse-up handler clears the origin. Each
 * property change is forwarded to a virtual method that raises a bubbling routed event carrying
 * the old and new values.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Utility.Extension;

namespace Renrano.UserControlLibrary
{
	public abstract class QuickCheckBox : ContentControl
	{
		/// <summary>
		/// Nullable so a binding can carry an indeterminate value; a press treats null like true
		/// and turns it to false.
		/// </summary>
		public static readonly DependencyProperty IsCheckedProperty =
			DependencyProperty.Register(nameof(IsChecked), typeof(bool?), typeof(QuickCheckBox), new FrameworkPropertyMetadata
			{
				DefaultValue = false, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = OnIsCheckedChanged,
			});

		public bool? IsChecked
		{
			get => (bool?)GetValue(IsCheckedProperty);
			set => SetValue(IsCheckedProperty, value);
		}

		/// <summary>
		/// Wraps the old and new values in routed args and hands them to the virtual instance
		/// method, so subclasses can react before or instead of the event being raised.
		/// </summary>
		private static void OnIsCheckedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var c = (QuickCheckBox)d;
			c.GetHashCode();
			var route = new RoutedPropertyChangedEventArgs<bool?>((bool?)e.OldValue, (bool?)e.NewValue, IsCheckedChangedEvent);
			c.OnIsCheckedChanged(route);
		}

		public static readonly RoutedEvent IsCheckedChangedEvent =
			EventManager.RegisterRoutedEvent(nameof(IsCheckedChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool?>), typeof(QuickCheckBox));

		public event RoutedPropertyChangedEventHandler<bool?> IsCheckedChanged
		{
			add => AddHandler(IsCheckedChangedEvent, value);
			remove => RemoveHandler(IsCheckedChangedEvent, value);
		}

		protected virtual void OnIsCheckedChanged(RoutedPropertyChangedEventArgs<bool?> e) => RaiseEvent(e);

		public static readonly RoutedEvent ClickedChangedEvent =
			EventManager.RegisterRoutedEvent(nameof(ClickedChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(QuickCheckBox));

		public event RoutedPropertyChangedEventHandler<bool> ClickedChanged
		{
			add => AddHandler(ClickedChangedEvent, value);
			remove => RemoveHandler(ClickedChangedEvent, value);
		}

		/// <summary>
		/// Raised after every user-driven change, whether from a press or a drag; old and new are
		/// both true, so it only signals that a click happened and carries no state.
		/// </summary>
		protected virtual void OnClickedChanged()
		{
			var route = new RoutedPropertyChangedEventArgs<bool>(true, true, ClickedChangedEvent);
			RaiseEvent(route);
		}

		/// <summary>
		/// Defaults to true; nothing else in this class reads it.
		/// </summary>
		public static readonly DependencyProperty IsHilightProperty =
			DependencyProperty.Register(nameof(IsHilight), typeof(bool), typeof(QuickCheckBox), new FrameworkPropertyMetadata
			{
				DefaultValue = true, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = OnIsHilightChanged,
			});

		public bool IsHilight
		{
			get => (bool)GetValue(IsHilightProperty);
			set => SetValue(IsHilightProperty, value);
		}

		private static void OnIsHilightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var c = (QuickCheckBox)d;
			var route = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsHilightChangedEvent);
			c.OnIsHilightChanged(route);
		}

		public static readonly RoutedEvent IsHilightChangedEvent =
			EventManager.RegisterRoutedEvent(nameof(IsHilightChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(QuickCheckBox));

		public event RoutedPropertyChangedEventHandler<bool> IsHilightChanged
		{
			add => AddHandler(IsHilightChangedEvent, value);
			remove => RemoveHandler(IsHilightChangedEvent, value);
		}

		protected virtual void OnIsHilightChanged(RoutedPropertyChangedEventArgs<bool> e) => RaiseEvent(e);

		public static readonly DependencyProperty GroupNameProperty =
			DependencyProperty.Register(nameof(GroupName), typeof(string), typeof(QuickCheckBox), new FrameworkPropertyMetadata
			{
				DefaultValue = string.Empty, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = OnGroupNameChanged,
			});

		public string GroupName
		{
			get => (string)GetValue(GroupNameProperty);
			set => SetValue(GroupNameProperty, value);
		}

		private static void OnGroupNameChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var c = (QuickCheckBox)d;
			var route = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, GroupNameChangedEvent);
			c.OnGroupNameChanged(route);
		}

		public static readonly RoutedEvent GroupNameChangedEvent =
			EventManager.RegisterRoutedEvent(nameof(GroupNameChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<string>), typeof(QuickCheckBox));

		public event RoutedPropertyChangedEventHandler<string> GroupNameChanged
		{
			add => AddHandler(GroupNameChangedEvent, value);
			remove => RemoveHandler(GroupNameChangedEvent, value);
		}

		/// <summary>
		/// Creates the list the first time a name is used and then appends this box; the drag
		/// handler finds group members only through this list.
		/// </summary>
		protected virtual void OnGroupNameChanged(RoutedPropertyChangedEventArgs<string> e)
		{
			if(!AllSameGroupCheckBox.ContainsKey(e.NewValue))
				AllSameGroupCheckBox[e.NewValue] = [];
			AllSameGroupCheckBox[e.NewValue].Add(this);

			RaiseEvent(e);
		}

		/// <summary>
		/// When true, a press on a checked box leaves it checked, and a drag carrying false skips
		/// this box.
		/// </summary>
		public static readonly DependencyProperty IsDisabledCheckOffProperty =
			DependencyProperty.Register(nameof(IsDisabledCheckOff), typeof(bool), typeof(QuickCheckBox), new FrameworkPropertyMetadata
			{
				DefaultValue = false, BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				PropertyChangedCallback = OnIsDisabledCheckOffChanged,
			});

		public bool IsDisabledCheckOff
		{
			get => (bool)GetValue(IsDisabledCheckOffProperty);
			set => SetValue(IsDisabledCheckOffProperty, value);
		}

		private static void OnIsDisabledCheckOffChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var c = (QuickCheckBox)d;
			c.GetHashCode();
			var route = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsDisabledCheckOffChangedEvent);
			c.OnIsDisabledCheckOffChanged(route);
		}

		public static readonly RoutedEvent IsDisabledCheckOffChangedEvent =
			EventManager.RegisterRoutedEvent(nameof(IsDisabledCheckOffChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(QuickCheckBox));

		public event RoutedPropertyChangedEventHandler<bool> IsDisabledCheckOffChanged
		{
			add => AddHandler(IsDisabledCheckOffChangedEvent, value);
			remove => RemoveHandler(IsDisabledCheckOffChangedEvent, value);
		}

		protected virtual void OnIsDisabledCheckOffChanged(RoutedPropertyChangedEventArgs<bool> e)
			=> RaiseEvent(e);

		/// <summary>
		/// The mouse-up handler is registered on every UIElement with handledEventsToo set, so
		/// releasing the button anywhere ends a drag even if another control marked the event
		/// handled.
		/// </summary>
		static QuickCheckBox()
		{
			FrameworkElement.DefaultStyleKeyProperty.RegisterRenranoResources(typeof(QuickCheckBox));
			EventManager.RegisterClassHandler(typeof(UIElement), System.Windows.Input.Mouse.PreviewMouseUpEvent, new System.Windows.Input.MouseButtonEventHandler(OnAnyPreviewMouseUp), true);
		}

		private static void OnAnyPreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			tempBooleanAndGroupInfo = null;
		}

		/// <summary>
		/// The value a drag paints onto the boxes it crosses.
		/// </summary>
		private static bool tempBoolean;
		/// <summary>
		/// Shared by all instances, keyed by group name.
		/// </summary>
		private static Dictionary<string, List<QuickCheckBox>> AllSameGroupCheckBox = [];
		/// <summary>
		/// The box where the current press started; null means no drag is in progress.
		/// </summary>
		private static QuickCheckBox? tempBooleanAndGroupInfo;

		/// <summary>
		/// Unknown group names are ignored; any drag in progress is ended as well.
		/// </summary>
		public static void Dispose(string groupName)
		{
			if(AllSameGroupCheckBox.ContainsKey(groupName))
				AllSameGroupCheckBox[groupName].Clear();
			tempBooleanAndGroupInfo = null;
		}
		public QuickCheckBox()
		{
			PreviewMouseDown += CustomCheckBox_PreviewMouseDown;
			MouseEnter += CustomCheckBox_MouseEnter;
			Margin = new(-8);
			VerticalAlignment = VerticalAlignment.Center;
		}

		/// <summary>
		/// Example: the origin is at Y 100, the entered box at Y 160, and the group has boxes at
		/// 100, 130, 160 and 190; after sorting and swapping, indices 0 through 2 are set, so the
		/// three boxes from 100 to 160 receive the dragged value.
		/// </summary>
		private void CustomCheckBox_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
		{
			if(tempBooleanAndGroupInfo!=null&&e.LeftButton== System.Windows.Input.MouseButtonState.Pressed)
			{
				if(string.IsNullOrEmpty(GroupName)||GroupName!=tempBooleanAndGroupInfo.GroupName)
					return;
				Dictionary<double,QuickCheckBox> distinctSameNameCheckBoxes = [];
				double firstY=0;
				double EnterY=0;
				// Iterates a copy so that invisible items can be removed from the live list during
				// the loop.
				foreach(QuickCheckBox item in AllSameGroupCheckBox[GroupName].ToArray())
				{
					if(!item.IsVisible)
					{
						AllSameGroupCheckBox[GroupName].Remove(item);
						continue;
					}
					// The same pointer offset is added for every item, so the resulting Y values
					// order the boxes by their vertical screen position.
					Point screenPosition = item.PointToScreen(e.GetPosition(this));
					// Keyed by Y, so boxes at the same height overwrite each other and only the
					// last one is kept.
					distinctSameNameCheckBoxes[screenPosition.Y]=item;
					// firstY holds the Y of the box being entered, and EnterY holds the Y of the
					// drag origin.
					if(item==this)
						firstY=screenPosition.Y;
					if(item==tempBooleanAndGroupInfo)
						EnterY=screenPosition.Y;
				}
				List<double> allScreenPositionY=[.. distinctSameNameCheckBoxes.Keys];
				allScreenPositionY.Sort();
				if(allScreenPositionY.Count==0)
					return;
				// Swaps the two values so that EnterY is the smaller, which lets the loop walk
				// upward through the sorted list regardless of drag direction.
				if(firstY<EnterY)
				{
					var temp = firstY;
					firstY=EnterY;
					EnterY=temp;
				}
				for(int i ,j=allScreenPositionY.IndexOf(EnterY);j<=(i=allScreenPositionY.IndexOf(firstY));++j)
				{
					if(distinctSameNameCheckBoxes.At(allScreenPositionY.At(j))is QuickCheckBox QCB)
					{
						// A true value reaches every box, while false skips boxes that refuse to
						// be unchecked.
						if(tempBoolean||!QCB.IsDisabledCheckOff)
						{
							if(QCB.IsEnabled)
							{
								// Setting IsChecked raises IsCheckedChanged only when the value
								// actually differs, but ClickedChanged is raised for every box in
								// the range.
								QCB.IsChecked=tempBoolean;
								QCB.OnClickedChanged();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// A checked box with IsDisabledCheckOff set is not changed and raises no ClickedChanged,
		/// but it still starts a drag that paints true. In every other case the box toggles, and
		/// its resulting value becomes the value the drag paints.
		/// </summary>
		private void CustomCheckBox_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			if(IsDisabledCheckOff)
			{
				if(IsChecked==true)
				{
					tempBoolean=true;
					tempBooleanAndGroupInfo=this;
					return;
				}
				else
					IsChecked=true;
			}
			else
			{
				// Null and true both become false, and false becomes true.
				if(IsChecked!=false)
					IsChecked=false;
				else
					IsChecked=true;
			}
			OnClickedChanged();
			// Reads the value after the toggle, so dragging from this box copies its new state
			// onto the boxes it crosses.
			tempBoolean=IsChecked==true;
			tempBooleanAndGroupInfo=this;
		}
	}
}
