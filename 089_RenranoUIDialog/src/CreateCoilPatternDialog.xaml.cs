/*
 * Hosts a WPF dialog whose view model builds coil pattern data, and shows that data in a preview
 * control. The constructor creates a messenger shared with the view model, limits the layer combo
 * box, then draws a first preview. Messages from the view model refresh the preview, set the
 * dialog result or close the window. Dispose detaches the key handler, disposes the preview and
 * drops the view model.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Input;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

[SuppressMessage("ReSharper", "InconsistentNaming")]
public partial class CreateCoilPatternDialog : RenranoWindow, IDisposable, ICreateCoilPatternDialog, IDialog
{
	public DataDictionary? DataDictionary => _viewModel?.DataDictionary;

	public CreateCoilPatternDialog(IPCBDataCore? window)
	{
		InitializeComponent();

		_window = window;

		_messenger = new Messenger();
		_messenger.Register<MessageBase>(this, true, _messenger_listerner);

		//combox box
		layer.LayerStack = window?.Environment.LayerSetting;
		// Limits the layer list to layers matching the item type of a new Route.
		layer.DoFilter(new Route().ItemType);

		// The view model gets the same messenger, so its messages reach _messenger_listerner.
		_viewModel = new CreateCoilPatternDialogViewModel(_window, _messenger);
		DataContext = _viewModel;

		list.PreviewKeyDown += list_PreviewKeyDown;

		// Must run after the view model exists, because the preview reads its DataDictionary.
		_update_preview();
	}

	private void list_PreviewKeyDown(object sender, KeyEventArgs e) => WpfUtility.CellableControl_PreviewKeyDown(sender, e);

	void IDisposable.Dispose()
	{
		list.PreviewKeyDown -= list_PreviewKeyDown;
		preview.SafeDispose(true);
		_viewModel = null;
		DataContext = null;
	}

	protected override void OnClosed(EventArgs e)
	{
		base.OnClosed(e);
	}

	public override bool DoOk() => false;

	public override bool DoCancel()
	{
		return base.DoCancel();
	}

	bool? IDialog.DialogResult
	{
		get => base.DialogResult;
		set => base.DialogResult = value;
	}

	#region --- method, events etc... ---
	#region --- PRIVATE ---

	#region --- メッセージ受信 ---
	private void _messenger_listerner(MessageBase msg)
	{
		// Only messages sent by the current view model are handled.
		if (DataContext != msg.Sender) return;

		var action = msg.Target.ToStringOrEmpty();
		if (action == StringTable.GetString(53833))
		{
			_update_preview();
		}
		else if (action == StringTable.GetString(53843))
		{
			DialogResult = true;
		}
		else if (action == StringTable.GetString(53870))
		{
			Close();
		}
	}
	#endregion
	#region --- コントロール制御 ---
	private void _update_preview()
	{
		// Clearing first keeps repeated refreshes from adding the same objects twice.
		preview.Clear();
		if (_window != null) preview.Environment.LayerSetting = _window.Environment.LayerSetting;
		preview.DataManager.DataDictionary.AddRange(_viewModel.DataDictionary.Objects);
		preview.Fit();
	}
	#endregion

	#endregion
	#region --- メンバ変数 ---

	CreateCoilPatternDialogViewModel? _viewModel;

	private Messenger _messenger;
	private IPCBDataCore? _window;
	#endregion
	#endregion
}
