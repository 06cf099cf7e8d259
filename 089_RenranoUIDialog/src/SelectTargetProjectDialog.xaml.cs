/*
 * Runs a project-selection dialog whose state lives in a view model. The constructor creates a
 * Messenger, registers this window's listener, passes the same Messenger to the view model, and
 * then makes the view model the DataContext. The listener closes the window on the view model's
 * OK, Cancel or Close message. The header-click handler toggles every row's IsConvert flag. The
 * selected projects and export path are read back from the view model after the dialog closes.
 */
using System.Windows;
using System.Collections.Generic;
using static Renrano.Data.IO.SQLite;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System.Windows.Controls;
namespace Renrano.UI.Dialog
{
	/// <summary>
	/// 取込先プロジェクト選択ダイアログ
	/// </summary>
	public partial class SelectTargetProjectDialog : RenranoWindow, ISelectTargetProjectDialog
	{
		#region メンバ変数
		SelectTargetProjectDialogViewModels _viewModel;
		Messenger _messenger;
		#endregion

		#region public
		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="files"></param>
		public SelectTargetProjectDialog(IEnumerable<SearchResult> files, bool isqcomimport)
		{
			_messenger = new Messenger();
			// The listener is registered before the view model is built with this same Messenger
			// instance.
			_messenger.Register<MessageBase>(this, true, _messenger_listerner);

			_viewModel = new SelectTargetProjectDialogViewModels(files, isqcomimport, _messenger);

			InitializeComponent();

			DataContext = _viewModel;
		}
		#endregion
		#region private

		/// <summary>
		/// ビューモデルランタイム.
		/// </summary>
		/// <param name="msg"></param>
		void _messenger_listerner(MessageBase msg)
		{
			// Only messages whose Sender is the current DataContext are handled. After Dispose
			// clears DataContext, any message with a non-null sender is ignored.
			if (DataContext != msg.Sender) return;

			// A null Target becomes the empty string, which matches no case, so the message does
			// nothing.
			switch ((msg.Target == null) ? string.Empty : msg.Target.ToStringOrEmpty())
			{
				case "Window_OK":
					DialogResult = true;
					Close();
					break;
				// Cancel and Close shut the window without setting DialogResult, so a modal
				// ShowDialog caller gets false.
				case "Window_Cancel":
				case "Window_Close":
					Close();
					break;
			}
		}

		/// <summary>
		/// リストボックス（ヘッダー）クリックイベント.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ColumnHeaderGrid_Click(object sender, RoutedEventArgs e)
		{
			// The first pass sets flagToCheck if any row is unchecked, and the second pass applies
			// that value to every row. For example, [true, false] becomes all true, [true, true]
			// becomes all false, and an empty list is left unchanged.
			var flagToCheck = false;
			foreach (SelectTargetProjectDialogViewModels.ProjectItem Project in _viewModel.Projects)
			{
				if (Project.IsConvert == false) flagToCheck = true;
			}

			foreach (SelectTargetProjectDialogViewModels.ProjectItem Project in _viewModel.Projects)
			{
				Project.IsConvert = flagToCheck;
			}
		}

		/// <summary>
		/// [IsConvert] = true の行を取得する.
		/// </summary>
		/// <returns></returns>
		public List<SearchResult> GetTargetProjects()
		{
			return _viewModel.GetTargetProjects();
		}

		/// <summary>
		/// Prjファイルの出力先を取得する.
		/// </summary>
		/// <returns></returns>
		public string GetExportPath()
		{
			return _viewModel.ExportPath;
		}

		/// <summary>
		/// メモリ開放.
		/// </summary>
		public void Dispose()
		{
			// The view model is released before DataContext is cleared.
			_viewModel.SafeDispose();
			DataContext = null;
		}
		#endregion
	}
}
