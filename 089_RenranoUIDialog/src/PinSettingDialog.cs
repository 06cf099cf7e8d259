/*
 * Sets up a settings dialog for pins: it returns one category of four setting pages (color, draw
 * priority, mode and grid), and each page's panel is created by a delegate. The data core passed
 * to the constructor supplies the parent window and the schematic environment that every panel
 * receives. The dialog result seen through IDialog is read from and written to the base dialog.
 */
using System;
using System.Collections.Generic;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
namespace Renrano.UI.Dialog{
	public class PinSettingDialog:AbstractSettingDialog,IPinSettingDialog{
		/// <summary>
		/// Opens on the TargetElements view when no starting view is given.
		/// </summary>
		public PinSettingDialog(IDataCore window):this(window,AbstractSettingDialog_SettingType.TargetElements){
		}
		public PinSettingDialog(IDataCore window,AbstractSettingDialog_SettingType startUpViewType):base(window.ParentWindow,startUpViewType){
			_dataCore=window;
			// The environment is read once here, so every panel shares the environment the data
			// core held at construction.
			_schEnvironment=window.SchematicEnvironment;
		}
		IDataCore _dataCore;
		/// <summary>
		/// Left empty, so edits to a category trigger no extra work in this dialog.
		/// </summary>
		protected override void OnEdited(CategoryItem item){}
		protected override EditType EditType{
			get{
				return EditType.Pin;
			}
		}
		/// <summary>
		/// Both the list and each panel sit inside lambdas, so the fields are read when a lambda
		/// runs rather than when the category is built.
		/// </summary>
		protected override CategoryItem CreateCategorygItems(){
			return new CategoryItem(CategoryItem.CategoryEditType.Pin,EditType.ToString(),null,()=>new List<SettingItem> {
				new SettingItem(AbstractSettingDialog_SettingType.DefaultColor,LM.GetResource(LM.String.Color),()=>new ColorSettingPanel(_dataCore.ParentWindow,_schEnvironment,EditType,false),ColorSettingPanel.TargetElements_static),
				new SettingItem(AbstractSettingDialog_SettingType.SchematicDrawPriority,LM.GetResource(LM.String.DrawPriority),()=>new SchematicDrawPrioritySettingPanel(_dataCore.ParentWindow,_schEnvironment,EditType),SchematicDrawPrioritySettingPanel.TargetElements_static),
				new SettingItem(AbstractSettingDialog_SettingType.Mode,LM.GetResource(LM.String.Mode),()=>new SchematicModeSettingPanel(_dataCore.ParentWindow,_schEnvironment,EditType),SchematicModeSettingPanel.TargetElements_static),
				new SettingItem(AbstractSettingDialog_SettingType.Grid,LM.GetResource(LM.String.Grid),()=>new SchematicGridSettingPanel(_dataCore.ParentWindow,_schEnvironment,EditType),SchematicGridSettingPanel.TargetElements_static)
			});
		}
		bool? IDialog.DialogResult{
			get{
				return base.DialogResult;
			}
			set{
				base.DialogResult=value;
			}
		}
	}
}
