using System.Windows;

namespace Renrano.UI.Dialog
{
	// The property-changed handlers ImportableFileSuperpositionPreviewControl registers (in no file).
	// Colour and opacities go to the preview's renderer and redraw once set up (as the target colours do); the diff
	// rectangles and the mark thickness take effect when the next argument is loaded (see ShowDiffRectangles).
	public partial class ImportableFileSuperpositionPreviewControl
	{
		private static void _overlap_color_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is ImportableFileSuperpositionPreviewControl control))
				return;
			control._pcb_preview.OverlapColor = (uint)e.NewValue;
			if (control._is_initialized)
				control.Refresh();
		}

		private static void _target_1_opacity_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is ImportableFileSuperpositionPreviewControl control))
				return;
			control._pcb_preview.Target1Opacity = (double)e.NewValue;
			if (control._is_initialized)
				control.Refresh();
		}

		private static void _target_2_opacity_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is ImportableFileSuperpositionPreviewControl control))
				return;
			control._pcb_preview.Target2Opacity = (double)e.NewValue;
			if (control._is_initialized)
				control.Refresh();
		}

		private static void _overlap_opacity_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (!(d is ImportableFileSuperpositionPreviewControl control))
				return;
			control._pcb_preview.OverlapOpacity = (double)e.NewValue;
			if (control._is_initialized)
				control.Refresh();
		}

		private static void _show_diff_rectangles_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}

		private static void _diff_mark_thickness_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}
	}
}
