using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog;

public class CoreStaffBomPanel : ContentControl, IDisposable, IComponentConnector
{
	private GridViewSortHelper sortHelper;

	private bool contentLoaded;

	internal ListViewEx ctlItemList;

	internal GridView gridView;

	internal CollapsableGridViewColumn ordercolumn;

	public CoreStaffBomPanel()
	{
		InitializeComponent();
		sortHelper = new GridViewSortHelper(ctlItemList)
		{
			IsMultiKey = false
		};
		sortHelper.AutoRegistHandler();
	}

	void IDisposable.Dispose()
	{
		sortHelper.SafeDispose(true);
		sortHelper = null;
	}

	private void CommandBinding_DoExport(object sender, ExecutedRoutedEventArgs e)
	{
		if (!(DataContext is CoreStaffBomPanelViewModel coreStaffBomPanelViewModel))
		{
			return;
		}
		if (!coreStaffBomPanelViewModel.CanOrder() && !coreStaffBomPanelViewModel.IsAllBom)
		{
			MessageDialog.Show(Renrano_.Message(LM.Message.NoOrderItemSelected), MessageDialog_CaptionType.Information, MessageBoxButton.OK);
			return;
		}
		try
		{
			using var saveFileDialogEx = Renrano.Utility.Dialog.FileDialog.CreateSaveCsvFileDialog();
			saveFileDialogEx.OverwritePrompt = true;
			saveFileDialogEx.FileName = Utility.IO.Path.SanitizeFileName(coreStaffBomPanelViewModel.ViewName) + StringTable.GetString(62739);
			if (saveFileDialogEx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				ListViewContentToExcelFormat(saveFileDialogEx.FileName, coreStaffBomPanelViewModel);
			}
		}
		catch (Exception e2)
		{
			ExceptionTool.Trap_ShowMessage(e2);
			MessageDialog.Show(LM.GetResource(LM.Message.ExportFailed), MessageDialog_CaptionType.Information);
		}
	}

	private void CommandBinding_DoOrder(object sender, ExecutedRoutedEventArgs e)
	{
	}

	private void ListViewContentToExcelFormat(string filePath, CoreStaffBomPanelViewModel vm)
	{
		Utility.IO.CoreStaffBomWriter coreStaffBomWriter = new Utility.IO.CoreStaffBomWriter();
		foreach (object item in ctlItemList.Items)
		{
			CoreStaffBomPanelViewModel.BomItem bomItem = item as CoreStaffBomPanelViewModel.BomItem;
			if (!vm.IsAllBom && !bomItem.Order)
			{
				continue;
			}
			coreStaffBomWriter.AddItem(bomItem.CoreStaffNumber, bomItem.ManufacturerPartNumber, bomItem.ManufacturerName, bomItem.QTYSET);
		}
		coreStaffBomWriter.Write(filePath);
		Utility.IO.Process.Start(filePath, null);
	}

	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (!contentLoaded)
		{
			contentLoaded = true;
			Uri resourceLocator = new Uri(StringTable.GetString(62782), UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
	void IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
		case 1:
			((CommandBinding)target).Executed += CommandBinding_DoExport;
			break;
		case 2:
			((CommandBinding)target).Executed += CommandBinding_DoOrder;
			break;
		case 3:
			ctlItemList = (ListViewEx)target;
			break;
		case 4:
			gridView = (GridView)target;
			break;
		case 5:
			ordercolumn = (CollapsableGridViewColumn)target;
			break;
		default:
			contentLoaded = true;
			break;
		}
	}
}
