/*
 * Removes or collects attribute names across the whole project: first over the objects stored in
 * the project database, which are found through a read-only SQLite search, loaded through IO,
 * edited and saved, then over the open documents (schematic sheets, PCBs, panels with their placed
 * PCBs, project libraries). It also lists the paths of objects the project uses, repairs corrupted
 * schematic net names and duplicated connection point IDs, fills in BOM and port-length defaults,
 * and sorts downloaded CPM files by type into a bundle. The shared state is the IO store and the
 * in-memory Sheets, PCBs, Panels and ProjectHasLibraries collections.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using static Renrano.Data.IO.SQLite;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog;
using Renrano.Converter.UL;
using Renrano.Utility.Converter;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.UI.Manager;
using FootPrint = Renrano.Data.PCB.FootPrint;
using Header = Renrano.Data.IO.Parts.Header;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using ConnectionPoint = Renrano.Data.ConnectionPoint;
using PortPin = Renrano.Data.PortPin;

namespace Renrano.UI.Manager
{
	public abstract partial class ProjectManager : IPanableToProjectCommand, IOblIfAttributeProvider, IGetableProjectNode, IProjectManager, IDisposable, IProjectManagerData, IGetableProjectName, IGetableProjectID, IProjectKeyProvider
	{
		#region **** CheckingMethods ****

		public bool RemoveAttributeValueFromAll(params string[] removes)
		{

			// Returns false only when no names are given; every other call returns true, whether
			// or not anything was removed.
			if (!removes.Any()) return false;

			// When IO is null no database is searched, and only the open documents below are
			// edited.
			SQLite readonlySQLite = IO?.CreateReadonlySQLite();

			if (readonlySQLite != null)
			{
				// The read-only connection is only used to enumerate the stored objects; loading
				// and saving go through IO, and the connection is disposed once the loop ends.
				using (readonlySQLite)
				{
					var objects = readonlySQLite.Search(Ops.all_objects).OfType<SQLite.SearchResult.Object>();

					foreach (var obj in objects)
					{
						var type = obj.Type;
						switch (type)
						{
							// A stored board object is loaded as an IOFootPrint. Subtypes other
							// than these three are skipped.
							case Header.SubTypes.Board:
                            {
								var ioFP = IO.LoadObjectIncludingForce<IOFootPrint>(obj.GetObjectKey());
								// The object is saved back only when RemoveAttributeValues reports
								// true, so stored objects that had none of the names are not
								// rewritten.
								if (ioFP?.FootPrint.RemoveAttributeValues(removes) == true)
								{
									ioFP.Save(IO);
								}
							} break;
							case Header.SubTypes.Parts:
							{
								var lib = IO.LoadObjectIncludingForce<Library>(obj.GetObjectKey());
								if (lib?.RemoveAttributeValues(removes) == true)
								{
									lib.Save(IO);
								}
							}break;
							case Header.SubTypes.symbols:
							{
								var sym = IO.LoadObjectIncludingForce<Symbol>(obj.GetObjectKey());
								if (sym?.RemoveAttributeValues(removes) == true)
								{
									sym.Save(IO);
								}
							}break;
						}

					}
				}
			}

			// From here on, objects already open in memory are edited in place; nothing below
			// calls Save.
			foreach (var symbol in GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>())
			{
				symbol.RemoveAttributeValues((IEnumerable<string>)removes);
				symbol.ParentLibrary?.RemoveAttributeValues((IEnumerable<string>)removes);
			}

            foreach (var dataCore in PCBs)
                foreach (FootPrint footPrint in dataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
                    footPrint.RemoveAttributeValues((IEnumerable<string>)removes);
            
			foreach (var dataCore in Panels)
			{
				foreach (FootPrint footPrint in dataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
					footPrint.RemoveAttributeValues((IEnumerable<string>) removes);

				// Every Panel object in each panel document has its core project path cleared,
				// whatever attributes it had.
				foreach (var panel in dataCore.DataManager.Objects.Panels.OfType<Panel>())
				{
					panel.CoreProjectPath = "";
				}

				// ObjectsInPanel may be null and then counts as empty; otherwise the footprints of
				// each PCB placed in the panel are stripped too.
				foreach (var pcbDataCoreInfo in ((IPanelDataCoreInfo)dataCore).ObjectsInPanel?.Values.Select(o => o.Core) ?? Enumerable.Empty<IPCBDataCoreInfo>())
				{
					foreach (FootPrint footPrint in pcbDataCoreInfo.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>())
						footPrint.RemoveAttributeValues((IEnumerable<string>) removes);					
				}
			}


            // Project libraries and the symbols they hold are edited as well.
            foreach (var projectHasLibrary in ProjectHasLibraries)
			{
				projectHasLibrary.Library.RemoveAttributeValues(removes);
				foreach (var symbol in projectHasLibrary.Symbols)
				{
					symbol.RemoveAttributeValues(removes);
				}
			}
			return true;
		}

		public string[] GetAttributesFromAll()
		{
			// The HashSet drops names that several sources report, so each name appears once in
			// the result.
			HashSet<string> names = new HashSet<string>();
			SQLite readonlySQLite = IO?.CreateReadonlySQLite();

			if (readonlySQLite != null)
			{
				using (readonlySQLite)
				{
					{
						var attributeNames = readonlySQLite.Search(Ops.all_library_attributes).OfType<SQLite.SearchResult.AttributeName>();
						foreach (var attribute in attributeNames)
						{
							names.Add(attribute.Name);
						}
					}

					var objects = readonlySQLite.Search(Ops.all_objects).OfType<SQLite.SearchResult.Object>();
					foreach (var obj in objects)
					{
						var type = obj.Type;
						switch (type)
						{
							case Header.SubTypes.Board:
							{
								var ioFP = IO.LoadObjectIncludingForce<IOFootPrint>(obj.GetObjectKey());
								if (ioFP != null)
								{
									names.AddRange(ioFP.FootPrint.GetAttributeNames());
								}
							} break;
							case Header.SubTypes.Parts:
							{
								var lib = IO.LoadObjectIncludingForce<Library>(obj.GetObjectKey());
								if (lib != null)
								{
									names.AddRange(lib.GetAttributeNames());
								}
							}break;
							case Header.SubTypes.symbols:
							{
								var sym = IO.LoadObjectIncludingForce<Symbol>(obj.GetObjectKey());
								if (sym != null)
								{
									names.AddRange(sym.GetAttributeNames());
								}
							}break;
						}

					}
				}
			}

			// A sheet symbol with a parent library contributes the library's attribute names; only
			// a symbol without one contributes its own.
			foreach (var symbol in GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>())
			{
				var lib = symbol.ParentLibrary;
				if (lib != null)
				{
					names.AddRange(lib.GetLibraryHasAttributeNames());
				}
				else
				{
					names.AddRange(symbol.GetSymbolHasAttributeNames());
				}
			}

			foreach (var dataCore in PCBs)
				names.AddRange(dataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().SelectMany(o => o.GetAttributeNames()));

			foreach (var dataCore in Panels)
			{
				names.AddRange(dataCore.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().SelectMany(o => o.GetAttributeNames()));

                foreach (var pcbDataCoreInfo in ((IPanelDataCoreInfo)dataCore).ObjectsInPanel?.Values.Select(o => o.Core) ?? Enumerable.Empty<IPCBDataCoreInfo>())
                {
                    names.AddRange(pcbDataCoreInfo.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().SelectMany(o => o.GetAttributeNames()));
                }
            }
            

			// The default string sort orders the result, e.g. {"Value", "Part"} comes back as
			// ["Part", "Value"].
			List<string> sortedNames = names.ToList();
            sortedNames.Sort();

			return sortedNames.ToArray();
		}

		#region **** Links\ ****

		/// <summary>
		/// This is an iterator: nothing runs until the caller enumerates it. Paths come back in
		/// this order: sheets, then each PCB followed by its footprints, then panels, then symbols.
		/// A path may appear more than once, for example when the same footprint is placed twice.
		/// </summary>
		public IEnumerable<string> GetPathOfAllObjectsInUseTheProject(bool is_contains_link)
		{
			// The SQLite object is disposed when enumeration finishes or the enumerator is
			// disposed.
			var sqlite = new SQLite();
			using (sqlite)
			{
				foreach (var sht in Sheets)
				{
					yield return sht.ProjectPath;
				}

				foreach (var pcb in PCBs)
				{
					yield return pcb.ProjectPath;

					var footprints = pcb.DataManager.Objects.ObjectTypeObjects(PCBItemType.FootPrint).OfType<FootPrint>().ToArray();

					// (Another generation stored each object as a file under its model path; here the placed
					// footprint carries the path of the stored object it was placed from.)
					foreach (var fp in footprints)
					{
						yield return fp.Path;
					}
				}

                foreach (var pnl in Panels)
                {
                    yield return pnl.ProjectPath;
                }

				// The placed symbols (another generation's symbol cores with their reference and launch symbol
				// files) give the paths of the stored symbols; with is_contains_link the objects their libraries
				// link (gate symbols, assigned footprints) are added, as the extraction collects them.
				foreach (var (_, symbol) in _get_sorted_symbols_from_all_sheets())
				{
					yield return symbol.Path;
					// The library is looked up by the symbol's LibraryInstanceID, and links are
					// followed only when that lookup yields a Library.
					if (is_contains_link && GetLibrary(symbol.LibraryInstanceID) is Library library)
					{
						yield return library.Path;
						foreach (var gate in library.GetLibraryHasGates())
						{
							yield return gate.SymbolPath;
						}
						foreach (var afp in library.TopFootprints.AssignedFootprints.Concat(library.BottomFootprints.AssignedFootprints))
						{
							yield return (string)afp.Path;
						}
					}
				}
			}
		}
		

		#endregion

		#endregion

		public void FixCorruptedData(bool silent = false)
		{
			// Net names are repaired before connection point IDs are made unique.
			_fix_corrupted_net_name(silent);

			_fix_corrupted_connection_point();
		}

		#region **** FixCorruptMethods ****
		private void _fix_corrupted_net_name(bool silent)
		{

			var reset_nets = _check_corrupted_net_list();

			if (reset_nets.Any() == true)
			{
				// The list dialog is shown before any reset runs. In silent mode the resets run
				// without it.
				if (!silent)
				{
					_show_mesage_list(reset_nets);
				}

				foreach (var reset in reset_nets)
					reset.ExecuteResetNetName();
			}
		}

		private List<CorruptedNetItem> _check_corrupted_net_list()
		{
			// One net calculator serves all sheets, supplying both the defined-name mapping and
			// the candidate names.
			var netCalculator = this.GetNetCalculator(false);

			var reset_nets_list = new List<CorruptedNetItem>();

			foreach (var sheet in Sheets)
			{
				// Unique names already handed out on this sheet are collected here so that later
				// GetUniqeNetName calls on the same sheet pick different names. The list starts
				// empty again for each sheet.
				var search_net_names = new List<string>();

				var net_objects_dic = sheet.DataManager.Objects.UnsafeGetNetObjects();
				foreach (var net_objects in net_objects_dic)
				{
					var net_name = net_objects.Key;

					// A net whose name does not fit the unique schematic pattern is always queued
					// for renaming, as a DuplicateNetNameItem.
					if (!StringConverter.IsMatchUniqeNetNameSCH(net_name))
					{
						var obj = net_objects.Value;

						var correct_name = netCalculator.ToDefinedNetName(net_name);
						var unique_name = (sheet as IDataCoreInfo).GetUniqeNetName(search_net_names);

						reset_nets_list.Add(new DuplicateNetNameItem(this, sheet, obj, correct_name, unique_name));

						search_net_names.Add(unique_name);
					}
					else
					{
						// A well-formed name is checked only when the calculator lists candidates
						// for it; otherwise the net is left alone.
						if (netCalculator.DefinedNetCandidates.ContainsKey(net_name))
						{
							var obj = net_objects.Value;

							var candidates = netCalculator.DefinedNetCandidates[net_name];
							var correct_name = netCalculator.ToDefinedNetName(net_name);

							var symnetLabels = (from o in obj where o.ObjectType == ItemType.LabelItem || o.ObjectType == ItemType.PortPinItem || o.ObjectType == ItemType.PowerPinItem select o);
							var symnetPins = (from o in obj where o.ObjectType == ItemType.PinItem && !o.SharedVisible && o.SharedPinElectricType == ElectricType.PowerPin select o);

							// If the net has labels, port pins or power pins, it is flagged when
							// any of their names is not a candidate; e.g. net "VCC" with
							// candidates {"VCC"} and a label named "GND" is flagged.
							if (symnetLabels.Any())
							{
								if (symnetLabels.Where(m => !candidates.Contains(m.SharedNetLabelName)).Any())
								{
									var unique_name = (sheet as IDataCoreInfo).GetUniqeNetName(search_net_names);
									reset_nets_list.Add(new CorruptedPinNetItem(this, sheet, obj, correct_name, unique_name));

									search_net_names.Add(unique_name);
								}
							}
							else if (!symnetPins.Any() || symnetPins.Where(m => !candidates.Contains(m.SharedPinName)).Any())
							{
								var unique_name = (sheet as IDataCoreInfo).GetUniqeNetName(search_net_names);
								reset_nets_list.Add(new CorruptedPinNetItem(this, sheet, obj, correct_name, unique_name));

								search_net_names.Add(unique_name);
							}
						}
					}
				}
			}

			return reset_nets_list;

		}


		private static void _show_mesage_list(List<CorruptedNetItem> reset_net_list)
		{
			var alert = new MessageListDialog(Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.OkCancel, MessageCaptionType.Error)
			{
				TopMessage = LM.GetResource(LM.Message.VAR0191_PROJECT_NAME_TO_APPROVAL)
			};

			// Four columns, 100, 100, 200 and 200 wide; each row gets the item's messages, and
			// selecting the row runs its pan command.
			alert.ResetColumns();
			alert.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(48930)), 100d);
			alert.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(48919)), 100d);
			alert.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(48903)), 200d);
			alert.AddColumn(LM.GetResource(ResourceStrings.GetResourceString(49012)), 200d);

			foreach (var reset_net in reset_net_list)
				alert.AddMessage(new Renrano.Utility.Dialog.MessageListDialog.RowArgs() { CaptionType = MessageCaptionType.None, Messages = reset_net.GetMessageList(), SelectAction = reset_net.GetPanCommand() });

			alert.ShowDialog();
		}

		private void _fix_corrupted_connection_point()
		{
			// A single set covers all sheets, so an ID repeated on different sheets also counts as
			// a duplicate. The first connection point seen keeps its ID, and each later one gets a
			// new ID with its sheet marked dirty; e.g. if sheets A and B both use "X", only B's
			// copy changes.
			var idSet = new HashSet<string>();

			foreach (var sheet in Sheets)
			{
				foreach (var cp in sheet.DataManager.Objects.ConnectionPointIDs.Select(id => sheet.DataManager.Objects[id]).Select(o => o as ConnectionPoint).Where(cp => cp != null))
				{
					if (idSet.Add(cp.InstanceID) == false)
					{
						cp.InstanceID = AbstractHeader.GenerateNewId();
                        ((IDataCoreInfo)sheet).IsDirty = true;
                    }
				}
			}
		}
		#endregion
		
		public string GetProjectName()
		{
			// Drops any directory and the extension, e.g. "Demo.x" gives "Demo".
			return Path.GetFileNameWithoutExtension(ProjectName);
		}

		public string GetProjectPath()
		{
			return ProjectPath;
		}

		#region **** GetNodeData ****
		public string GetProjectID() => Project.Header.ID;
		#endregion
		
		#region **** OutputBOM ****
		private static void _adjust_output_bom(IEnumerable<ILibrary> libraries)
		{
			// bool.ToString gives "True", so libraries missing the OutputBom attribute get "True".
			var true_str = true.ToString();

			foreach( var library in libraries )
			{
				// Only a missing attribute (null) is filled in; an existing value, including
				// "False", is kept.
				if( library.GetAttribute(DefinitionedAttribute.OutputBom.ToString()) == null )
				{
					library.SetAttribute(DefinitionedAttribute.OutputBom.ToString(), true_str, null);
				}
			}
		}

        private static void _adjust_port_length(DataCore new_data_core)
        {
            // Only ports whose length is 0 are updated. ToArray takes a snapshot of them before
            // UpdatePortLength runs.
            var ports = new_data_core.DataManager.Objects.GetObjects<PortPin>().Where(port => port.PortLength == 0).ToArray();

            for (var i = 0; i < ports.Length; i++) ports[i].UpdatePortLength();
        }
		#endregion


		public ICpmFile[] CreateCpmFiles(ICpmProjectId cpm_cad_project_id = null)
		{
			return _create_cpm_files_by_project(cpm_cad_project_id);
		}

		private ICpmFile[] _create_cpm_files_by_project(ICpmProjectId cpm_cad_project_id = null)
		{
			var cpm_files = new CpmFileBundle();
			cpm_files.owner = this;

			var cpm_io = Renrano.Data.IO.Project.CpmIO as ProjectCpmIO;

			// All slots start as null, so without a project id the bundle enumerates with nothing
			// downloaded.
			cpm_files.current = null;
			cpm_files.fourthFile = null;
			cpm_files.firstFiles = null;
			cpm_files.secondFiles = null;
			cpm_files.thirdFiles = null;

			if (cpm_cad_project_id != null)
			{
				var downloaded_files = cpm_io.DownloadFile(cpm_cad_project_id);

				// Only the first project file and the first settings file are kept; every
				// schematic, PCB and panel file is kept.
				cpm_files.current = downloaded_files.Where(f => f.Info.FileId.Type == CpmFileType.CpmFileTypeProjectFile).FirstOrDefault();
				cpm_files.fourthFile = downloaded_files.Where(f => f.Info.FileId.Type == CpmFileType.CpmFileTypeSettingsFile).FirstOrDefault();
				cpm_files.firstFiles = downloaded_files.Where(f => f.Info.FileId.Type == CpmFileType.CpmFileTypeSchematicsFile).ToArray();
				cpm_files.secondFiles = downloaded_files.Where(f => f.Info.FileId.Type == CpmFileType.CpmFileTypePcbFile).ToArray();
				cpm_files.thirdFiles = downloaded_files.Where(f => f.Info.FileId.Type == CpmFileType.CpmFileTypePanelFile).ToArray();
			}

			return cpm_files.EnumerateCpmFiles().ToArray();
		}
    }
}
