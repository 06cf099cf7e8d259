/*
 * Configures the settings dialog for the symbol editor. It gives the base class the Symbol edit
 * type and one category of four setting pages: colour, draw priority, display mode and grid. Each
 * page is built from the parent window and the schematic environment of the IDataCore it is given.
 * The one-argument constructor opens on the colour page.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog
{
	public class SymbolSettingDialog : AbstractSettingDialog, ISymbolSettingDialog
	{
		private IDataCore window;

		public SymbolSettingDialog(IDataCore window) : this(window, AbstractSettingDialog_SettingType.DefaultColor)
		{
		}

		public SymbolSettingDialog(IDataCore window, AbstractSettingDialog_SettingType startUpViewType) : base(window.ParentWindow, startUpViewType)
		{
			this.window = window;
			// Stored before any page exists; the page factories read it when they are invoked.
			this._schEnvironment = window.SchematicEnvironment;
		}

		protected override void OnEdited(CategoryItem item)
		{
		}

		protected override EditType EditType
		{
			get { return EditType.Symbol; }
		}

		protected override CategoryItem CreateCategorygItems()
		{
			// Each page is created by a lambda, so a panel is only built when its factory is
			// called, and each call builds a new one.
			return new CategoryItem(CategoryItem.CategoryEditType.Symbol, EditType.ToString(), null, () => new List<SettingItem>()
			{
				new SettingItem(
					AbstractSettingDialog_SettingType.DefaultColor,
					LM.GetResource(LM.String.色の設定),
					() => new SystemSetting.SettingPanel.ColorSettingPanel(this.window.ParentWindow, _schEnvironment, this.EditType, false),
					ColorSettingPanel.TargetElements_static),
				new SettingItem(
					AbstractSettingDialog_SettingType.SchematicDrawPriority,
					LM.GetResource(LM.String.オブジェクト優先順位の設定),
					() => new SystemSetting.SettingPanel.SchematicDrawPrioritySettingPanel(this.window.ParentWindow, _schEnvironment, this.EditType),
					SchematicDrawPrioritySettingPanel.TargetElements_static),
				new SettingItem(
					AbstractSettingDialog_SettingType.Mode,
					LM.GetResource(LM.String.表示モードの設定),
					() => new SystemSetting.SettingPanel.SchematicModeSettingPanel(this.window.ParentWindow, _schEnvironment, this.EditType),
					SchematicModeSettingPanel.TargetElements_static),
				new SettingItem(
					AbstractSettingDialog_SettingType.Grid,
					LM.GetResource(LM.String.グリッド表示の設定),
					() => new SystemSetting.SettingPanel.SchematicGridSettingPanel(this.window.ParentWindow, _schEnvironment, this.EditType),
					SchematicGridSettingPanel.TargetElements_static),
			});
		}

		/// <summary>
		/// Forwards the interface's DialogResult to the base dialog's property.
		/// </summary>
		bool? IDialog.DialogResult
		{
			get { return base.DialogResult; }
			set { base.DialogResult = value; }
		}
	}
}
