/*
 * Property-window panel that recalculates each sheet attribute view model against the DataManager
 * of the active PCB data core. When the active document changes, the same Recalchandler delegate
 * is moved from the old core's Catetaker multi-entry, undo and redo events to the new core's
 * events. Attributes are therefore recomputed after history changes, and also when the
 * PropertySampleCode config setting changes. A button in the control template opens the attribute
 * settings dialog.
 */
using Renrano.Core;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Windows;
using System.Windows.Controls;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window.Property.Control
{
	/// <summary>
	/// PcbSheetAttributeProperty.xaml の相互作用ロジック
	/// </summary>
	public partial class PcbSheetAttributeProperty: PCBPropertyControl
	{
		private PcbSheetAttributePropertyViewModel viewModel;
		private IRenranoWindow window;
		private Interface.Manager.IPCBDataCore _targetDataCore;
		internal Interface.Manager.IPCBDataCore TargetCore
		{
			get
			{
				return _targetDataCore;
			}
			private set
			{
				_targetDataCore = value;
			}
		}
		/// <summary>
		/// Kept in a field so the exact delegate instance can later be removed from the old core's
		/// Catetaker; a new lambda would not match on unsubscription.
		/// </summary>
		private HistoryEventHandler Recalchandler;

		public PcbSheetAttributeProperty(IRenranoWindow window) : base(window, LM.GetResource(LM.Type.DefinitionedAttributePrefixs_Sheet_))
		{
			this.InitializeComponent();

			this.window = window;
			viewModel = new PcbSheetAttributePropertyViewModel(this)
			{
				EditAttributeCommand = new Utility.Command.DelegateCommand(EditAttributeHandler)
			};

			this.DataContext = viewModel;

			window.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
			AbstractConfig.PropertyWindow.PropertyChanged += State_PropertyChanged;

			Recalchandler = (s, ee) => this.Recalc();
		}

		public override PropertyControlObserveType Type
		{
			get
			{
				return PropertyControlObserveType.Other;
			}
		}

		private void State_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (e.PropertyName.Equals("PropertySampleCode"))
			{
				Recalc();
			}
		}

		private void Recalc()
		{
			// With no active PCB core there is nothing to calculate against, so the attributes
			// keep their current values.
			if (viewModel.Owner.TargetCore == null)
			{
				return;
			}
			PCBObjects calc = viewModel.Owner.TargetCore.DataManager;

			// The foreach cast expects every entry to be an AbstractSheetAttributeViewModel; any
			// other type throws InvalidCastException.
			foreach (AbstractSheetAttributeViewModel attr in viewModel.Attributes)
			{
				attr.ReCalc(calc);
			}
		}

		private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
		{
			var core = window.CurrentPCBDataCore;
			if (TargetCore != core)
			{
				// Unsubscribing first stops a core that is no longer active from triggering
				// recalculation of this panel.
				var oldCore = TargetCore;
				if (oldCore != null)
				{
					if (oldCore.Catetaker != null)
					{
						oldCore.Catetaker.EndMultiEntryCommandEvent -= Recalchandler;
						oldCore.Catetaker.Redoed -= Recalchandler;
						oldCore.Catetaker.Undoed -= Recalchandler;
					}
				}
				TargetCore = core;
				if (TargetCore != null)
				{
					TargetCore.Catetaker.EndMultiEntryCommandEvent += Recalchandler;
					TargetCore.Catetaker.Redoed += Recalchandler;
					TargetCore.Catetaker.Undoed += Recalchandler;
				}
			}
			// These two calls run even when the core did not change, so any document switch
			// refreshes the panel.
			viewModel.UpdateVisual();
			Recalc();
		}

		public override void SetPropertyValue()
		{
			base.SetPropertyValue();
		}

		private void EditAttributeHandler()
		{
			// The using block disposes the dialog once the modal ShowDialog returns.
			using (var dlg = RenranoModule.UIDialog.CreateSystemSettingDialog2(MainFrame, Interface.UI.Dialog.Type.AbstractSettingDialog_SettingType.Attribute))
			{
				dlg.ShowDialog();
			}
		}

		public override void CreatePropety(IRenranoWindow frame)
		{
			RestHashCode();

			IPCBDrawingDocument doc = frame.DocumentManager.ActiveDrawingDocument as IPCBDrawingDocument;
			// The panel is shown only for a PCB drawing document whose edit type is a PCB type; a
			// non-PCB or null document hides it.
			IsVisible = doc != null && doc.CommandManager.EditType.IsPCBType();
			this.Visibility = Bool2Visibility(IsVisible);
		}
		private Button btnEditAttribute;
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();
			var toggle = GetTemplateChild("btnDisplayMenu") as System.Windows.Controls.Primitives.ToggleButton;
			System.Windows.Controls.ControlTemplate template = toggle.Template;
			// Applying the toggle's template forces its parts to exist before FindName looks up
			// the edit button.
			toggle.ApplyTemplate();

			btnEditAttribute = template.FindName("btnEditAttribute", toggle) as Button;
			btnEditAttribute.Visibility = Visibility.Visible;

			// The binding path resolves against the inherited DataContext, which is the view model
			// assigned in the constructor.
			btnEditAttribute.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, "EditAttributeCommand");
		}
	}
}
