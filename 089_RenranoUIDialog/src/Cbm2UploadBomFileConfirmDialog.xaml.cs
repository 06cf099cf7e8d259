using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public class Cbm2UploadBomFileConfirmDialog : RenranoWindow, IDisposable, ICbm2UploadBomFileConfirmDialog, IDialog, IFactoryProduct, IComponentConnector
{
	private Messenger messenger;

	private bool contentLoaded;

	bool? IDialog.DialogResult
	{
		get
		{
			return base.DialogResult;
		}
		set
		{
			base.DialogResult = value;
		}
	}

	public Cbm2UploadBomFileConfirmDialog(string uri)
	{
		InitializeComponent();
		messenger = new Messenger();
		messenger.Register<MessageBase>(this, true, _messenger_listerner);
		base.DataContext = new Cbm2UploadBomFileConfirmDialogViewModel(messenger)
		{
			QBrowserUri = uri
		};
	}

	void IDisposable.Dispose()
	{
		object dataContext = base.DataContext;
		dataContext.SafeDispose(true);
		base.DataContext = null;
		this.DeepDispose();
	}

	protected override void OnClosed(EventArgs e)
	{
		base.OnClosed(e);
		this.SafeDispose(false);
	}

	public override bool DoOk()
	{
		return false;
	}

	private void _messenger_listerner(MessageBase msg)
	{
		if (base.DataContext != msg.Sender)
		{
			return;
		}
		string text = msg.Target.ToStringOrEmpty();
		if (text == StringTable.GetString(62567))
		{
			base.DialogResult = true;
		}
		else if (text == StringTable.GetString(62562))
		{
			Close();
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(62588), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	internal Delegate _CreateDelegate(System.Type delegateType, string handler)
	{
		return Delegate.CreateDelegate(delegateType, this, handler);
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		contentLoaded = true;
	}
}
