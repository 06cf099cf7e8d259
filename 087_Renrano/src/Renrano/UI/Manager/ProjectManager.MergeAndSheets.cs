/*
 * Handles two jobs for the project manager: merging a decided project diff into the open project,
 * and finding or adding sheets and boards. Merge applies the chosen additions, deletions, edits
 * and environment swaps through Helper.Change. It then rebuilds the folder tree from the diff's
 * tree and refreshes the project, rule-check and PCB-direction windows. The AddPCBAs overloads
 * build a PCBFileIdentifier with a unique name and add it to Project.InnerIdentifiers. On a CPM
 * manager they also register it through AddSheetFile, rolling the add back if that throws. Both
 * finish by touching the identifier in the UI and raising the project-edited event.
 */
using Renrano.Core;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ErrorDataDictionary = Renrano.Data.ErrorDataDictionary;
using Header = Renrano.Data.IO.Parts.Header;
using IRenranoService = Renrano.Interface.IRenranoService;
using ClonableEntity = Renrano.Data.PCB.ClonableEntity;
using DataDictionary = Renrano.Data.PCB.DataDictionary;
using ProjectNode = Renrano.Data.Web.ProjectNode;

namespace Renrano.UI.Manager
{
	public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
	{
		/// <summary>
		/// Returns false when theirs is null or option is not a ProjectDiffViewModel, and true once
		/// the merge has been applied; it never returns null. Each diff item is applied only when
		/// its UseTheirs choice calls for it.
		/// </summary>
		public bool? Merge(ProjectBone theirs, object option)
		{
			if (theirs == null)
			{
				return false;
			}
			ProjectDiffViewModel diff = option as ProjectDiffViewModel;
			if (diff != null)
			{
				// Added nodes exist only on their side, so the identifier is built from their node
				// and passed as the new value with no old value. A node that has since vanished
				// from theirs is skipped.
				foreach (AddItem addItem in diff.Diffs.OfType<AddItem>())
				{
					if (addItem.UseTheirs == true)
					{
						ProjectNode at_id = theirs.GetNodeAtID(addItem.NodeID);
						if (at_id == null)
						{
							continue;
						}
						AbstractDataIdentifier addedIdentifier = AbstractDataIdentifier.Create(at_id);
						Helper.Change(this, null, addedIdentifier);
					}
				}
				// Deletions pass our identifier as the old value and null as the new one. Nodes we
				// no longer hold are skipped.
				foreach (DelItem delItem in diff.Diffs.OfType<DelItem>())
				{
					if (delItem.UseTheirs != true)
					{
						continue;
					}
					AbstractDataIdentifier identifierAtID = Project.GetIdentifierAtID(delItem.NodeID);
					if (identifierAtID == null)
					{
						continue;
					}
					Helper.Change(this, identifierAtID, null);
				}
				foreach (EditItem editItem in diff.Diffs.OfType<EditItem>())
				{
					// A null UseTheirs means undecided, so the item is left alone. True replaces
					// our node with theirs.
					if (editItem.UseTheirs.HasValue)
					{
						ProjectNode theirNode = theirs.GetNodeAtID(editItem.NodeID);
						AbstractDataIdentifier ourIdentifier = Project.GetIdentifierAtID(editItem.NodeID);
						if (editItem.UseTheirs == true)
						{
							AbstractDataIdentifier theirIdentifier = AbstractDataIdentifier.Create(theirNode);
							Helper.Change(this, ourIdentifier, theirIdentifier);
						}
						else if (ourIdentifier.Header is ProjectNode projectNode)
						{
							projectNode.TouchedAt = theirNode.ModifiedAt;
						}
					}
				}
				// Each accepted environment item replaces all six setting nodes at once. A pair is
				// swapped only when both our setting and their node exist.
				foreach (ProjectEnvItem envItem in diff.Diffs.OfType<ProjectEnvItem>())
				{
					if (envItem.UseTheirs != true)
					{
						continue;
					}
					ProjectNode theirProjectEnv = theirs.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault();
					ProjectNode theirSchematicEnv = theirs.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault();
					ProjectNode theirErrorData = theirs.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault();
					ProjectNode theirDrarizoEnv = theirs.GetNodesAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
					ProjectNode theirElefabEnv = theirs.GetNodesAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
					ProjectNode theirProjectAttributes = theirs.GetNodesAtType(typeof(ProjectAttributesEnvironment).FullName).FirstOrDefault();
					AbstractDataIdentifier ourProjectEnv = Project.GetSettingIdentifier(typeof(ProjectEnvironment).FullName);
					AbstractDataIdentifier ourSchematicEnv = Project.GetSettingIdentifier(typeof(SchematicEnvironment).FullName);
					AbstractDataIdentifier ourErrorData = Project.GetSettingIdentifier(typeof(ErrorDataDictionary).FullName);
					AbstractDataIdentifier ourDrarizoEnv = Project.GetSettingIdentifier(typeof(DrarizoEnvironment).FullName);
					AbstractDataIdentifier ourElefabEnv = Project.GetSettingIdentifier(typeof(ElefabEnvironment).FullName);
					AbstractDataIdentifier ourProjectAttributes = Project.GetSettingIdentifier(typeof(ProjectAttributesEnvironment).FullName);
					AbstractDataIdentifier newProjectEnv = AbstractDataIdentifier.Create(theirProjectEnv);
					AbstractDataIdentifier newSchematicEnv = AbstractDataIdentifier.Create(theirSchematicEnv);
					AbstractDataIdentifier newErrorData = AbstractDataIdentifier.Create(theirErrorData);
					AbstractDataIdentifier newDrarizoEnv = AbstractDataIdentifier.Create(theirDrarizoEnv);
					AbstractDataIdentifier newElefabEnv = AbstractDataIdentifier.Create(theirElefabEnv);
					AbstractDataIdentifier newProjectAttributes = AbstractDataIdentifier.Create(theirProjectAttributes);
					if (ourProjectEnv != null && newProjectEnv != null)
					{
						Helper.Change(this, ourProjectEnv, newProjectEnv);
					}
					if (ourSchematicEnv != null && newSchematicEnv != null)
					{
						Helper.Change(this, ourSchematicEnv, newSchematicEnv);
					}
					if (ourErrorData != null && newErrorData != null)
					{
						Helper.Change(this, ourErrorData, newErrorData);
					}
					if (ourDrarizoEnv != null && newDrarizoEnv != null)
					{
						Helper.Change(this, ourDrarizoEnv, newDrarizoEnv);
					}
					if (ourElefabEnv != null && newElefabEnv != null)
					{
						Helper.Change(this, ourElefabEnv, newElefabEnv);
					}
					if (ourProjectAttributes != null && newProjectAttributes != null)
					{
						Helper.Change(this, ourProjectAttributes, newProjectAttributes);
					}
				}
				// Maps each folder's SubID to its identifier, so the diff tree, which is keyed by
				// node ID, can be matched back to our folders.
				Dictionary<string, AbstractDataIdentifier> folderBySubID = new Dictionary<string, AbstractDataIdentifier>();
				foreach (AbstractDataIdentifier folderIdentifier in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>())
				{
					Header_projects folderNode = Header.Create(folderIdentifier.FixPath).ToProjectNode();
					if (folderNode != null)
					{
						folderBySubID[folderNode.SubID] = folderIdentifier;
					}
				}
				// The top level is emptied and rebuilt from the diff's parent/child pairs. Only
				// children that are folders in the map are re-attached, and each takes the name
				// shown in the diff tree.
				Project.InnerIdentifiers.Clear();
				foreach (Pair<TreeViewItemModel, TreeViewItemModel> allObjectsParentSet in diff.Project.GetAllObjectsParentSet())
				{
					ProjectNodeBase childNode = (ProjectNodeBase)allObjectsParentSet.Type2;
					if (!folderBySubID.ContainsKey(childNode.ID))
					{
						continue;
					}
					AbstractDataIdentifier mergedFolder = folderBySubID[childNode.ID];
					mergedFolder.Name = childNode.Name;
					ProjectNodeBase parentNode = allObjectsParentSet.Type1 as ProjectNodeBase;
					// A folder whose parent is the project node goes to the top level. Any other
					// parent is looked up in the map, so it must itself be one of our folders or
					// the indexer throws.
					if (parentNode is AbstractProjectNode)
					{
						Project.InnerIdentifiers.Add(mergedFolder);
					}
					else
					{
						folderBySubID[parentNode.ID].SharedInnerIndentifiers.Add(mergedFolder);
					}
				}
				// Any diff left undecided keeps the project's touched time as it was. For example,
				// with three diffs of which one has UseTheirs null, hasUndecided ends true and
				// TouchedAt is not moved to their ModifiedAt.
				bool hasUndecided = false;
				foreach (DiffItemBase diffItem in diff.Diffs.Tap())
				{
					hasUndecided |= !diffItem.UseTheirs.HasValue;
				}
				if (!hasUndecided && Project.Header is ProjectBone projectBone)
				{
					projectBone.TouchedAt = theirs.ModifiedAt;
				}
				// Keeps the diff for later use, then redraws the windows that show the merged
				// data.
				projectDiff = diff;
				((IRenranoService)renranoWindow)?.ProjectWindow.Refresh();
				((IRenranoService)renranoWindow)?.RuleCheckResultWindow.Refresh(false);
				((IRenranoService)renranoWindow)?.PCBDirectionWindow.Refresh();
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only schematic file identifiers carry a sheet core; any other identifier, or null, gives
		/// null.
		/// </summary>
		public IDataCore Sheet(AbstractDataIdentifier identifier)
		{
			if (!(identifier is SchematicFileIdentifier))
			{
				return null;
			}
			return (identifier as SchematicFileIdentifier).Core as IDataCore;
		}

		/// <summary>
		/// A sheet matches on its exact document path, on the object key when sheet_path parses as
		/// a local header, or on its document name. The first sheet in Sheets order to match wins,
		/// and null means no match.
		/// </summary>
		public IDataCore Sheet(string sheet_path)
		{
			ObjectKey pathKey = null;
			Header header = Header.Create(sheet_path);
			// Non-local or unparsable paths leave pathKey null, so only the two string comparisons
			// can match.
			if (header != null && header.Spatial == Header.Spatials.local)
			{
				pathKey = ObjectKey.Create(header);
			}
			foreach (IDataCore sheet in Sheets)
			{
				ObjectKey sheetKey = ObjectKey.Create(sheet.DocumentPath);
				if (sheet_path == sheet.DocumentPath)
				{
					return sheet;
				}
				if (pathKey != null && pathKey.Equals(sheetKey))
				{
					return sheet;
				}
				if (sheet.DocumentName == sheet_path)
				{
					return sheet;
				}
			}
			return null;
		}

		// Another generation's copy of SheetsExcludingDeviceBlocks/Sheets/PCBs/Panels (one project window per sheet kind);
		// ProjectManager.LibrariesNetsAndReset.cs declares them and each project kind implements them, so this copy stays as a comment.
//		/// <summary>
//		/// The schematic window always comes first, then the sheet-block sheets. The window is
//		/// assumed to implement the service interface.
//		/// </summary>
//		public IEnumerable<IDataCore> SheetsExcludingDeviceBlocks
//		{
//			get
//			{
//				IRenranoService window = renranoWindow as IRenranoService;
//				yield return window.SchematicWindow;
//				foreach (IProject sheet in window.SheetBlockWindow.Sheets)
//				{
//					yield return sheet;
//				}
//			}
//		}
//
//		/// <summary>
//		/// Lazily adds device-block sheets after the others, so each enumeration reflects the
//		/// windows' current contents.
//		/// </summary>
//		public IEnumerable<IDataCore> Sheets
//		{
//			get
//			{
//				IRenranoService window = renranoWindow as IRenranoService;
//				foreach (IDataCore item in SheetsExcludingDeviceBlocks)
//				{
//					yield return item;
//				}
//				foreach (IDataCore item2 in window.DeviceBlockWindow.GetAllSheets())
//				{
//					yield return item2;
//				}
//			}
//		}
//
//		/// <summary>
//		/// Filters by interface, so a core that is both a board and a panel appears in both lists.
//		/// </summary>
//		public IEnumerable<IPCBDataCore> PCBs
//		{
//			get
//			{
//				foreach (IDataCore sheet in Sheets)
//				{
//					if (sheet is IPCBDataCore value)
//					{
//						yield return value;
//					}
//				}
//			}
//		}
//
//		public IEnumerable<IPanelDataCore> Panels
//		{
//			get
//			{
//				foreach (IDataCore sheet in Sheets)
//				{
//					if (sheet is IPanelDataCore value)
//					{
//						yield return value;
//					}
//				}
//			}
//		}

		public IEnumerable<string> Files
		{
			// Yields lazily the fixed path of each schematic file identifier in the project, in
			// the order GetProjectIdentifiers returns them.
			get
			{
				foreach (FileIdentifier sheet in this.GetProjectIdentifiers<SchematicFileIdentifier>().Cast<FileIdentifier>())
				{
					yield return sheet.FixPath;
				}
			}
		}

		/// <summary>
		/// Backed by historyStore. Only this class can replace it.
		/// </summary>
		public History History
		{
			get
			{
				return historyStore;
			}
			private set
			{
				historyStore = value;
			}
		}

		/// <summary>
		/// The same object as History, exposed through the string-keyed caretaker interface.
		/// </summary>
		public ICatetaker<string> Catetaker => History;

		/// <summary>
		/// True when any sheet's document name or document path equals sheet_path exactly.
		/// </summary>
		public bool ContainsSheet(string folder_name, string sheet_path)
		{
			foreach (IDataCore sheet in Sheets)
			{
				if (sheet.DocumentName == sheet_path)
				{
					return true;
				}
				if (sheet.DocumentPath == sheet_path)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Adds a board whose content is a copy of core; pcb_path must be empty or the call throws
		/// before anything changes. The new identifier is marked dirty and carries modified_at as
		/// its header time.
		/// </summary>
		public string AddPCBAs(string pcb_path, string save_name, DateTime modified_at, IPCBDataCore core, Action<IPCBDataCoreInfo> edit_action = null)
		{
			if (!pcb_path.IsEmpty())
			{
				throw new Renrano.Utility.InvalidOperationException();
			}
			string uniqeName = GetUniqeName(save_name);
			PCBFileIdentifier newIdentifier = new PCBFileIdentifier
			{
				Name = uniqeName,
				FixName = uniqeName,
				ParentProject = Project
			};
			// FixPath mirrors the header path, which is also what the method returns.
			newIdentifier.FixPath = newIdentifier.Header.Path;
			newIdentifier.Header.SharedModifiedAt = modified_at;
			newIdentifier.SharedIsDirty = true;
			// The core is cloned, and its data manager and environment are packed into a
			// ClonableEntity. The new identifier reads its content from that entity, so it shares
			// no objects with the source.
			IPCBDataCoreInfo coreCopy = core.Clone(false);
			ClonableEntity clonableEntity = new ClonableEntity();
			clonableEntity.AnyEntities.Add(coreCopy.DataManager);
			clonableEntity.AnyEntities.Add(coreCopy.Environment);
			newIdentifier.ReadFromEntity(clonableEntity);
			CreatePCBDataCore(newIdentifier);
			edit_action?.Invoke(newIdentifier.Core);
			if (core != null)
			{
				// The footprint-link and footprint-reload settings are deep-cloned onto the new
				// core, so changing them on one board leaves the other as it was.
				LinkFootPrintSettingModel linkFootPrintSettingModel = core.Environment.SafetyGetModel<LinkFootPrintSettingModel>(SettingModelKey.SettingModelLinkFootPrint);
				(newIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelLinkFootPrint] = linkFootPrintSettingModel.DeepClone();
				ReloadFootprintSettingModel reloadFootprintSettingModel = core.Environment.SafetyGetModel<ReloadFootprintSettingModel>(SettingModelKey.SettingModelReloadFootprint);
				(newIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelReloadFootprint] = reloadFootprintSettingModel.DeepClone();
			}
			// The identifier is added before AddSheetFile runs, and removed again if that throws,
			// so a failed registration leaves the project as it was.
			Project.InnerIdentifiers.Add(newIdentifier);
			if (this is ICpmProjectManager cpmProjectManager)
			{
				try
				{
					cpmProjectManager.AddSheetFile(newIdentifier);
				}
				catch
				{
					Project.InnerIdentifiers.Remove(newIdentifier);
					throw;
				}
			}
			else
			{
				// Without CPM registration, the project is marked updated here instead.
				Project.IsUpdated = true;
			}
			// Updates the UI and raises the edit event only after the add has succeeded.
			_ui_touch_identifier(newIdentifier);
			RaiseProjectEditedEvent();
			return newIdentifier.FixPath;
		}

		/// <summary>
		/// Creates an empty board when the path is empty; otherwise copies the board at that path
		/// from the open project holding it. Returns the new fixed path, or null when there is no
		/// project, when the path names an existing disk file, or on a non-Renrano error, which is
		/// only logged.
		/// </summary>
		public string AddPCBAs(string path, string save_name, bool refresh_id, Action<IPCBDataCoreInfo> edit_action = null)
		{
			if (Project == null)
			{
				return null;
			}
			// Renrano exceptions reach the caller, while any other failure is logged and gives
			// null.
			try
			{
				FileIdentifier fileIdentifier = null;
				if (path.IsEmpty())
				{
					// An empty path creates a blank board under a unique name.
					string uniqeName = GetUniqeName(save_name);
					PCBFileIdentifier newIdentifier = new PCBFileIdentifier
					{
						Name = uniqeName,
						FixName = uniqeName,
						ParentProject = Project
					};
					newIdentifier.FixPath = newIdentifier.Header.Path;
					CreatePCBDataCore(newIdentifier);
					edit_action?.Invoke(newIdentifier.Core);
					fileIdentifier = newIdentifier;
				}
				else
				{
					if (File.Exists(path))
					{
						return null;
					}
					ClonableEntity clonableEntity = null;
					Header_projects header_projects = null;
					// The source board must be open in some project window; otherwise the node is
					// treated as gone.
					IProjectManager projectManager = renranoWindow?.FindProject(path);
					if (projectManager == null)
					{
						throw new ProjectNodeHasGoneAwayException();
					}
					PCBFileIdentifier sourceIdentifier = projectManager.GetIdentifier(path) as PCBFileIdentifier;
					if (sourceIdentifier == null)
					{
						throw new ProjectNodeHasGoneAwayException();
					}
					header_projects = Header.Create(sourceIdentifier.FixPath, sourceIdentifier.Name).ToProjectNode();
					ClonableEntity sourceEntity = new ClonableEntity();
					// The source is serialized into a fresh entity, which is then cloned, so the
					// copy does not share state with the open source board.
					sourceIdentifier.OnCreated();
					sourceIdentifier.WriteFromEntity(sourceEntity);
					clonableEntity = sourceEntity.Clone() as ClonableEntity;
					_ = sourceIdentifier.Core.IsDirty;
					if (clonableEntity == null || header_projects == null)
					{
						throw new InvalidObjectException(ResourceStrings.GetResourceString(47594).F(string.Empty, path));
					}
					// save_name overrides the source board's name; null keeps it.
					string copyName = save_name ?? header_projects.Name;
					PCBFileIdentifier copyIdentifier = new PCBFileIdentifier
					{
						Name = copyName,
						FixName = copyName,
						ParentProject = Project
					};
					DataDictionary.UseHightPerformanceCollection(clonableEntity);
					copyIdentifier.ReadFromEntity(clonableEntity);
					// Without refresh_id the copy keeps the source SubID, so an ID already in this
					// project raises a conflict. The node header is then created under this
					// project's bone with that SubID, which gives the copy its path and ID.
					if (!refresh_id)
					{
						if (ContainsID(header_projects.SubID))
						{
							throw new ConflictException();
						}
						Header_projects projectBoneHeader = Header.Create(Project.FixPath).ToProjectBone();
						if (projectBoneHeader == null)
						{
							throw new InvalidObjectException(ResourceStrings.GetResourceString(47587).F(Project.FixPath));
						}
						Header_project_nodes header = projectBoneHeader.CreateNodes(header_projects.SubID);
						copyIdentifier.Header.Path = header.Path;
						copyIdentifier.Header.ID = header.SubID;
						copyIdentifier.Name = (copyIdentifier.FixName = GetUniqeName(copyIdentifier.Name));
					}
					else
					{
						// With refresh_id only the name is made unique here.
						copyIdentifier.Name = (copyIdentifier.FixName = GetUniqeName(copyIdentifier.Name));
					}
					copyIdentifier.FixPath = copyIdentifier.Header.Path;
					// The core is cleared so that the one created next belongs to the copy.
					copyIdentifier.Core = null;
					CreatePCBDataCore(copyIdentifier);
					edit_action?.Invoke(copyIdentifier.Core);
					// As in the other overload, the footprint-link and reload settings are
					// deep-cloned from the source core.
					if (sourceIdentifier?.Core != null)
					{
						LinkFootPrintSettingModel linkFootPrintSettingModel = (sourceIdentifier.Core as IPCBDataCore).Environment.SafetyGetModel<LinkFootPrintSettingModel>(SettingModelKey.SettingModelLinkFootPrint);
						(copyIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelLinkFootPrint] = linkFootPrintSettingModel.DeepClone();
						ReloadFootprintSettingModel reloadFootprintSettingModel = (sourceIdentifier.Core as IPCBDataCore).Environment.SafetyGetModel<ReloadFootprintSettingModel>(SettingModelKey.SettingModelReloadFootprint);
						(copyIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelReloadFootprint] = reloadFootprintSettingModel.DeepClone();
					}
					fileIdentifier = copyIdentifier;
				}
				// Registration and rollback follow the other overload.
				Project.InnerIdentifiers.Add(fileIdentifier);
				if (this is ICpmProjectManager cpmProjectManager)
				{
					try
					{
						cpmProjectManager.AddSheetFile(fileIdentifier);
					}
					catch
					{
						Project.InnerIdentifiers.Remove(fileIdentifier);
						throw;
					}
				}
				else
				{
					// Without CPM, both the file and the project are flagged as updated.
					fileIdentifier.IsUpdated = true;
					Project.IsUpdated = true;
				}
				_ui_touch_identifier(fileIdentifier);
				RaiseProjectEditedEvent();
				return fileIdentifier.FixPath;
			}
			catch (Renrano.Utility.RenranoException)
			{
				throw;
			}
			catch (Exception ex)
			{
				// Logs the failure with the path and save name; the method then falls through to
				// return null.
				Logger.Default.Out(ResourceStrings.GetResourceString(47556), ex, path, save_name);
			}
			return null;
		}
	}
}
