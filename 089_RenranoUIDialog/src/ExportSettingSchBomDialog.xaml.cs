/*
 * Hosts the schematic parts-list settings window. The constructor sets a BomExportViewModel as
 * DataContext and hooks the nested view model's OK and Cancel commands. OK has the view model
 * write any changes into the passed setting and then sets DialogResult to true. Cancel goes
 * through DoCancel. The explicit Dispose detaches the DataContext before disposing the view model
 * and the window.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reactive;
using System.Windows;

using Renrano.Utility.Wpf;
using Renrano.Utility;
using Renrano.Data;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// ExportSettingDialog. xaml に対するインタラクション ロジック
	/// </summary>
	public partial class ExportSettingSchBomDialog : RenranoWindow, IDisposable, IExportSettingSchBomDialog
	{
		/* ------------------------------ fields ------------------------------*/
		BomExportViewModel? _vm;
		/* ------------------------------ constructors ------------------------------*/
		public ExportSettingSchBomDialog(ExportSchematicsBomListSetting setting, IEnumerable<string> used_attributes, IEnumerable<string> variation_names)
		{
			InitializeComponent();

			// used_attributes is turned into an array once, so the view model's two passes over it
			// see the same names.
			_vm = new BomExportViewModel(setting, used_attributes.ToArray(), variation_names);
			DataContext = _vm;
			_subscribe();
		}

		/* ------------------------------ public methods ------------------------------*/
		void IDisposable.Dispose()
		{
			// Clearing DataContext first stops bindings from pointing at the view model that is
			// about to be disposed.
			DataContext = null;

			while( true )
			{
				_vm.SafeDispose();
				_vm = null;
				break;
			}
			
			this.DeepDispose();
		}

		/// <summary>
		/// The OK path in this window runs through OKCommand and _do_ok rather than this override.
		/// </summary>
		public override bool DoOk()
		{
			return false;
		}

		/* ------------------------------ public properties ------------------------------*/
		bool? IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}

		/* ------------------------------ protected properties ------------------------------*/
		protected override bool IsSaveWindowPosition => false;
		/* ------------------------------ private methods ------------------------------*/
		void _subscribe()
		{
			// These commands exist on CtrlBomViewModel.Value, which the view model constructor
			// assigns before this runs.
			_vm.CtrlBomViewModel.Value.OKCommand.Subscribe(_do_ok);
			_vm.CtrlBomViewModel.Value.CancelCommand.Subscribe(_do_cancel);
		}

		void _do_ok()
		{
			// Writing back must come before DialogResult is set, since setting it closes a window
			// shown with ShowDialog.
			_vm.UpdateSource();
			this.DialogResult = true;
		}

		void _do_cancel()
		{
			DoCancel();
		}
	}
}
