using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Markup;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public class Cbm2UploadBomFileDialog : RenranoWindow, IDisposable, ICbm2UploadBomFileDialog, IDialog, IFactoryProduct, IComponentConnector
{
	private Messenger messenger;

	private IProjectManager projectManager;

	private Cbm2UploadBomFileDialogViewModel viewModel;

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

	public Cbm2UploadBomFileDialog(IProjectManager project, BomCbmBomAttribute cbm_bom_attribute, BomCbmElementAttribute cbm_element_attribute)
	{
		InitializeComponent();
		messenger = new Messenger();
		messenger.Register<MessageBase>(this, true, _messenger_listerner);
		projectManager = project;
		viewModel = new Cbm2UploadBomFileDialogViewModel(projectManager, cbm_bom_attribute, cbm_element_attribute, messenger);
		base.DataContext = viewModel;
	}

	public override bool DoOk()
	{
		return false;
	}

	protected override void OnClosed(EventArgs e)
	{
		base.OnClosed(e);
		this.SafeDispose(false);
	}

	private void _messenger_listerner(MessageBase msg)
	{
		if (base.DataContext != msg.Sender)
		{
			return;
		}
		string text = msg.Target.ToStringOrEmpty();
		if (text == StringTable.GetString(62466))
		{
			base.DialogResult = true;
		}
		else if (text == StringTable.GetString(62465))
		{
			Close();
		}
	}

	void IDisposable.Dispose()
	{
		object dataContext = base.DataContext;
		dataContext.SafeDispose(true);
		base.DataContext = null;
		this.DeepDispose();
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(62488), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		contentLoaded = true;
	}
}
