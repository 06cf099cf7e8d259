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
		/// Applies the user's choices from a project diff. Additions run first, then deletions,
		/// edits, environment items and finally the folder layout. The result is null-free: false
		/// when there is no other copy or the option is not a diff view model, true once applied.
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
				foreach (AddItem item in diff.Diffs.OfType<AddItem>())
				{
					if (item.UseTheirs == true)
					{
						// A node missing from their copy is skipped rather than treated as an
						// error.
						ProjectNode at_id = theirs.GetNodeAtID(item.NodeID);
						if (at_id == null)
						{
							continue;
						}
						AbstractDataIdentifier abstractDataIdentifier = AbstractDataIdentifier.Create(at_id);
						Helper.Change(this, null, abstractDataIdentifier);
					}
				}
				foreach (DelItem item2 in diff.Diffs.OfType<DelItem>())
				{
					if (item2.UseTheirs != true)
					{
						continue;
					}
					AbstractDataIdentifier identifierAtID = Project.GetIdentifierAtID(item2.NodeID);
					if (identifierAtID == null)
					{
						continue;
					}
					Helper.Change(this, identifierAtID, null);
				}
				foreach (EditItem item3 in diff.Diffs.OfType<EditItem>())
				{
					// Null means undecided and changes nothing; false keeps ours; true replaces
					// ours with theirs.
					if (item3.UseTheirs.HasValue)
					{
						ProjectNode at_id2 = theirs.GetNodeAtID(item3.NodeID);
						AbstractDataIdentifier identifierAtID2 = Project.GetIdentifierAtID(item3.NodeID);
						if (item3.UseTheirs == true)
						{
							AbstractDataIdentifier abstractDataIdentifier2 = AbstractDataIdentifier.Create(at_id2);
							Helper.Change(this, identifierAtID2, abstractDataIdentifier2);
						}
						else if (identifierAtID2.Header is ProjectNode projectNode)
						{
							projectNode.TouchedAt = at_id2.ModifiedAt;
						}
					}
				}
				// Each environment section is replaced only when both copies hold one of that
				// type; a missing side leaves ours as it is.
				foreach (ProjectEnvItem item4 in diff.Diffs.OfType<ProjectEnvItem>())
				{
					if (item4.UseTheirs != true)
					{
						continue;
					}
					ProjectNode projectNode2 = theirs.GetNodesAtType(typeof(ProjectEnvironment).FullName).FirstOrDefault();
					ProjectNode projectNode3 = theirs.GetNodesAtType(typeof(SchematicEnvironment).FullName).FirstOrDefault();
					ProjectNode projectNode4 = theirs.GetNodesAtType(typeof(ErrorDataDictionary).FullName).FirstOrDefault();
					ProjectNode projectNode5 = theirs.GetNodesAtType(typeof(DrarizoEnvironment).FullName).FirstOrDefault();
					ProjectNode projectNode6 = theirs.GetNodesAtType(typeof(ElefabEnvironment).FullName).FirstOrDefault();
					ProjectNode projectNode7 = theirs.GetNodesAtType(typeof(ProjectAttributesEnvironment).FullName).FirstOrDefault();
					AbstractDataIdentifier abstractDataIdentifier3 = Project.GetSettingIdentifier(typeof(ProjectEnvironment).FullName);
					AbstractDataIdentifier abstractDataIdentifier4 = Project.GetSettingIdentifier(typeof(SchematicEnvironment).FullName);
					AbstractDataIdentifier abstractDataIdentifier5 = Project.GetSettingIdentifier(typeof(ErrorDataDictionary).FullName);
					AbstractDataIdentifier abstractDataIdentifier6 = Project.GetSettingIdentifier(typeof(DrarizoEnvironment).FullName);
					AbstractDataIdentifier abstractDataIdentifier7 = Project.GetSettingIdentifier(typeof(ElefabEnvironment).FullName);
					AbstractDataIdentifier abstractDataIdentifier8 = Project.GetSettingIdentifier(typeof(ProjectAttributesEnvironment).FullName);
					AbstractDataIdentifier id = AbstractDataIdentifier.Create(projectNode2);
					AbstractDataIdentifier id2 = AbstractDataIdentifier.Create(projectNode3);
					AbstractDataIdentifier id3 = AbstractDataIdentifier.Create(projectNode4);
					AbstractDataIdentifier id4 = AbstractDataIdentifier.Create(projectNode5);
					AbstractDataIdentifier id5 = AbstractDataIdentifier.Create(projectNode6);
					AbstractDataIdentifier id6 = AbstractDataIdentifier.Create(projectNode7);
					if (abstractDataIdentifier3 != null && id != null)
					{
						Helper.Change(this, abstractDataIdentifier3, id);
					}
					if (abstractDataIdentifier4 != null && id2 != null)
					{
						Helper.Change(this, abstractDataIdentifier4, id2);
					}
					if (abstractDataIdentifier5 != null && id3 != null)
					{
						Helper.Change(this, abstractDataIdentifier5, id3);
					}
					if (abstractDataIdentifier6 != null && id4 != null)
					{
						Helper.Change(this, abstractDataIdentifier6, id4);
					}
					if (abstractDataIdentifier7 != null && id5 != null)
					{
						Helper.Change(this, abstractDataIdentifier7, id5);
					}
					if (abstractDataIdentifier8 != null && id6 != null)
					{
						Helper.Change(this, abstractDataIdentifier8, id6);
					}
				}
				// Maps each folder's node SubID to its identifier so the tree walk below can find
				// folders by node ID after the top-level list is cleared.
				Dictionary<string, AbstractDataIdentifier> dictionary = new Dictionary<string, AbstractDataIdentifier>();
				foreach (AbstractDataIdentifier item5 in Project.GetIdentifiers().Type2s<FolderIdentifier, AbstractDataIdentifier>())
				{
					Header_projects projectNode8 = Header.Create(item5.FixPath).ToProjectNode();
					if (projectNode8 != null)
					{
						dictionary[projectNode8.SubID] = item5;
					}
				}
				// The top-level list is rebuilt from the merged tree below, so any identifier not
				// placed there is dropped from the top level; the map above must be filled before
				// this clear.
				Project.InnerIdentifiers.Clear();
				// Each pair is (parent, child). A child whose ID is not a known folder is skipped.
				// A child under the project root goes to the top level; otherwise it joins its
				// parent folder's shared inner list, so the parent's ID must be in the map.
				foreach (Pair<TreeViewItemModel, TreeViewItemModel> allObjectsParentSet in diff.Project.GetAllObjectsParentSet())
				{
					ProjectNodeBase projectNodeBase = (ProjectNodeBase)allObjectsParentSet.Type2;
					if (!dictionary.ContainsKey(projectNodeBase.ID))
					{
						continue;
					}
					AbstractDataIdentifier abstractDataIdentifier9 = dictionary[projectNodeBase.ID];
					// The name shown in the diff tree wins over the stored one.
					abstractDataIdentifier9.Name = projectNodeBase.Name;
					ProjectNodeBase projectNodeBase2 = allObjectsParentSet.Type1 as ProjectNodeBase;
					if (projectNodeBase2 is AbstractProjectNode)
					{
						Project.InnerIdentifiers.Add(abstractDataIdentifier9);
					}
					else
					{
						dictionary[projectNodeBase2.ID].SharedInnerIndentifiers.Add(abstractDataIdentifier9);
					}
				}
				// The merge counts as complete only when every diff item has a choice. A single
				// undecided item leaves the project's touch time unchanged.
				bool flag = false;
				foreach (DiffItemBase item6 in diff.Diffs.Tap())
				{
					flag |= !item6.UseTheirs.HasValue;
				}
				if (!flag && Project.Header is ProjectBone projectBone)
				{
					projectBone.TouchedAt = theirs.ModifiedAt;
				}
				projectDiff = diff;
				((IRenranoService)renranoWindow)?.ProjectWindow.Refresh();
				((IRenranoService)renranoWindow)?.RuleCheckResultWindow.Refresh(false);
				((IRenranoService)renranoWindow)?.PCBDirectionWindow.Refresh();
				return true;
			}
			return false;
		}

		public IDataCore Sheet(AbstractDataIdentifier identifier)
		{
			if (!(identifier is SchematicFileIdentifier))
			{
				return null;
			}
			return (identifier as SchematicFileIdentifier).Core as IDataCore;
		}

		/// <summary>
		/// Matches on exact document path, on an object key (only when the path parses with write
		/// spatial), or on document name, in that order per sheet. The first sheet matching any of
		/// them wins.
		/// </summary>
		public IDataCore Sheet(string sheet_path)
		{
			ObjectKey objectKey = null;
			Header header = Header.Create(sheet_path);
			if (header != null && header.Spatial == Header.Spatials.local)
			{
				objectKey = ObjectKey.Create(header);
			}
			foreach (IDataCore sheet3 in Sheets)
			{
				ObjectKey objectKey3 = ObjectKey.Create(sheet3.DocumentPath);
				if (sheet_path == sheet3.DocumentPath)
				{
					return sheet3;
				}
				if (objectKey != null && objectKey.Equals(objectKey3))
				{
					return sheet3;
				}
				if (sheet3.DocumentName == sheet_path)
				{
					return sheet3;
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
			get
			{
				foreach (FileIdentifier sheet in this.GetProjectIdentifiers<SchematicFileIdentifier>().Cast<FileIdentifier>())
				{
					yield return sheet.FixPath;
				}
			}
		}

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

		public ICatetaker<string> Catetaker => History;

		/// <summary>
		/// The folder name takes no part in the match; only name or path is compared.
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
		/// Adds a board cloned from a loaded core. Only an empty path is accepted; anything else
		/// throws. The new file is marked dirty and dated with the given time so it is saved as new
		/// content.
		/// </summary>
		public string AddPCBAs(string pcb_path, string save_name, DateTime modified_at, IPCBDataCore core, Action<IPCBDataCoreInfo> edit_action = null)
		{
			if (!pcb_path.IsEmpty())
			{
				throw new Renrano.Utility.InvalidOperationException();
			}
			string uniqeName = GetUniqeName(save_name);
			PCBFileIdentifier pCBFileIdentifier = new PCBFileIdentifier
			{
				Name = uniqeName,
				FixName = uniqeName,
				ParentProject = Project
			};
			pCBFileIdentifier.FixPath = pCBFileIdentifier.Header.Path;
			pCBFileIdentifier.Header.SharedModifiedAt = modified_at;
			pCBFileIdentifier.SharedIsDirty = true;
			// The clone's data manager and environment form the entity the new identifier reads
			// from.
			IPCBDataCoreInfo iPCBDataCoreInfo = core.Clone(false);
			ClonableEntity clonableEntity = new ClonableEntity();
			clonableEntity.AnyEntities.Add(iPCBDataCoreInfo.DataManager);
			clonableEntity.AnyEntities.Add(iPCBDataCoreInfo.Environment);
			pCBFileIdentifier.ReadFromEntity(clonableEntity);
			CreatePCBDataCore(pCBFileIdentifier);
			edit_action?.Invoke(pCBFileIdentifier.Core);
			// Footprint link and reload settings are deep-cloned so that edits in the new board do
			// not reach the source core.
			if (core != null)
			{
				LinkFootPrintSettingModel linkFootPrintSettingModel = core.Environment.SafetyGetModel<LinkFootPrintSettingModel>(SettingModelKey.SettingModelLinkFootPrint);
				(pCBFileIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelLinkFootPrint] = linkFootPrintSettingModel.DeepClone();
				ReloadFootprintSettingModel reloadFootprintSettingModel = core.Environment.SafetyGetModel<ReloadFootprintSettingModel>(SettingModelKey.SettingModelReloadFootprint);
				(pCBFileIdentifier.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelReloadFootprint] = reloadFootprintSettingModel.DeepClone();
			}
			// Added before the sheet file is registered so the registration sees it. On failure it
			// is removed again to keep the list and the store consistent.
			Project.InnerIdentifiers.Add(pCBFileIdentifier);
			if (this is ICpmProjectManager cpmProjectManager)
			{
				try
				{
					cpmProjectManager.AddSheetFile(pCBFileIdentifier);
				}
				catch
				{
					Project.InnerIdentifiers.Remove(pCBFileIdentifier);
					throw;
				}
			}
			else
			{
				Project.IsUpdated = true;
			}
			_ui_touch_identifier(pCBFileIdentifier);
			RaiseProjectEditedEvent();
			return pCBFileIdentifier.FixPath;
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
			try
			{
				FileIdentifier fileIdentifier = null;
				if (path.IsEmpty())
				{
					string uniqeName = GetUniqeName(save_name);
					PCBFileIdentifier pCBFileIdentifier = new PCBFileIdentifier
					{
						Name = uniqeName,
						FixName = uniqeName,
						ParentProject = Project
					};
					pCBFileIdentifier.FixPath = pCBFileIdentifier.Header.Path;
					CreatePCBDataCore(pCBFileIdentifier);
					edit_action?.Invoke(pCBFileIdentifier.Core);
					fileIdentifier = pCBFileIdentifier;
				}
				else
				{
					if (File.Exists(path))
					{
						return null;
					}
					ClonableEntity clonableEntity = null;
					Header_projects header_projects = null;
					IProjectManager projectManager = renranoWindow?.FindProject(path);
					if (projectManager == null)
					{
						// The source must still be open in some project and still be a board;
						// otherwise the node is treated as gone.
						throw new ProjectNodeHasGoneAwayException();
					}
					PCBFileIdentifier pCBFileIdentifier2 = projectManager.GetIdentifier(path) as PCBFileIdentifier;
					if (pCBFileIdentifier2 == null)
					{
						throw new ProjectNodeHasGoneAwayException();
					}
					header_projects = Header.Create(pCBFileIdentifier2.FixPath, pCBFileIdentifier2.Name).ToProjectNode();
					ClonableEntity clonableEntity2 = new ClonableEntity();
					// The source is prepared and written to an entity, and a clone of that entity
					// is read. The copy shares no objects with the source.
					pCBFileIdentifier2.OnCreated();
					pCBFileIdentifier2.WriteFromEntity(clonableEntity2);
					clonableEntity = clonableEntity2.Clone() as ClonableEntity;
					_ = pCBFileIdentifier2.Core.IsDirty;
					if (clonableEntity == null || header_projects == null)
					{
						throw new InvalidObjectException(ResourceStrings.GetResourceString(47594).F(string.Empty, path));
					}
					string text = save_name ?? header_projects.Name;
					PCBFileIdentifier pCBFileIdentifier3 = new PCBFileIdentifier
					{
						Name = text,
						FixName = text,
						ParentProject = Project
					};
					DataDictionary.UseHightPerformanceCollection(clonableEntity);
					pCBFileIdentifier3.ReadFromEntity(clonableEntity);
					// Without refreshing IDs, the copy keeps the source's node ID, so an ID
					// already in this project is a conflict. The node path is rebuilt under this
					// project's bone.
					if (!refresh_id)
					{
						if (ContainsID(header_projects.SubID))
						{
							throw new ConflictException();
						}
						Header_projects header_projects2 = Header.Create(Project.FixPath).ToProjectBone();
						if (header_projects2 == null)
						{
							throw new InvalidObjectException(ResourceStrings.GetResourceString(47587).F(Project.FixPath));
						}
						Header_project_nodes header = header_projects2.CreateNodes(header_projects.SubID);
						pCBFileIdentifier3.Header.Path = header.Path;
						pCBFileIdentifier3.Header.ID = header.SubID;
						// In both branches the name is made unique within this project.
						pCBFileIdentifier3.Name = (pCBFileIdentifier3.FixName = GetUniqeName(pCBFileIdentifier3.Name));
					}
					else
					{
						pCBFileIdentifier3.Name = (pCBFileIdentifier3.FixName = GetUniqeName(pCBFileIdentifier3.Name));
					}
					pCBFileIdentifier3.FixPath = pCBFileIdentifier3.Header.Path;
					// Clears any core carried over from reading, so a fresh core is built for the
					// new identifier.
					pCBFileIdentifier3.Core = null;
					CreatePCBDataCore(pCBFileIdentifier3);
					edit_action?.Invoke(pCBFileIdentifier3.Core);
					if (pCBFileIdentifier2?.Core != null)
					{
						LinkFootPrintSettingModel linkFootPrintSettingModel = (pCBFileIdentifier2.Core as IPCBDataCore).Environment.SafetyGetModel<LinkFootPrintSettingModel>(SettingModelKey.SettingModelLinkFootPrint);
						(pCBFileIdentifier3.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelLinkFootPrint] = linkFootPrintSettingModel.DeepClone();
						ReloadFootprintSettingModel reloadFootprintSettingModel = (pCBFileIdentifier2.Core as IPCBDataCore).Environment.SafetyGetModel<ReloadFootprintSettingModel>(SettingModelKey.SettingModelReloadFootprint);
						(pCBFileIdentifier3.Core as IPCBDataCore).Environment.SettingModels[SettingModelKey.SettingModelReloadFootprint] = reloadFootprintSettingModel.DeepClone();
					}
					fileIdentifier = pCBFileIdentifier3;
				}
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
					// Without the sheet-file registration, the dirty flags are what get the new
					// file saved.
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
				Logger.Default.Out(ResourceStrings.GetResourceString(47556), ex, path, save_name);
			}
			return null;
		}
	}
}
