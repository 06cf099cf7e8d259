using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
	/// <summary>
	/// DifferentialPairGapInputDialog.xaml の相互作用ロジック
	/// </summary>
	public class DifferentialPairGapInputDialog : RenranoWindow, INotifyPropertyChanged, IDisposable, IDifferentialPairGapInputDialog, System.Windows.Markup.IComponentConnector
	{
		private IPCBDataCore core;
		private DifferentialPairSetting _differential_pair_setting;
		// "Gap" 依存プロパティのプロパティ名。
		public const string GapProperty = "Gap";
		private long gap;

		// "IsHoldGap" 依存プロパティのプロパティ名。
		public const string IsHoldGapProperty = "IsHoldGap";
		private bool isHoldGap;
		private bool isInitHoldGap;
		private string currentUnit;

		internal Renrano.UserControlLibrary.EditDifferentialPairGapComboBox ctlGap;
		internal System.Windows.Controls.Button ctlOk;
		internal System.Windows.Controls.Button ctlCancel;
		private bool _contentLoaded;

		public DifferentialPairGapInputDialog(IPCBDataCore core)
		{
			InitializeComponent();
			{
				this.core = core;
				CurrentUnit = core.Environment.Unit;
				DataContext = this;
				_add_eventlisner();
			}
		}

		private void _differential_pair_gap_input_dialog_content_rendered(object sender, EventArgs e)
		{
			this.ctlGap.Initalize(core);
			ctlGap.Focus();
			_differential_pair_setting = core.Environment.TempEnv.DifferentialPairSetting;
			if (_differential_pair_setting != null)
			{
				IsHoldGap = isInitHoldGap = !_differential_pair_setting.IsAutoGap;
			}
		}

		private void _add_eventlisner()
		{
			ctlOk.Click += (sender, e) =>
			{
				if (_differential_pair_setting != null)
					_differential_pair_setting.IsAutoGap = !IsHoldGap;
				DoOk();
			};

			ctlCancel.Click += (sender, e) =>
			{
				if (_differential_pair_setting != null)
					_differential_pair_setting.IsAutoGap = !isInitHoldGap;
				DoCancel();
			};

			ContentRendered += _differential_pair_gap_input_dialog_content_rendered;
		}

		/// <see cref="IDialog.DoOk"/>
		public override bool DoOk()
		{
			core.Environment.TempEnv.DifferentialPairSetting?.SetGap(core, Gap);
			return base.DoOk();
		}

		public long Gap
		{
			get => gap;
			set
			{
				if (value == gap)
					return;
				gap = value;
				OnPropertyChanged("Gap");
			}
		}

		public bool IsHoldGap
		{
			get => isHoldGap;
			set
			{
				if (value == isHoldGap)
					return;
				isHoldGap = value;
				OnPropertyChanged("IsHoldGap");
			}
		}

		public string CurrentUnit
		{
			get => currentUnit;
			private set
			{
				currentUnit = value;
			}
		}

		void IDisposable.Dispose()
		{
			ContentRendered -= _differential_pair_gap_input_dialog_content_rendered;
			core = null;
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <see cref="IDialog.DialogResult"/>
		bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

		protected virtual void OnPropertyChanged(string propertyName)
		{
			var eventHandler = PropertyChanged;
			if (eventHandler == null)
				return;
			eventHandler(this, new PropertyChangedEventArgs(propertyName));
		}

		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (_contentLoaded)
				return;
			_contentLoaded = true;
			Uri resourceLocater = new Uri("/Renrano.UI.Dialog;component/dialog/differentialpairgapinputdialog.xaml", UriKind.Relative);
			System.Windows.Application.LoadComponent(this, resourceLocater);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.ctlGap = ((Renrano.UserControlLibrary.EditDifferentialPairGapComboBox)(target));
				return;
			case 2:
				this.ctlOk = ((System.Windows.Controls.Button)(target));
				return;
			case 3:
				this.ctlCancel = ((System.Windows.Controls.Button)(target));
				return;
			}
			this._contentLoaded = true;
		}
	}
}
