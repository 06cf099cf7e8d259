/*
 * Draws the visual that follows the cursor during a drag: an image chosen once from the icon kind
 * at construction, a caption built from the current effect and target name, and a count badge.
 * Each of the three public setters stores its value and then calls setAction. setAction recomputes
 * caption visibility, caption text, effect icon and badge visibility from all three values
 * together, so the setters can be called in any order and still leave a consistent display. The
 * effect is kept in a field, while the target name and count live only in the text of the named
 * XAML elements.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Wpf
{
	/// <summary>DragIcon.xaml の相互作用ロジック</summary>
	public partial class DragIcon : Canvas
	{
		/// <summary>
		/// Raw effect value. setAction reads it as DragIconAdorner.CustomEffects, so besides the
		/// standard DragDropEffects flags it can carry the Options_TargetTop and
		/// Options_TargetBottom bits.
		/// </summary>
		private DragDropEffects effect;

		public DragDropEffects DragDropEffect
		{
			get
			{
				return effect;
			}
			set
			{
				// The field must be assigned before setAction runs, because setAction reads the
				// field rather than the incoming value.
				effect = value;
				setAction();
			}
		}

		public string TargetName
		{
			get
			{
				return ctlText.Text;
			}
			set
			{
				ctlText.Text = value;
				setAction();
			}
		}

		public int Count
		{
			get
			{
				// Count has no backing field: it is read back from the badge text through
				// OrDefault with 1, and setAction calls this getter to decide whether the badge is
				// visible.
				return ctlCount.Text.OrDefault(1);
			}
			set
			{
				ctlCount.Text = value.ToString();
				setAction();
			}
		}

		public DragIcon(DragIconAdorner.Icons icon)
		{
			InitializeComponent();
			try
			{
				string uriString = string.Empty;
				// Plural kinds share the singular image. Any kind without its own case, such as
				// Parts or None, gets the same image as file.
				switch (icon)
				{
				case DragIconAdorner.Icons.directory:
				case DragIconAdorner.Icons.directories:
					uriString = xz.exw(10026);
					break;
				case DragIconAdorner.Icons.file:
				case DragIconAdorner.Icons.files:
					uriString = xz.exw(9869);
					break;
				case DragIconAdorner.Icons.project:
					uriString = xz.exw(9966);
					break;
				case DragIconAdorner.Icons.schematic:
					uriString = xz.exw(9794);
					break;
				case DragIconAdorner.Icons.pcb:
					uriString = xz.exw(8614);
					break;
				case DragIconAdorner.Icons.deviceblock:
					uriString = xz.exw(8454);
					break;
				case DragIconAdorner.Icons.panel:
					uriString = xz.exw(8574);
					break;
				default:
					uriString = xz.exw(9869);
					break;
				}
				// Any failure while building the URI or loading the frame is caught below and
				// ignored, which leaves ctlImage without a source while the caption and badge
				// still work.
				ctlImage.Source = BitmapFrame.Create(new Uri(uriString, UriKind.Absolute));
			}
			catch
			{
			}
		}

		private void setAction()
		{
			// With no target name the caption border is hidden whatever the effect, and the effect
			// switch is skipped entirely.
			if (string.IsNullOrEmpty(ctlText.Text))
			{
				ctlTextBorder.Visibility = Visibility.Collapsed;
			}
			else
			{
				// Cases match exact values, so only Link alone, or Copy or Move alone or with a
				// single target option, show a caption. For example, Copy | Options_TargetTop is 1
				// | 8 = 9, which hits the Copy case, and the inner mask then yields 8 and picks
				// the top message. Copy | Move (3) and Copy with both options (25) fall to default
				// and hide the caption.
				switch ((DragIconAdorner.CustomEffects)effect)
				{
				case DragIconAdorner.CustomEffects.Link:
					ctlTextBorder.Visibility = Visibility.Visible;
					ctlKind.Text = Renrano_.Message((global::System.LM.String)121).F(TargetName);
					ctlKindIcon.Source = BitmapFrame.Create(new Uri(xz.exw(8400), UriKind.Absolute));
					break;
				case DragIconAdorner.CustomEffects.Copy:
				case DragIconAdorner.CustomEffects.Copy | DragIconAdorner.CustomEffects.Options_TargetTop:
				case DragIconAdorner.CustomEffects.Copy | DragIconAdorner.CustomEffects.Options_TargetBottom:
					ctlTextBorder.Visibility = Visibility.Visible;
					// The mask keeps only the two option bits, so the Copy or Move bit does not
					// affect which message is chosen.
					switch ((DragIconAdorner.CustomEffects)effect & (DragIconAdorner.CustomEffects.Options_TargetTop | DragIconAdorner.CustomEffects.Options_TargetBottom))
					{
					case DragIconAdorner.CustomEffects.Options_TargetTop:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)101).F(TargetName);
						break;
					case DragIconAdorner.CustomEffects.Options_TargetBottom:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)100).F(TargetName);
						break;
					default:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)99).F(TargetName);
						break;
					}
					ctlKindIcon.Source = BitmapFrame.Create(new Uri(xz.exw(8242), UriKind.Absolute));
					break;
				case DragIconAdorner.CustomEffects.Move:
				case DragIconAdorner.CustomEffects.Move | DragIconAdorner.CustomEffects.Options_TargetTop:
				case DragIconAdorner.CustomEffects.Move | DragIconAdorner.CustomEffects.Options_TargetBottom:
					ctlTextBorder.Visibility = Visibility.Visible;
					switch ((DragIconAdorner.CustomEffects)effect & (DragIconAdorner.CustomEffects.Options_TargetTop | DragIconAdorner.CustomEffects.Options_TargetBottom))
					{
					case DragIconAdorner.CustomEffects.Options_TargetTop:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)584).F(TargetName);
						break;
					case DragIconAdorner.CustomEffects.Options_TargetBottom:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)583).F(TargetName);
						break;
					default:
						ctlKind.Text = Renrano_.Message((global::System.LM.String)582).F(TargetName);
						break;
					}
					ctlKindIcon.Source = BitmapFrame.Create(new Uri(xz.exw(8400), UriKind.Absolute));
					break;
				default:
					ctlTextBorder.Visibility = Visibility.Collapsed;
					ctlKind.Text = null;
					ctlKindIcon.Source = BitmapFrame.Create(new Uri(xz.exw(8400), UriKind.Absolute));
					break;
				}
			}
			// The badge is shown for every count except 0 and 1, so a single dragged item shows no
			// number. Count is parsed back from the badge text here.
			if (Count == 0 || Count == 1)
			{
				ctlCountBorder.Visibility = Visibility.Collapsed;
			}
			else
			{
				ctlCountBorder.Visibility = Visibility.Visible;
			}
		}
	}
}
