/*
 * Switches the schematic into library-placement mode with a symbol from a library file previewed
 * at the cursor. The constructor copies the options and loads the library from the given path
 * once. Execute may show a tutorial, then checks the library and calls GetSymbolGroup_and_Execute.
 * That method picks the symbol group and gate, falling back to the first of each when the
 * requested ID is not found, and builds a symbol from the gate. It then fills temporary data in a
 * fixed order before notifying listeners. When the library, group, gate or symbol cannot be
 * obtained, a cannot-open warning is shown and Failure is returned.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Type.Command;
using System.Linq;
using static System.LM;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using System;

namespace Renrano.Command.Schematic.DetailCommand
{
	public class SetCreateLibraryModeCommand
	{
		/// <summary>
		/// Loaded in the constructor; the same instance is later registered with temporary data.
		/// </summary>
		private ProjectHasLibrary library;
		private IDataCore core = null;
		private DetailCommandModeManager mgr = null;

		private string reference;
		private bool showReference;
		private string activeSymbolGroupInstanceId;
		private string activeGateInstanceId;
		private bool isShowTutorial;
		
		public SetCreateLibraryModeCommand(IDataCore core, DetailCommandModeManager mgr,OptionContainer option)
		{
			this.core = core;
			this.mgr = mgr;
			#region メンバ変数設定
			reference         = option.Reference;
			showReference     = option.ReferenceVisible;
			activeSymbolGroupInstanceId = option.ActiveSymbolGroupInstanceId;
			activeGateInstanceId = option.ActiveGateInstanceId;
			isShowTutorial    = option.IsShowTutorial;
			#endregion

			this.library = ProjectHasLibrary.Create( option.Path );
		}

		/// <summary>
		/// The tutorial appears even when the library proves invalid. The mode property
		/// notification and view refresh run whenever the library is valid, even if placement then
		/// failed.
		/// </summary>
		public CommandResult Execute()
		{
			ShowTutorialDialog();
			if (LibraryHelper.IsLibraryValid(library))
			{
				var ret = GetSymbolGroup_and_Execute();

				((EntityBase)core.SchematicEnvironment.Mode).OnPropertyChanged(StringTable.gby(34991));
				ViewRefreshCommand.GetInstance().Execute(core);
				return ret;
			}
			RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message( Message.Mes_CannotOpenFile ), MessageDialog_CaptionType.WARNING);
			return CommandResult.Failure;
		}

		/// <summary>
		/// Shown only when the options request it; if no dialog is created, nothing is shown.
		/// </summary>
		private void ShowTutorialDialog()
		{
			if (!isShowTutorial)
				return;

			using( ITutorialDialog dialog = RenranoModule.UIDialog.TutorialDialog_Create( Header.SubTypes.symbols.ToString() ) )
			{
				if (dialog == null)
				{
					return;
				}
				dialog.ShowDialog();
			}
		}
		
		/// <summary>
		/// Lookup falls back step by step: if the requested gate ID is not in the chosen group, the
		/// group's first gate is used instead.
		/// </summary>
		private CommandResult GetSymbolGroup_and_Execute()
		{
			LibraryHasSymbolGroup symbolGroup = library.Library.GetLibraryHasSymbolGroup( activeSymbolGroupInstanceId );

			if (symbolGroup == null)
			{
				symbolGroup = library.Library.SymbolGroups.FirstOrDefault();
			}
			if (symbolGroup == null)
			{
				RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message( Message.Mes_CannotOpenFile ), MessageDialog_CaptionType.WARNING);
				return CommandResult.Failure;
			}

			var gate = symbolGroup.GetLibraryHasGate( activeGateInstanceId );
			if (gate == null)
			{
				gate = symbolGroup.Gates.FirstOrDefault();
			}
			if (gate == null)
			{
				RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message( Message.Mes_CannotOpenFile ), MessageDialog_CaptionType.WARNING);
				return CommandResult.Failure;
			}

			var symbol = library.CreateSymbolFromGate( gate );
			if (symbol == null)
			{
				RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message( Message.Mes_CannotOpenFile ), MessageDialog_CaptionType.WARNING);
				return CommandResult.Failure;
			}

			// The active group is recorded only after the symbol is built, so a failed attempt
			// leaves the library unchanged.
			library.Library.ActiveSymbolGroupInstanceID = symbolGroup.InstanceID;

			// The lazy sections wrap this batch of changes; the mode-change and selection-change
			// notifications are raised explicitly near the end of the block.
			using (this.core.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
			using (this.mgr.CreateSection_LazyDetailCommandModeChanged())
			{
				core.DocConfig.CreatingMode = CreatingMode.Objects;
				this.mgr.SetCommandMode(DetailCmdExecuteType.CREATE_LIBRARY);

				LibraryHelper.SetLibraryReference(core, this.library, reference, showReference);

				var attrMode = core.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
				// Links the symbol to its gate and hides its inner attributes, using the current
				// attribute mode setting, before the symbol enters temporary data.
				symbol.SetParentLibrary(gate, false);
				symbol.SetHiddenToInnerAttributes();
				symbol.SetParentLibraryToInnerAttributes(attrMode);
				this.core.TempDataManager.Objects.Add(symbol);

				PointL oldPoint = ((IDataCoreBase)core).GetOldPoint();
				// Every symbol in temporary data is shifted by the last pointer position.
				foreach (Symbol obj in this.core.TempDataManager.Objects.GetObjects<Symbol>())
				{
					((AbstractData)obj).Move(oldPoint.X, oldPoint.Y);
				}
				this.core.TempDataManager.ProjectHasLibraries.Add( this.library );

				// Unique references and fresh instance IDs are assigned before listeners are
				// notified, so they see the final preview.
				SetUniqeReferenceToTempObjectsCommand.Instance.SetUniqReferenceForPreview(core);

				//Id Assign
				var idassinger = ResetInstanceIDToTempObjectsCommand.Instance;
				idassinger.Execute(this.core.TempDataManager);

				// Net names and connection lines are refreshed last, after the preview objects are
				// final.
				this.mgr.OnDetailCommandModeChanged();
				this.core.TempDataManager.SelectedObjects.OnSelectionChanged();
                ((NetNameLogic)core.NetNameLogic).ResetTempObjectsNetNames();
                new UpdateConnectionLineCommand().UpdateTempConnectionLines(core);
            }

			return CommandResult.Success;
		}
		

		public class OptionContainer
		{
			public string Path { get; set; }
			public string LibraryName { get; set; }
			public string Reference { get; set; }
			public bool ReferenceVisible { get; set; }
			public string ActiveSymbolGroupInstanceId { get; set; }
			public string ActiveGateInstanceId { get; set; }

			public bool IsShowTutorial { get; set; }
		}
	}
}
