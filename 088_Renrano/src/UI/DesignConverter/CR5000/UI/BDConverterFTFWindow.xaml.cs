/*
 * Two WPF windows preview CR5000 conversion data: one previews footprints, and from it a second
 * window is opened modally to preview PCF data built from a chosen JSON file. Each window
 * registers with the shared Messenger for string messages and acts only on those whose sender is
 * its own DataContext view model, closing itself or loading or refreshing the preview. The preview
 * panel reference is captured on Loaded and cleared on Unloaded, so message handlers only touch it
 * while it exists. As an IServer, each window shows progress either through a ProgressDialog or
 * through its view model's inline progress properties, over a Begin, TickTack, End sequence.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.ConvertData;
using Renrano.DesignConverter.Utility;
using Renrano.UI.DesignConverter.CR5000.ViewModels;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using static Renrano.Utility.CSharp.ProgressNavigator;
using Const = Renrano.Utility.Const;

namespace Renrano.UI.DesignConverter.CR5000.UI
{
	/// <summary>
	/// BDConverterFTFWindow.xaml の相互作用ロジック
	/// </summary>
	public partial class BDConverterFTFWindow : RenranoWindow, IDisposable, IServer
	{
		public BDConverterFTFWindow()
		{
			InitializeComponent();

			// The registration lasts until IDisposable.Dispose unregisters the window, so the
			// window must be disposed to stop receiving messages.
			Messenger.Default.Register<GenericMessage<string>>(this, DataContext_Messaged);

			Title = string.Format(Message(921440657), Const.ApplicationPath.CurrentApplicationVersion, Const.ApplicationPath.GetProcessBit());
		}

		void IDisposable.Dispose()
		{
			Messenger.Default.Unregister(this);
		}

		protected override void InitializeLayout()
		{
			base.InitializeLayout();

			ShowInTaskbar = true;
		}

		public override bool DoOk()
		{
			return false;
		}

		public override bool DoCancel()
		{
			return false;
		}

		private void DataContext_Messaged(GenericMessage<string> e)
		{
			// Messenger.Default is shared by every window, so messages whose sender is another
			// view model are ignored.
			if (!(e.Sender == DataContext))
				return;

			switch (e.Content)
			{
				case Message_ClosePreviewWindow:
					Close();
					break;

				case Message_Window_Activated:
					// Activation reloads the preview only when the panel is loaded.
					if (_Renderer is null)
						break;

					try
					{
						var source = (BDFtfConverterViewModel)DataContext;
						var fileReader = source.CurrentFtfReader();

						if (fileReader is not null)
						{
							// Only the first footprint read under the selected name is shown; if
							// none is found the current preview is left untouched.
							var footPrint = fileReader.ReadFootPrint(source.PreviewPane.SelectedFootPrintName).FirstOrDefault();

							if (footPrint is not null)
							{
								_Renderer.DataManager.Objects.Clear();

								// A footprint without SharedInnerObjects still clears the panel,
								// so the preview shows nothing rather than the previous footprint.
								if (footPrint.SharedInnerObjects is not null)
									_Renderer.DataManager.Objects.AddRange(footPrint.SharedInnerObjects.Objects);

								_Renderer.Fit();
							}
						}
					}
					catch (RenranoException ex)
					{
						Logger.Default.Out(ex.ToString());

						MessageDialog.Show(Renrano_.Message(Message(1291251727)), MessageDialog.CaptionType.Information);
					}
					break;

				case Message_Window_Deactivated:
					_Renderer?.Refresh();
					break;

				case Message_ShowFootPrintInformation:
					{
						var viewModel_Ftf = (BDFtfConverterViewModel)DataContext;
						// Path stays empty if the dialog is cancelled, and the check below then
						// ends the case without opening a window.
						var path = string.Empty;

						using (var dialog = new OpenFileDialog()
						{ 
							Filter = string.Join("|", new string[] { Message(1883061693) }.ToArray()),
							FilterIndex = 1,
							FileName = System.IO.Path.GetFileNameWithoutExtension(viewModel_Ftf.Path) + Json_Extension,
							InitialDirectory = System.IO.Path.GetDirectoryName(viewModel_Ftf.Path),
							CheckFileExists = true,
						})
						{
							if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
								path = dialog.FileName;
						}

						if (path.IsEmpty())
						{
							break;
						}

						using (var window = new BDConverterPCFWindow())
						{
							_ = window.DataContext = new BDPcfConverterViewModel(path, viewModel_Ftf.CurrentFtfReader());

							// Left and Top are NaN until a position is set, so the child is offset
							// by 30 only from a known position and otherwise keeps its own
							// placement.
							if (!double.IsNaN(Left))
								window.Left = Left + 30;

							if (!double.IsNaN(Top))
								window.Top = Top + 30;

							// The modal dialog runs inside the section returned for the child
							// window, and that section is disposed when ShowDialog returns.
							using (CreateSection_ChangeServer(window))
								_ = window.ShowDialog();
							// This runs after the PCF window has closed and before it is disposed.
							Renrano.DesignConverter.CR5000.PCB.Utility.EnvDatas.SetLayersForFootprint();
						}
					}
					break;
			}
		}

		private void Renderer_Loaded(object sender, RoutedEventArgs e)
		{
			// A sender that is not a PCBPreviewImagePanelEx yields null, and the setup below is
			// skipped.
			_Renderer = sender as PCBPreviewImagePanelEx;

			if (_Renderer is null)
				return;

			_Renderer.Environment.DesignRule.VisibleInnerPad = true;

			// The layer stack is taken from the view model only when the DataContext is the
			// footprint view model.
			if (DataContext is BDFtfConverterViewModel source)
				_Renderer.Environment.LayerSetting = source.LayerStack;
		}

		private void Renderer_Unloaded(object sender, RoutedEventArgs e)
		{
			_Renderer = null;
		}

		private void ListViewItem_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var target = (ListViewItemEx)sender;
			var source = (BDFtfConverterViewModel)DataContext;

			// Double-clicking an available layer name adds it as a one-item list; double-clicking
			// an assigned item below removes it.
			if (target.DataContext is string tt && tt is not null)
				source.AddLayerCommand.Execute(new List<string> { tt });
		}

		private void ListViewItem2_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var target = (ListViewItemEx)sender;
			var source = (BDFtfConverterViewModel)DataContext;

			if (target.DataContext is LayerAssignItem lay && lay is not null)
				source.RemoveLayerCommand.Execute(new List<LayerAssignItem> { lay });
		}

		void IServer.Begin(Args e)
		{
			if (DataContext is not BDFtfConverterViewModel source)
				return;

			// Any server left from an earlier run is released first, so only one progress target
			// is active at a time.
			_Server?.SafeDispose();
			_Server = null;

			if (CreateProgressDialog() is ProgressDialog progress)
			{
				_Server = progress;

				_Server.Begin(e);
			}
			else
				source.ProgressVisibility = Visibility.Visible;

			source.ProgressText = e.client.Navigate;
			source.ProgressCurrentStep = 0;
		}

		void IServer.TickTack(Args e)
		{
			if (DataContext is not BDFtfConverterViewModel source)
				return;

			if (_Server is not null)
				_Server.TickTack(e);
			else 
				source.ProgressText = e.client.Navigate;

			// CurrentStep is a fraction scaled to a percentage and truncated, so 0.425 becomes 42.
			source.ProgressCurrentStep = (int)(e.client.CurrentStep * 100.0);
		}

		void IServer.End(Args e)
		{
			if (DataContext is not BDFtfConverterViewModel source)
				return;

			if (_Server is not null)
				_Server.End(e);
			else
				source.ProgressVisibility = Visibility.Collapsed;

			// The server is released and cleared after End, so the next Begin starts with no
			// server.
			_Server.SafeDispose(false);
			_Server = null;
		}

		private PCBPreviewImagePanelEx _Renderer;
		private IServer _Server;

	}

	public partial class BDConverterPCFWindow : RenranoWindow, IDisposable, IServer
	{
		/// <summary>
		/// Size and position are not saved, because the footprint window places this window 30
		/// units from its own position.
		/// </summary>
		protected override bool IsSaveWindowSize => false;

		protected override bool IsSaveWindowPosition => false;

		public BDConverterPCFWindow()
		{
			InitializeComponent();

			Messenger.Default.Register<GenericMessage<string>>(this, DataContext_Messaged);

			Title = string.Format(Message(921441009), Const.ApplicationPath.CurrentApplicationVersion, Const.ApplicationPath.GetProcessBit());
		}

		void IDisposable.Dispose()
		{
			Messenger.Default.Unregister(this);
		}

		public override bool DoOk()
		{
			return false;
		}

		private void DataContext_Messaged(GenericMessage<string> e)
		{
			if (!(e.Sender == DataContext))
				return;

			switch (e.Content)
			{
				case Message_ClosePreviewWindow:
					Close();
					break;

				case Message_Window_Activated:
					// Unlike the footprint window, activation here only refreshes and does not
					// reload data.
					_Renderer?.Refresh();
					break;
			}
		}

		private void Renderer_Loaded(object sender, RoutedEventArgs e)
		{
			_Renderer = sender as PCBPreviewImagePanelEx;

			// If the DataContext is not the PCF view model, nothing is loaded and the catch block
			// below is never reached.
			if (DataContext is not BDPcfConverterViewModel source)
				return;

			try
			{
				if (_Renderer is not null)
				{
					_Renderer.Environment.DesignRule.VisibleInnerPad = true;
					using (var client = CreateNavigator(null))
					{
						// The failure flags are reset before loading and again after a failure, so
						// each load starts with none set.
						FailedMessageList.Instance.ReSetFlgs();

						_Renderer.Environment.LayerSetting = source.LayerStack;

						var list = source.CurrentPcfReader().ParsecData.ToObjects();

						// A null object list is turned into a RenranoException, so it takes the
						// same error path as parser failures.
						if (list is null)
							throw new RenranoException(Message(1320061060));

						_Renderer.DataManager.Objects.Clear();

						_Renderer.DataManager.Objects.AddRange(list);

						_Renderer.Fit();
					}
				}
			}
			catch (RenranoException x1)
			{
				Logger.Default.Out(x1.ToString());
				// A converter-specific message is shown when ShowConverterErrorMessage handles the
				// exception, and the generic message otherwise.
				if (!Renrano.DesignConverter.CR5000.PCB.Utility.ExceptionTool.ShowConverterErrorMessage(x1))
					MessageDialog.Show(Renrano_.Message(Message(1291251727)), MessageDialog.CaptionType.Information);

				FailedMessageList.Instance.ReSetFlgs();
				// After a failed load the view model's back command is run.
				source.BackCommand.Execute(null);
			}
		}

		private void Renderer_Unloaded(object sender, RoutedEventArgs e)
		{
			_Renderer = null;
		}

		private void ListViewItem_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var target = (ListViewItemEx)sender;
			var source = (BDPcfConverterViewModel)DataContext;

			if (target.DataContext is string tt && tt is not null)
				source.AddLayerCommand.Execute(new List<string> { tt });
		}

		private void ListViewItem2_PreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
		{
			var target = (ListViewItemEx)sender;
			var source = (BDPcfConverterViewModel)DataContext;

			if (target.DataContext is LayerAssignItem lay && lay is not null)
				source.RemoveLayerCommand.Execute(new List<LayerAssignItem> { lay });
		}

		void IServer.Begin(Args e)
		{
			if (DataContext is not BDPcfConverterViewModel source)
				return;

			_Server?.SafeDispose();
			_Server = null;

			if (CreateProgressDialog() is ProgressDialog progress)
			{
				_Server = progress;

				_Server.Begin(e);
			}
			else
				source.ProgressVisibility = Visibility.Visible;
			
			source.ProgressText = e.client.Navigate;
			source.ProgressCurrentStep = 0;
		}

		void IServer.TickTack(Args e)
		{
			if (DataContext is not BDPcfConverterViewModel source)
				return;

			if (_Server is not null)
				_Server.TickTack(e);
			else
				source.ProgressText = e.client.Navigate;

			// For example, a CurrentStep of 0.999 becomes 99, not 100.
			source.ProgressCurrentStep = (int)(e.client.CurrentStep * 100.0);
		}

		void IServer.End(Args e)
		{
			if (DataContext is not BDPcfConverterViewModel source)
				return;

			if (_Server is not null)
				_Server.End(e);
			else
				source.ProgressVisibility = Visibility.Collapsed;

			_Server.SafeDispose(false);
			_Server = null;
		}

		private PCBPreviewImagePanelEx _Renderer;
		private IServer _Server;

	}
}
