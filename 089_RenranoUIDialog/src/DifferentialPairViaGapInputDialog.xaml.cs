using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// DifferentialPairViaGapInputDialog.xaml の相互作用ロジック
	/// </summary>
	public class DifferentialPairViaGapInputDialog : RenranoWindow, IDisposable, IDifferentialPairViaGapInputDialog, System.Windows.Markup.IComponentConnector
	{
		internal RadioButton ctlViaAutoSpace;
		internal RadioButton ctlViaManualSpace;
		internal Renrano.UserControlLibrary.EditDuTextBox ctlGapInput;
		internal Button ctlOk;
		internal Button ctlCancel;
		private bool _contentLoaded;

		public DifferentialPairViaGapInputDialog(bool mode, long value, string unit)
		{
			InitializeComponent();
			ctlOk.Click += (sender, e) =>
			{
				DoOk();
			};

			ctlCancel.Click += (sender, e) =>
			{
				DoCancel();
			};

			ModeValue = mode;
			ctlGapInput.CurrentUnit = unit;
			ctlGapInput.FixedValue = value;
			Loaded += (sender, e) =>
			{
				ctlGapInput.Focus();
			};
			DataContext = this;
		}

		public bool ModeValue
		{
			get => ctlViaAutoSpace.IsChecked.GetValueOrDefault();
			set
			{
				if (value)
				{
					ctlViaAutoSpace.IsChecked = true;
					ctlViaManualSpace.IsChecked = false;
				}
				else
				{
					ctlViaAutoSpace.IsChecked = false;
					ctlViaManualSpace.IsChecked = true;
				}
			}
		}

		public long GapValue
		{
			get => (long)ctlGapInput.FixedValue.Value;
			set => ctlGapInput.FixedValue = value;
		}

		/// <see cref="IDialog.DialogResult"/>
		bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

		void IDisposable.Dispose()
		{
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
				return;
			_contentLoaded = true;
			Uri resourceLocater = new Uri("/Renrano.UI.Dialog;component/dialog/differentialpairviagapinputdialog.xaml", UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.ctlViaAutoSpace = ((System.Windows.Controls.RadioButton)(target));
				return;
			case 2:
				this.ctlViaManualSpace = ((System.Windows.Controls.RadioButton)(target));
				return;
			case 3:
				this.ctlGapInput = ((Renrano.UserControlLibrary.EditDuTextBox)(target));
				return;
			case 4:
				this.ctlOk = ((System.Windows.Controls.Button)(target));
				return;
			case 5:
				this.ctlCancel = ((System.Windows.Controls.Button)(target));
				return;
			}
			this._contentLoaded = true;
		}
	}
}
