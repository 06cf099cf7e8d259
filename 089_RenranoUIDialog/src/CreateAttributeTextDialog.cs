using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using CheckBox = System.Windows.Controls.CheckBox;

namespace Renrano.UI.Dialog
{
	public class CreateAttributeTextDialog : RenranoWindow, IDisposable, ICreateAttributeTextDialog, IDialog, IFactoryProduct, IComponentConnector
	{
		private CreateAttributeTextDialogViewModel viewModel;

		private Messenger messenger;

		internal EditPhysicalLayerComboBox ctlPhysicalLayer;

		internal EditCurrentLayerTypeComboBox ctlLayerType;

		internal EditPcbFontComboBox ctlFontFamilySelector;

		internal EditThicknessComboBox ctlEditThickness;

		internal EditDuTextBox ctlTextW;

		internal EditDuTextBox ctlTextH;

		internal CheckBox ctlIsChain;

		internal EditDuTextBox ctlPitchText;

		private bool _contentLoaded;

		private static Dictionary<string, CreateAttributeTextDialog> instances = new Dictionary<string, CreateAttributeTextDialog>();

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

		public static CreateAttributeTextDialog GetInstance(IDataCoreInfoBase window)
		{
			if (window == null)
			{
				return null;
			}
			string shadow = window.Shadow;
			if (instances.ContainsKey(shadow))
			{
				return instances[shadow];
			}
			return null;
		}

		public static void DoOpen(IPCBDataCore window)
		{
			if (window == null)
			{
				return;
			}
			string key = ((IDataCoreInfoBase)window).Shadow;
			CreateAttributeTextDialog createAttributeTextDialog = instances.At(key);
			if (createAttributeTextDialog != null && createAttributeTextDialog.IsVisible)
			{
				createAttributeTextDialog.Activate();
				return;
			}
			instances[key] = new CreateAttributeTextDialog(window);
			instances[key].Show();
		}

		public static void DoClose(IDataCoreInfoBase window)
		{
			if (window == null)
			{
				return;
			}
			string key = window.Shadow;
			CreateAttributeTextDialog createAttributeTextDialog = instances.At(key);
			if (createAttributeTextDialog == null)
			{
				return;
			}
			createAttributeTextDialog.Close();
			instances[key] = null;
			instances.Remove(key);
		}

		public static void SetVisibility(IDataCoreInfoBase window, bool visible)
		{
			if (window == null)
			{
				return;
			}
			string key = window.Shadow;
			CreateAttributeTextDialog createAttributeTextDialog = instances.At(key);
			if (createAttributeTextDialog == null)
			{
				return;
			}
			try
			{
				if (createAttributeTextDialog.Hwnd != IntPtr.Zero)
				{
					createAttributeTextDialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
				}
				else
				{
					instances[key] = null;
					instances.Remove(key);
				}
			}
			catch (Exception)
			{
				instances[key] = null;
				instances.Remove(key);
			}
		}

		public CreateAttributeTextDialog(IPCBDataCore pcb)
		{
			InitializeComponent();
			messenger = new Messenger();
			messenger.Register<MessageBase>(this, true, _messenger_listerner);
			viewModel = new CreateAttributeTextDialogViewModel(pcb, messenger);
			ctlLayerType.LayerStack = (ctlPhysicalLayer.LayerStack = pcb.Environment.LayerSetting);
			ctlTextW.LostFocus += ctlTextW_LostFocus;
			ctlLayerType.Initalize(ctlPhysicalLayer);
			ctlPhysicalLayer.DoFilter(PCBItemType.AttributeText);
			base.DataContext = viewModel;
		}

		private void ctlTextW_LostFocus(object sender, RoutedEventArgs e)
		{
			viewModel.ctlTextW_LostFocus();
		}

		public override bool DoOk()
		{
			return false;
		}

		public override bool DoCancel()
		{
			return base.DoCancel();
		}

		private void _messenger_listerner(MessageBase msg)
		{
			if (base.DataContext != msg.Sender)
			{
				return;
			}
			string text = msg.Target.ToStringOrEmpty();
			if (text == "DoOk")
			{
				base.DialogResult = true;
				return;
			}
			if (text == "DoCancel")
			{
				Close();
			}
		}

		void IDisposable.Dispose()
		{
			if (base.DataContext == null)
			{
				return;
			}
			base.DataContext = null;
			ctlLayerType.LayerStack = null;
			ctlPhysicalLayer.LayerStack = null;
			viewModel.SafeDispose();
			viewModel = null;
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (!_contentLoaded)
			{
				_contentLoaded = true;
				Uri resourceLocator = new Uri("Dialog/CreateAttributeTextDialog.xaml", UriKind.Relative);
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
				ctlPhysicalLayer = (EditPhysicalLayerComboBox)target;
				break;
			case 2:
				ctlLayerType = (EditCurrentLayerTypeComboBox)target;
				break;
			case 3:
				ctlFontFamilySelector = (EditPcbFontComboBox)target;
				break;
			case 4:
				ctlEditThickness = (EditThicknessComboBox)target;
				break;
			case 5:
				ctlTextW = (EditDuTextBox)target;
				break;
			case 6:
				ctlTextH = (EditDuTextBox)target;
				break;
			case 7:
				ctlIsChain = (CheckBox)target;
				break;
			case 8:
				ctlPitchText = (EditDuTextBox)target;
				break;
			default:
				_contentLoaded = true;
				break;
			}
		}
	}
}
