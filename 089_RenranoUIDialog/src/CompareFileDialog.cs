using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Command;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
	public class CompareFileDialog : RenranoWindow, IDisposable, ICompareFileDialog, IDialog, IFactoryProduct, IComponentConnector
	{
		private CompareFileDialogViewModel viewModel;

		private IDataCore dataCore;

		private Messenger messenger;

		private bool isReferenceAnotation;

		private string inputPathReference;

		private bool isPinAnotation;

		private string inputPathPin;

		private bool isPinOnlyAnotation;

		private bool disposed;

		public bool IsReferenceAnotation
		{
			get
			{
				return isReferenceAnotation;
			}
			private set
			{
				isReferenceAnotation = value;
			}
		}

		public string InputPathReference
		{
			get
			{
				return inputPathReference;
			}
			private set
			{
				inputPathReference = value;
			}
		}

		public bool IsPinAnotation
		{
			get
			{
				return isPinAnotation;
			}
			private set
			{
				isPinAnotation = value;
			}
		}

		public string InputPathPin
		{
			get
			{
				return inputPathPin;
			}
			private set
			{
				inputPathPin = value;
			}
		}

		public bool IsPinOnlyAnotation
		{
			get
			{
				return isPinOnlyAnotation;
			}
			private set
			{
				isPinOnlyAnotation = value;
			}
		}

		internal CheckBox ctlCheckReference;

		internal EditOpenButtonTextBox ctlInputPathReference;

		internal EditOpenButtonTextBox ctlInputPathPin;

		internal DropDownToggleButton ctlExportPin;

		internal Button ctlOk;

		internal Button ctlCancel;

		private bool _contentLoaded;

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

		public CompareFileDialog(IDataCore window)
		{
			InitializeComponent();
			AddEventlisner();
			dataCore = window;
			messenger = new Messenger();
			messenger.Register<MessageBase>(this, true, _messenger_listerner);
			viewModel = new CompareFileDialogViewModel(messenger);
			base.DataContext = viewModel;
		}

		private void AddEventlisner()
		{
			ctlInputPathReference.OpenButtonCommand = new ArgumentDelegateCommand(OpenButtonCommandInputPathReference);
			ctlInputPathPin.OpenButtonCommand = new ArgumentDelegateCommand(OpenButtonCommandInputPathPin);
		}

		private void OpenButtonCommandInputPathReference(object sender)
		{
			using (FileDialog.OpenFileDialogEx openFileDialogEx = FileDialog.CreateOpenAllFileDialog())
			{
				openFileDialogEx.Title = Renrano_.Message(LM.String.SelectReferenceAnotationFile);
				openFileDialogEx.CheckFileExists = true;
				openFileDialogEx.Filter = "酎ワ炎 (*.{0})|*.{0}|  (*.{1})|*.{1}|"
				.F("txt", "txt", "ano", "ano");
				if (openFileDialogEx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					viewModel.InputPathReference = openFileDialogEx.FileName;
				}
			}
			Focus();
		}

		private void OpenButtonCommandInputPathPin(object sender)
		{
			using (FileDialog.OpenFileDialogEx openFileDialogEx = FileDialog.CreateOpenAllFileDialog())
			{
				openFileDialogEx.Title = Renrano_.Message(LM.String.SelectPinAnotationFile);
				openFileDialogEx.CheckFileExists = true;
				openFileDialogEx.Filter = "酎ワ炎 (*.{0})|*.{0}|  (*.{1})|*.{1}|"
				.F("txt", "ann", "txt", "ano");
				if (openFileDialogEx.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					viewModel.InputPathPin = openFileDialogEx.FileName;
				}
			}
			Focus();
		}

		public override bool DoOk()
		{
			return base.DoOk();
		}

		private void CommandBinding_CanExportAnoFileOfReference(object sender, CanExecuteRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoExportAnoFileOfReference(object sender, ExecutedRoutedEventArgs e)
		{
			if (dataCore == null)
			{
				return;
			}
			string value = Path.GetFileNameWithoutExtension(dataCore.ProjectName);
			string filePath = "{0}_..txt".F(value);
			dataCore.CommandManager.Commands.ExportReferenceAnotationFile.Exucecute(filePath);
		}

		private void CommandBinding_CanExportAnoFilePinOfGateComponent(object sender, CanExecuteRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoExportAnoFilePinOfGateComponent(object sender, ExecutedRoutedEventArgs e)
		{
			if (dataCore == null)
			{
				return;
			}
			string value = Path.GetFileNameWithoutExtension(dataCore.ProjectName);
			string filePath = "{0}_.ー.ann".F(value);
			bool flag = true;
			dataCore.CommandManager.Commands.ExportPinAnotationFile.Exucecute(filePath, flag);
		}

		private void CommandBinding_CanExportAnoFilePinOfComponent(object sender, CanExecuteRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoExportAnoFilePinOfComponent(object sender, ExecutedRoutedEventArgs e)
		{
			if (dataCore == null)
			{
				return;
			}
			string value = Path.GetFileNameWithoutExtension(dataCore.ProjectName);
			string filePath = "{0}_.ー.ano".F(value);
			bool flag = false;
			dataCore.CommandManager.Commands.ExportPinAnotationFile.Exucecute(filePath, flag);
		}

		private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			if (!viewModel.IsReferenceAnotation && !viewModel.IsPinAnotation)
			{
				return;
			}
			if (viewModel.IsReferenceAnotation && viewModel.InputPathReference.IsEmpty())
			{
				return;
			}
			if (viewModel.IsPinAnotation && viewModel.InputPathPin.IsEmpty())
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			IsReferenceAnotation = viewModel.IsReferenceAnotation;
			InputPathReference = viewModel.InputPathReference;
			IsPinAnotation = viewModel.IsPinAnotation;
			InputPathPin = viewModel.InputPathPin;
			IsPinOnlyAnotation = viewModel.IsPinOnlyAnotation;
			DoOk();
		}

		private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			e.CanExecute = true;
		}

		private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
		{
			if (viewModel == null)
			{
				return;
			}
			DoCancel();
		}

		private void _messenger_listerner(MessageBase msg)
		{
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!disposed)
			{
				if (disposing)
				{
					base.DataContext = null;
					viewModel.SafeDispose();
				}
				disposed = true;
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri("Dialog/CompareFileDialog.xaml", UriKind.Relative);
				Application.LoadComponent(this, resourceLocator);
			}
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				((CommandBinding)target).CanExecute += CommandBinding_CanExportAnoFileOfReference;
				((CommandBinding)target).Executed += CommandBinding_DoExportAnoFileOfReference;
				break;
			case 2:
				((CommandBinding)target).CanExecute += CommandBinding_CanExportAnoFilePinOfGateComponent;
				((CommandBinding)target).Executed += CommandBinding_DoExportAnoFilePinOfGateComponent;
				break;
			case 3:
				((CommandBinding)target).CanExecute += CommandBinding_CanExportAnoFilePinOfComponent;
				((CommandBinding)target).Executed += CommandBinding_DoExportAnoFilePinOfComponent;
				break;
			case 4:
				((CommandBinding)target).CanExecute += CommandBinding_CanOK;
				((CommandBinding)target).Executed += CommandBinding_DoOK;
				break;
			case 5:
				((CommandBinding)target).CanExecute += CommandBinding_CanCancel;
				((CommandBinding)target).Executed += CommandBinding_DoCancel;
				break;
			case 6:
				ctlCheckReference = (CheckBox)target;
				break;
			case 7:
				ctlInputPathReference = (EditOpenButtonTextBox)target;
				break;
			case 8:
				ctlInputPathPin = (EditOpenButtonTextBox)target;
				break;
			case 9:
				ctlExportPin = (DropDownToggleButton)target;
				break;
			case 10:
				ctlOk = (Button)target;
				break;
			case 11:
				ctlCancel = (Button)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
