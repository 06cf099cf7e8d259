/*
 * Wraps a DragIcon as the child of a DragAdorner and exposes the icon's effect, target name and
 * count as pass-through properties. TargetName and Count call UpdatePosition after forwarding
 * their value, while DragDropEffect only forwards.
 */
using System.Windows;

namespace Renrano.Utility.Wpf
{
	public class DragIconAdorner : DragAdorner
	{
		public enum Icons
		{
			file,
			files,
			directory,
			directories,
			project,
			schematic,
			pcb,
			deviceblock,
			panel,
			Parts,
			// Named by 095's project tree for a node with no icon (DragIcon's default case).
			None
		}

		public enum CustomEffects
		{
			/// <summary>
			/// Values follow DragDropEffects numbering, and All equals int.MinValue + 3, that is
			/// Scroll | Copy | Move. This lets a DragDropEffects value be cast here; bits 8 and 16
			/// are added on top of it.
			/// </summary>
			Scroll = int.MinValue,
			All = -2147483645,
			None = 0,
			Copy = 1,
			Move = 2,
			Link = 4,
			Options_TargetTop = 8,
			Options_TargetBottom = 0x10
		}

		public DragDropEffects DragDropEffect
		{
			get
			{
				// Every property casts _child to DragIcon, which holds when the two-argument
				// constructor created it.
				return ((DragIcon)_child).DragDropEffect;
			}
			set
			{
				((DragIcon)_child).DragDropEffect = value;
			}
		}

		public string TargetName
		{
			get
			{
				return ((DragIcon)_child).TargetName;
			}
			set
			{
				((DragIcon)_child).TargetName = value;
				UpdatePosition();
			}
		}

		public int Count
		{
			get
			{
				return ((DragIcon)_child).Count;
			}
			set
			{
				((DragIcon)_child).Count = value;
				UpdatePosition();
			}
		}

		public DragIconAdorner(UIElement owner)
			: base(owner)
		{
		}

		public DragIconAdorner(UIElement owner, Icons icon)
			: base(owner)
		{
			_child = new DragIcon(icon);
		}
	}
}
