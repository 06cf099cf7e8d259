/*
 * Shows the tutorial for moving repeatedly. Create returns a new window whose private constructor
 * sets the view model's Current image and Link by whether LM.CurrentCulture equals "ja", makes the
 * matching canvas visible, then assigns the view model as DataContext. DonotShowThisAgain lives
 * only in that SimpleTutorialDialogViewModel, and the close command just closes the window.
 */
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Windows;
using System.Windows.Input;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	public partial class MoveRepeatedlyTutorialDialog : RenranoWindow, IMoveRepeatedlyTutorialDialog
	{
		public static MoveRepeatedlyTutorialDialog Create()
		{
			return new MoveRepeatedlyTutorialDialog();
		}

		protected override bool IsSaveWindowSize => false;

		protected override bool IsSaveWindowPosition => false;

		/// <summary>
		/// Mirrors _vm.DonotShowThisAgain, so a caller can read the choice after the dialog
		/// returns.
		/// </summary>
		public bool DonotShowThisAgain
		{
			get { return _vm.DonotShowThisAgain; }
			set { _vm.DonotShowThisAgain = value; }
		}

		private SimpleTutorialDialogViewModel _vm = new SimpleTutorialDialogViewModel();

		private MoveRepeatedlyTutorialDialog()
		{
			// Runs before the canvas and DataContext assignments, which need the loaded XAML.
			InitializeComponent();

			var ja_image = "SimpleTutorialDialog/Image/ja_move_repeatedly_tutorial.png";
			var en_image = "SimpleTutorialDialog/Image/en_move_repeatedly_tutorial.png";
			var ja_link = "Help/help/operation_part-of.html?org=renrano-release#operation_of_the_move_repeatedly";
			var en_link = "Help/help/operation_part-of.html?org=renrano-release#operation_of_the_move_repeatedly";

			_vm.Current = LM.CurrentCulture == "ja" ? ja_image : en_image;
			_vm.Link = LM.CurrentCulture == "ja" ? ja_link : en_link;

			if (LM.CurrentCulture != "ja")
			{
				this.cltcanvas_en.Visibility = Visibility.Visible;
			}
			else
			{
				this.ctlcanvas_ja.Visibility = Visibility.Visible;
			}

			DataContext = _vm;

		}

		private void CommandBinding_Close(object sender, ExecutedRoutedEventArgs e)
		{
			Close();
		}
	}
}
