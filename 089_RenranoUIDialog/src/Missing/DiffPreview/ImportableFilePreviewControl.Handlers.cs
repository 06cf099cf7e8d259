using System.Windows;

namespace Renrano.UI.Dialog
{
	// The property-changed handlers ImportableFilePreviewControl registers (in no file).
	// A change marks the data for update and applies it as the deferred path does (environment colour, merged or plain source).
	public partial class ImportableFilePreviewControl
	{
		private static void _show_diff_rectangles_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ImportableFilePreviewControl)?._update_preview_data();
		}

		private static void _diff_color_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ImportableFilePreviewControl)?._update_preview_data();
		}

		private static void DiffMarkThicknessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			(d as ImportableFilePreviewControl)?._update_preview_data();
		}

		private void _update_preview_data()
		{
			_need_update_preview_data = true;
			if (!IsVisible || !_need_initialize)
			{
				return;
			}
			_reset_preview_data_when_data_changed();
			Refresh();
		}
	}
}
