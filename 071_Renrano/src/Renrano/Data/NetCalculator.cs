/*
 * Builds one net map for a whole schematic project, including nested device blocks, and answers
 * net, part and reference queries and netlist exports from it. A factory runs the private
 * constructor, which numbers every connection point, and then fills the cached fields: MakeCache
 * computes parts, symbols, defined names and nets, while MakeCacheLibrary collects only parts and
 * symbols. Raw net names go through DefinedNetMap, so objects from different sheets that share a
 * defined name end up in one list of _nets. The export methods set the two filter flags that
 * FillterFunc reads and re-sort the cached lists in place. They then run the nested
 * NetErrorChecker and, if it reports errors, append them and return null instead of filling a
 * Netlist. The nested lookup classes map references to sheet names, pin names and component names.
 */
using Renrano.Data.Interface;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using Renrano.Resources.Properties;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data
{
    // Inside Renrano.Data the name Resources is the namespace Renrano.Resources; the texts are in its Properties class.
    using Resources = Renrano.Resources.Properties.Resources;
	/// <summary>
	/// ネットリストを計算するクラス
	/// </summary>
	public class NetCalculator : INetLibraryCalculator, IRuleCheckDataSource
	{
		#region 大事なタイプ

		/// <summary>
		/// Maps a raw net name to its defined name. ToDefinedName returns a name that has no entry
		/// unchanged, so callers can normalise any name without checking first. Example with {"N1"
		/// -&gt; "VCC"}: "N1" gives "VCC", "N2" gives "N2", and null gives null.
		/// </summary>
		internal class DefinedNetMap : Dictionary<string, string>
		{
			internal string ToDefinedName(string a)
			{
				// The early return is needed because Dictionary.ContainsKey throws
				// ArgumentNullException for a null key.
				if (a == null)
				{
					return null;
				}

				if (!ContainsKey(a))
				{
					return a;
				}

				return this[a];
			}
		}

		/// <summary>
		/// ネットリスト計算の元となったプロジェクト
		/// </summary>
		IProjectManagerData _project;

		/// <summary>
		/// パーツ群
		/// </summary>
		List<AbstractData> _parts = new List<AbstractData>();

		/// <summary>
		/// ネット群
		/// </summary>
		Dictionary<string, List<AbstractData>> _nets = new Dictionary<string, List<AbstractData>>();

		/// <summary>
		/// 回路図上に表示されている重複無しのSymbol（Gate）を格納
		/// </summary>
		List<Symbol> _all_symbols = new List<Symbol>();

		/// <summary>
		/// Every object that MakeCache appends to a net list, including inner device pins and
		/// connection points. GetConnectionPoints reads from it. MakeCacheLibrary never fills it,
		/// so it stays empty for library-only calculators.
		/// </summary>
		List<AbstractData> _all_pins = new List<AbstractData>();

		/// <summary>
		/// 定義済みネット名
		/// </summary>
		DefinedNetMap _defined_nets = new DefinedNetMap();

		/// <summary>
		/// 同名のネットの名前候補
		/// </summary>
		Dictionary<string, List<string>> _defined_net_candidates = new Dictionary<string, List<string>>();

		/// <summary>
		/// FillterFunc reads this flag. CreateNetlist sets it to true and CreateNetlistForSpice
		/// sets it to false, so the filtered queries return different results depending on which
		/// export ran last on this instance.
		/// </summary>
		bool _filter_netlist_export = false;
		/// <summary>
		/// ネットリストエクスポートフィルターON/OFF
		/// </summary>
		public bool FillterExportNetlist
		{
			get
			{
				return _filter_netlist_export;
			}

			set
			{
				_filter_netlist_export = value;
			}
		}

		/// <summary>
		/// Both exports set this to false. While both flags are false, FillterFunc accepts every
		/// object.
		/// </summary>
		bool _filter_bom_export = false;
		/// <summary>
		/// BOMエクスポートフィルターON/OFF
		/// </summary>
		public bool FillterExportBom
		{
			get
			{
				return _filter_bom_export;
			}

			set
			{
				_filter_bom_export = value;
			}
		}
		
		/// <summary>
		/// ネットのディクショナリ
		/// </summary>
		public Dictionary<string, List<AbstractData>> Nets => _nets;

		/// <summary>
		/// ネットリスト計算の元となったプロジェクト
		/// </summary>
		public IProjectManagerData Project => _project;

		/// <summary>
		/// Exposes the live map typed as a plain Dictionary, so writes through it change what
		/// ToDefinedNetName and the error checks see.
		/// </summary>
		public Dictionary<string,string> DefinedNets => _defined_nets;

		/// <summary>
		/// For each net name, holds the candidate list taken from Type2 of the map builder's
		/// result. Only MakeCache fills it.
		/// </summary>
		public Dictionary<string, List<string>> DefinedNetCandidates => _defined_net_candidates;

		#endregion

		#region メソッド群

		/// <summary>
		/// 計算結果を保持するプロジェクトを指定してインスタンスを作成
		/// </summary>
		/// <param name="project"></param>
		NetCalculator(IProjectManagerData project)
		{
			// The constructor is private, so instances come only from the two static factories,
			// which fill the caches right after construction.
			_project = project;
			_filter_netlist_export = false;
			_filter_bom_export = false;

			// Gives each connection point in every sheet a new Reference "CONNECTIONPOINT1",
			// "CONNECTIONPOINT2", and so on, counting across sheets in enumeration order and
			// starting again at 1 for each new calculator. Example: sheets with 2 and 1 points
			// give CONNECTIONPOINT1, 2 and 3. The exports use these references as component keys
			// and sheet-lookup keys.
			int count = 1;
			foreach (IDataCoreInfo core in project.Sheets())
			{
				foreach (int obj_id in core.DataManager.Objects.ConnectionPointIDs)
				{
					ConnectionPoint cp = core.DataManager.Objects[obj_id] as ConnectionPoint;
					cp.Reference = "CONNECTIONPOINT" + (count++);
				}
			}
		}

		/// <summary>
		/// Netの計算を開始する
		/// </summary>
		/// <param name="project"></param>
		public static NetCalculator CreateNetCalculator(IProjectManagerData project,INetCalculatorHasGOD god)
		{
			// Full build: the constructor numbers the connection points, then MakeCache computes
			// parts, defined names and nets.
			NetCalculator NC = new NetCalculator(project);
			NC.MakeCache(god);

			return NC;
		}

		/// <summary>
		/// 回路図削除、Undo/Redoの一部でのキャッシュ作成に使用
		/// </summary>
		/// <param name="project"></param>
		/// <returns></returns>
		public static INetLibraryCalculator CreateNetLibraryCalculator(IProjectManagerData project,INetCalculatorHasGOD god)
		{
			// Lighter build used for schematic deletion and some undo/redo steps. It collects
			// parts and symbols but no nets, so net queries on the result yield nothing.
			NetCalculator NC = new NetCalculator(project);
			NC.MakeCacheLibrary(god);

			return NC;
		}
		#endregion


		/// <summary>
		/// ライブラリ用Net計算処理、ネットを計算しない処理のみ
		/// </summary>
		public void MakeCacheLibrary(INetCalculatorHasGOD god)
		{
			// Disposing the object from CreateSection_Bench at the end of the using block closes
			// the timing section even if an exception is thrown.
			using (Renrano.Utility.Debug.PerformanceChecker.CreateSection_Bench("MakeCacheLibrary"))
			{
				// Resets only parts and symbols. _nets and _defined_nets keep their
				// constructor-time empty state.
				_parts = new List<AbstractData>();
				_all_symbols = new List<Symbol>();

				#region パーツの取得
				foreach (IDataCoreInfo core in _project.Sheets())
				{
					foreach (Symbol symbol in core.DataManager.Objects.GetObjects<Symbol>())
					{
						_all_symbols.Add(symbol);

						// A symbol with a ParentLibrary is represented in _parts by its library,
						// which is added after the loop. Only symbols without one become
						// standalone parts, which GetGhosts reports later.
						if (symbol.ParentLibrary == null)
						{
							_parts.Add(symbol);
						}
					}
				}

				_parts.AddRange(_project.Libraries);
				#endregion



				#region ネットの取得

				// Device blocks are added to _parts only in MergeDeviceBlocks mode. Otherwise
				// _parts holds sheet symbols and libraries only.
				if (god == INetCalculatorHasGOD.MergeDeviceBlocks)
				{
					foreach (IDataCoreInfo core in _project.SheetsExcludingDeviceBlocks())
					{
						// Copies the device IDs known to this sheet. The recursive overload adds
						// only device blocks whose DeviceID is in this list.
						List<string> all_device_guids = new List<string>();
						foreach (string reference in core.AllDeviceIDs)
						{
							all_device_guids.Add(reference);
						}


						SearcheConnectObjectFromDevices(all_device_guids, core,core.DataManager.Objects);
					}


				}
				#endregion
			}
		}

		/// <summary>
		/// Netの計算を開始する
		/// </summary>
		/// <param name="god"></param>
		void MakeCache(INetCalculatorHasGOD god)
		{
			using (Renrano.Utility.Debug.PerformanceChecker.CreateSection_Bench("MakeCache"))
			{
				// Every cache is replaced. The defined-name maps are not cleared here, but this
				// private method is called only from CreateNetCalculator, right after the
				// constructor's fresh field initialisers.
				_parts = new List<AbstractData>();
				_nets = new Dictionary<string, List<AbstractData>>();
				_all_symbols = new List<Symbol>();
				_all_pins = new List<AbstractData>();

				// Net-name duplicates are corrected first, so the name map and net lists built
				// below see the corrected names.
				_project.CorrectNetNameDuplicates();

				#region パーツの取得

				foreach (IDataCoreInfo core in _project.Sheets())
				{

					DataDictionary objects=core.DataManager.Objects;

					foreach (int symbol_id in objects.SymbolIDs)
					{
						Symbol symbol = objects[symbol_id] as Symbol;

						_all_symbols.Add(symbol);

						//PlacementSymbolで全体回路図化してるライブラリーは、Partsに含めない
						if(symbol.ParentLibrary == null)
						{
							_parts.Add(symbol);						
						}

					}
				}

				// Libraries go after all sheet symbols, and device blocks are appended later by
				// the merge walk. SortAllFailedToECO re-sorts the list by reference before a
				// netlist export.
				foreach (Library library in _project.Libraries)
				{
					_parts.Add(library);
				}
				#endregion

				// For each net name across the non-device sheets, the result's Type1 is the
				// defined name and Type2 is its candidate list.
				Dictionary<string, Renrano.Utility.Pair<string, List<string>>> defined_nets
					 = MercyCreatingNetMap(_project, _project.SheetsExcludingDeviceBlocks());
				// Must run before the net loop below, because ToDefinedName needs the filled
				// _defined_nets to merge nets across sheets.
				foreach (string net_name in defined_nets.Keys)
				{
					_defined_nets[net_name] = defined_nets[net_name].Type1;
					_defined_net_candidates[net_name]= defined_nets[net_name].Type2;
				}

				#region ネットの取得

				foreach (IDataCoreInfo core1 in _project.SheetsExcludingDeviceBlocks())
				{
					// Maps device ID to (net name inside that device -> list of (device core,
					// object)) for the current sheet's devices. The merge walk uses it both to
					// decide which blocks to process and to find each block's inner nets.
					Dictionary<string, Dictionary<string, List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>>>
						device_netnames_pinandcoreinfos
						= new Dictionary<string, Dictionary<string, List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>>>();

					foreach (string reference in core1.AllDeviceIDs)
					{
						IDeviceBlockDataCoreInfo device = core1.GetDevice(reference);
						device_netnames_pinandcoreinfos.Add(reference, new Dictionary<string, List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>>());

						foreach (string pin_id in device.DataManager.Objects.NetNames)
						{
							// The check keeps Dictionary.Add from throwing if NetNames lists the
							// same name twice. The list is still created for a name that returns
							// no objects.
							if (!(device_netnames_pinandcoreinfos[reference]).ContainsKey(pin_id))
							{
								device_netnames_pinandcoreinfos[reference].Add(pin_id,
									new List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>());
							}
							foreach (AbstractData pin in device.DataManager.Objects.GetObjectsFromNetName(pin_id))
							{
								(device_netnames_pinandcoreinfos[reference])[pin_id]
									.Add(new Renrano.Utility.Pair<IDataCoreInfo, AbstractData>(device, pin));
							}
						}
					}

					DataDictionary dictionary = core1.DataManager.Objects;
					// Each raw net name of this sheet is normalised, so nets with the same defined
					// name merge. Example: "N1" on sheet A mapped to "VCC" and "VCC" on sheet B
					// both append to _nets["VCC"].
					IDictionary<string, List<AbstractData>> net_objects = dictionary.UnsafeGetNetObjects();

					foreach (string net_devindnd in net_objects.Keys)
					{
						List<AbstractData> abstractdatas = net_objects[net_devindnd];
						string defind_name = _defined_nets.ToDefinedName(net_devindnd);

						if (!_nets.ContainsKey(defind_name))
						{
							_nets[defind_name] = new List<AbstractData>();
						}


						// Each object also goes into _all_pins, which GetConnectionPoints later
						// filters.
						_all_pins.AddRange(abstractdatas);
						_nets[defind_name].AddRange(abstractdatas);

					}
					// In MergeDeviceBlocks mode, a per-sheet copy of the map is passed to the
					// walk, which writes each rename to both the copy and _defined_nets. Later
					// sheets start their copy from _defined_nets, so they see earlier sheets'
					// renames as well.
					if (god == INetCalculatorHasGOD.MergeDeviceBlocks)
					{
						DefinedNetMap defined = new DefinedNetMap();

						foreach (string net_name in _defined_nets.Keys)
						{
							defined[net_name] = _defined_nets[net_name];
						}

						SearcheConnectObjectFromDevices(defined, device_netnames_pinandcoreinfos, core1, core1.DataManager.Objects);
					}
				}

				#endregion
			}
		}
		/// <summary>
		/// Used only by MakeCacheLibrary. It adds to _parts every device block, at any depth, whose
		/// DeviceID is listed, and recurses into that block's own objects. At every depth the outer
		/// core resolves device IDs through GetDevice.
		/// </summary>
		void SearcheConnectObjectFromDevices(List<string> part_referencecs, IDataCoreInfo core, DataDictionary dictionary)
		{
			foreach (int device_id in dictionary.DeviceBlockIDs)
			{
				DeviceBlock device_block = dictionary[device_id] as DeviceBlock;
				// A block that is not listed is skipped together with everything inside it.
				if (!part_referencecs.Contains(device_block.DeviceID))
				{
					continue;
				}

				_parts.Add(device_block);

				IDeviceBlockDataCoreInfo child_core = core.GetDevice(device_block.DeviceID);

				SearcheConnectObjectFromDevices(part_referencecs, core, child_core.DataManager.Objects);
			}
		}



		/// <summary>
		/// Merge walk for one sheet. For each known device block it adds the block to _parts,
		/// builds the block's own name map, and joins inner nets behind ports to the outer port
		/// net. It gives other inner nets that clash with an existing net a unique name, unless
		/// they hold a power pin, then appends the inner objects to _nets and recurses into nested
		/// blocks.
		/// </summary>
		void SearcheConnectObjectFromDevices(DefinedNetMap defind, Dictionary<string, Dictionary<string, List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>>> device_netnames_pinandcoreinfos, IDataCoreInfo corecode, DataDictionary dictionary)
		{
			foreach (int device_id in dictionary.DeviceBlockIDs)
			{
				DeviceBlock device_block = dictionary[device_id] as DeviceBlock;

				if (device_netnames_pinandcoreinfos.ContainsKey(device_block.DeviceID))
				{
					// Only blocks present in the prebuilt dictionary, that is devices listed by
					// the current sheet, are processed. Others are skipped along with their
					// contents.
					_parts.Add(device_block);
				}
				else
				{
					continue;
				}

				Dictionary<string, List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>>> device_netnames_pinandcoreinfos_child
					=device_netnames_pinandcoreinfos[device_block.DeviceID];

				IDeviceBlockDataCoreInfo device_block_info = corecode.GetDevice(device_block.DeviceID);
				// The block's sheet index is passed to ToUniqueName below when a clashing inner
				// net is renamed.
				int device_block_info_sheet_index=device_block_info.GetSheetIndex();

				Dictionary<string,string> child_defined_nets=new Dictionary<string, string>();

				// Builds a defined-name map for this device's core alone. Only Type1, the defined
				// name, is used here.
				Dictionary<string,Renrano.Utility.Pair<string,List<string>>> child_device_netcandidates
					= MercyCreatingNetMap(_project, new IDataCoreInfo[] { device_block_info });

				foreach(string net in child_device_netcandidates.Keys)
				{
					child_defined_nets[net] = child_device_netcandidates[net].Type1;
				}

				// Collects the outer net names that inner nets were joined to through ports, so
				// the renaming pass leaves those nets shared with the outside.
				HashSet<string> non_power_pin_names=new HashSet<string>();



				// For each DevicePort of the block, the first PortPin inside the device with the
				// same SharedPinName is used, and break stops the search. If several PortPins
				// share a name, only the first is joined.
				foreach(int port_id in device_block.SharedInnerObjects.DevicePortIDs)
				{
					AbstractData port = device_block.SharedInnerObjects[port_id];

					//DevicePortにつながるPortPinの取得
					foreach(int portpin_id in device_block_info.DataManager.Objects.PortPinIDs)
					{
						AbstractData portpin=device_block_info.DataManager.Objects[portpin_id];

						//PortPinとDevicePortのPinNameを比較する
						if(port.SharedPinName.Equals(portpin.SharedPinName))
						{
							//一致したPortPinとDevicePortのNetNameを取得
							
							string portpin_net = portpin.GetNetNameForNetLogic();
							string port_net = port.GetNetNameForNetLogic();
							//定義済みのものだったら、定義済みのものに置き換える
							string existing_portpin = child_defined_nets.ContainsKey(portpin_net) ? child_defined_nets[portpin_net] : portpin_net;
							string defind_port = defind.ContainsKey(port_net) ? defind[port_net] : port_net;

							// The keys are copied to an array first so that values can be
							// reassigned while the loop walks them.
							string[] keys = child_defined_nets.Keys.ToArray();
							for(int key_index=0;key_index<keys.Length;key_index++)
							{
								string key=keys[key_index];
								if (child_defined_nets[key]== existing_portpin)
								{
									child_defined_nets[key] = defind_port;
								}
							}
							non_power_pin_names.Add(defind_port);
						

							break;
						}

					}

				}

				// The chained assignment stores the device's resolved names in both the per-sheet
				// copy and the shared _defined_nets.
				foreach(string key in child_defined_nets.Keys)
				{
					_defined_nets[key] = defind[key] = child_defined_nets[key];
				}

				//DeviceBlock内のPinの取得
				string[] child_netname_list = device_netnames_pinandcoreinfos_child.Keys.ToArray();
				for (int childnet_index = 0; childnet_index < child_netname_list.Length;childnet_index++)
				{

					string child_netname = child_netname_list[childnet_index];


					string child_netname_defineed = defind.ToDefinedName(child_netname);

					// Skips inner nets already joined to an outer net through a port, and inner
					// nets whose defined name is not yet a key of _nets. Such a net cannot clash
					// with an existing net, so it keeps its name.
					if(non_power_pin_names.Contains(child_netname_defineed)
						|| !_nets.ContainsKey(child_netname_defineed))
					{
						continue;
					}

					bool dont_rename= false;
					// An inner net with any power pin keeps its shared name, so power nets stay
					// common across blocks and sheets.
					foreach(Renrano.Utility.Pair<IDataCoreInfo,AbstractData> pin_info_pair in device_netnames_pinandcoreinfos_child[child_netname])
					{
						if(Renrano.Data.Helper.ObjectChecker.IsPowerPinObject(pin_info_pair.Type2))
						{
							dont_rename = true;
							break;
						}
					}

					if(dont_rename)
					{
						continue;
					}

					// Otherwise the inner net is renamed with ToUniqueName. It avoids every
					// existing _nets key and every inner net name of this device, using the
					// block's sheet index. Both maps receive the new name.
					_defined_nets[child_netname] = defind[child_netname] = Renrano.Utility.Converter.StringConverter.Instance.ToUniqueName(_nets.Keys.Concat(device_netnames_pinandcoreinfos_child.Keys), child_netname_defineed, device_block_info_sheet_index);

				}

				// Second pass: appends each inner net's objects to _nets under the resolved name,
				// creating the list if needed, and records them in _all_pins. It must come after
				// the renaming so that objects land under the final names.
				foreach (string child_netname in device_netnames_pinandcoreinfos_child.Keys)
				{
					string child_netname_defineed = defind.ToDefinedName(child_netname);
					List<Renrano.Utility.Pair<IDataCoreInfo, AbstractData>> abstractdatas = device_netnames_pinandcoreinfos_child[child_netname];
					if (!_nets.ContainsKey(child_netname_defineed))
					{
						_nets[child_netname_defineed] = new List<AbstractData>();
					}

					foreach(Renrano.Utility.Pair<IDataCoreInfo, AbstractData> pair in abstractdatas)
					{
						_all_pins.Add(pair.Type2);
					}

					_nets[child_netname_defineed].AddRange(from info_pin in abstractdatas select info_pin.Type2);
				}
				// Recursion into nested blocks reuses the same per-sheet dictionary and core. A
				// nested block is processed only if its DeviceID is a key of that dictionary.
				SearcheConnectObjectFromDevices(defind, device_netnames_pinandcoreinfos, corecode, device_block_info.DataManager.Objects);

			}
		}
		
		/// <summary>
		/// A new SchNetMap builds the result for the given cores on each call.
		/// </summary>
		static Dictionary<string,Pair<string,List<string>>> MercyCreatingNetMap(IProjectManagerData project, IEnumerable<IDataCoreInfo> cores)
		{
			return new SchNetMap().Create(project, cores);
		}

		#region IRuleCheckDataSource

		/// <summary>
		/// ネットごとに、ネットに属するオブジェクトとそのCoreの組を返す
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, List<Pair<IDataCoreInfo, AbstractData>>> GetNetGroupAsUnionSchematicBlockInnerObjects()
		{
			// Pairs each object of every net with its owning core, keeping net and object order.
			// GetDataCore returns null for a null object.
			Dictionary<string, List<Pair<IDataCoreInfo, AbstractData>>> result = new Dictionary<string, List<Pair<IDataCoreInfo, AbstractData>>>();
			foreach (KeyValuePair<string, List<AbstractData>> pair in _nets)
			{
				List<Pair<IDataCoreInfo, AbstractData>> list = result[pair.Key] = new List<Pair<IDataCoreInfo, AbstractData>>();
				foreach (AbstractData obj in pair.Value)
				{
					list.Add(Pair.New(GetDataCore(obj), obj));
				}
			}
			return result;
		}
		#endregion

		#region INetLibraryCaluclator

		/// <summary>
		/// Referenceの列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetReferences()
		{
			// Lazy, so it reads _parts when enumerated. Duplicate references are yielded once per
			// part.
			foreach (AbstractData part in _parts)
			{
				yield return part.SharedReference;
			}
		}

		/// <summary>
		/// 競合しているReferenceの列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetConflictReferences()
		{
			// Two passes: the first seeds each reference with 0 and the second counts occurrences.
			// Example: references R1, R1, C1 give R1 = 2 and C1 = 1, so only R1 is yielded.
			Dictionary<string, int> part_reference_counters = new Dictionary<string, int>();

			foreach (AbstractData part in _parts)
			{
				part_reference_counters[part.SharedReference] = 0;
			}

			foreach (AbstractData part in _parts)
			{
				string pName = part.SharedReference;
				part_reference_counters[pName] = part_reference_counters[pName] + 1;
			}


			foreach (KeyValuePair<string, int> pair in part_reference_counters)
			{
				if (pair.Value <= 1)
				{
					continue;
				}

				yield return pair.Key;
			}

			yield break;
		}

		/// <summary>
		/// ネットの名前の列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetNetNames()
		{
			// Each call copies the keys and sorts them with ReferenceComparer, returning a new
			// list that callers may change freely.
			List<string> list = _nets.Keys.ToList();
			list.Sort(ReferenceComparer.Instance);

			return list;
		}

		/// <summary>
		/// ライブラリが持つReferenceプロパティを持つアトリビュート(ILibraryAttribute)の列挙
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<string, ILibraryReference>> GetILibraryReferences()
		{
			// Yields libraries and standalone symbols that pass FillterFunc, keyed by Reference.
			// Other part types, such as device blocks, fall through the switch. The filter flags
			// are read at enumeration time.
			foreach (AbstractData part in _parts)
			{
				switch (part.ObjectType.ToBitType())
				{
					case ItemType.BitType.LibraryItem:
						Library library = part as Library;
						if (!FillterFunc(library))
						{
							continue;
						}

						yield return Pair.New<string, ILibraryReference>(library.Reference, library);
						break;
					case ItemType.BitType.SymbolItem:
						Symbol part_symbol = part as Symbol;
						if (!FillterFunc(part_symbol))
						{
							continue;
						}

						yield return Pair.New<string, ILibraryReference>(part_symbol.Reference, part_symbol);
						break;
				}
			}
		}

		/// <summary>
		/// ネットリストに出力可能なライブラリの列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<ILibrary> GetILibraries()
		{
			// Yields the same filtered libraries and standalone symbols as GetILibraryReferences,
			// without their references.
			foreach (AbstractData part in _parts)
			{
				// ライブラリなら
				switch (part.ObjectType.ToBitType())
				{
					case ItemType.BitType.LibraryItem:
						Library library = part as Library;
						if (!FillterFunc(library))
						{
							continue;
						}

						yield return library;
						break;
					case ItemType.BitType.SymbolItem:
						Symbol part_symbol = part as Symbol;
						if (FillterFunc(part_symbol))
						{
							yield return part_symbol;
						}
						break;
				}
			}
		}

		/// <summary>
		/// ネットリストに出力可能なライブラリの列挙を取得 辞書型
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<string, Library>> GetLibraries()
		{
			// Only libraries are yielded. Symbols and device blocks fall through the switch.
			foreach (AbstractData part in _parts)
			{
				// ライブラリなら
				switch (part.ObjectType.ToBitType())
				{
					case ItemType.BitType.LibraryItem:
						Library library = part as Library;
						if (!FillterFunc(library))
						{
							continue;
						}

						yield return Pair.New(library.Reference, library);
						break;
				}
			}
		}

		/// <summary>
		/// ネットリストに出力可能なライブラリを持たないシンボルの列挙を取得 辞書型
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<string, Symbol>> GetGhosts()
		{
			// _parts holds only symbols without a ParentLibrary, so this yields the symbols that
			// have no library behind them, filtered by FillterFunc.
			foreach (AbstractData part in _parts)
			{
				// シンボルなら
				switch (part.ObjectType.ToBitType())
				{
					case ItemType.BitType.SymbolItem:
						Symbol part_symbol = part as Symbol;
						if (FillterFunc(part_symbol))
						{
							yield return Pair.New(part_symbol.Reference, part_symbol);
						}
						break;
				}
			}
		}

		/// <summary>
		/// ネットリストに出力可能なデバイスの列挙を取得 辞書型
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<string, DeviceBlock>> GetDeviceBlocks()
		{
			// Device blocks are in _parts only after a MergeDeviceBlocks build. FillterFunc then
			// climbs from the block to its parents for a decision, or accepts it when both filters
			// are off.
			foreach (AbstractData part in _parts)
			{
				// デバイスブロックなら
				switch (part.ObjectType.ToBitType())
				{
					case ItemType.BitType.DeviceBlockItem:
						DeviceBlock device_block = part as DeviceBlock;
						if (!FillterFunc(device_block))
						{
							continue;
						}

						yield return Pair.New(device_block.Reference, device_block);
						break;

				}
			}
		}

		/// <summary>
		/// 全てのシンボルを列挙する
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Symbol> GetAllSymbols()
		{
			//シンボルの分割番号の昇順でソートされたシンボルを返す
			return _all_symbols.OrderBy(symbol => GateFooterConverter.ToIndex(symbol?.GetGateNumber()));
		}

		/// <summary>
		/// ネットにあるすべてのRefernceが一致するシンボルを列挙する
		/// </summary>
		/// <param name="reference"></param>
		/// <returns></returns>
		public IEnumerable<Symbol> GetAllSymbolsFromReference(string reference)
		{
			// Keeps gate-number order from GetAllSymbols and matches the reference with exact,
			// case-sensitive equality.
			foreach (Symbol symbol in GetAllSymbols())
			{
				if (symbol.Reference != reference)
				{
					continue;
				}

				yield return symbol;
			}
		}

		/// <summary>
		/// ライブラリからシンボルのShareTableに対するForeignKeyを元に、シンボルを列挙する
		/// </summary>
		/// <param name="lib"></param>
		/// <returns></returns>
		public IEnumerable<Symbol> GetLibraryHasSymbols(Library lib)
		{
			// A null library yields nothing. Only gates of the active symbol group are read, and
			// gates without a SymbolLink are skipped.
			if (lib != null)
			{
				foreach (LibraryHasGate gate in lib.GetLibraryHasSymbolGroup(lib.ActiveSymbolGroupInstanceID).Gates)
				{
					if (gate.SymbolLink == null)
					{
						continue;
					}

					yield return gate.SymbolLink;
				}
			}
			yield break;
		}

		/// <summary>
		/// ネットにあるすべてのCorssTableに対する接続点クラスを列挙して取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<ConnectionPoint> GetConnectionPoints()
		{
			// Reads _all_pins, so it yields only points reached while building nets. A point that
			// was added under several nets is yielded once per net list.
			foreach (AbstractData data in _all_pins)
			{
				if (!(data is ConnectionPoint))
				{
					continue;
				}

				yield return data as ConnectionPoint;
			}
		}

		public IDataCoreInfo GetDataCore(AbstractData obj)
		{
			if (obj == null)
			{
				return null;
			}
			return obj.BelongDataCore;
		}

		/// <summary>
		/// ネットに接続しているピン名の列挙を取得
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public IEnumerable<string> GetPinNets(string net_name)
		{
			// For a connection point, yields "Reference.index", where index is the 1-based
			// position of net_name among the point's sorted raw net names. Example: names {"B",
			// "A"} with net "B" sort to A, B and give ".2". A name not found gives IndexOf -1, so
			// the index is 0. Other objects that pass FillterFunc yield their SharedNetListName.
			if (_nets.ContainsKey(net_name))
			{
				foreach (AbstractData data in _nets[net_name])
				{
					if (data is ConnectionPoint)
					{
						List<string> connection_names = (data.SharedNetNames.ToList());
						connection_names.Sort();

						int index = connection_names.IndexOf(net_name) + 1;

						yield return string.Format("{0}.{1}", (data as ConnectionPoint).Reference, index);
					}
					else if (FillterFunc(data))
					{
						yield return data.SharedNetListName;
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// ネットに接続しているピン名の列挙を取得
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public IEnumerable<string> GetPinNetsNetList(string net_name)
		{
			// Entries use a form-feed character between reference and pin number, which
			// CreateNetlist and DetectNetNames split on. Connection-point names are normalised
			// before sorting, so the index matches defined names. Other objects need an
			// ILibraryReference parent and yield its LibReference plus the pin number.
			if (_nets.ContainsKey(net_name))
			{
				foreach (AbstractData data in _nets[net_name])
				{
					if (data is ConnectionPoint)
					{
						List<string> connection_names = ToDefinedNetName(data.SharedNetNames);

						connection_names.Sort();

						int index = connection_names.IndexOf(net_name) + 1;

						yield return string.Format("{0}\f{1}", (data as ConnectionPoint).Reference, index);
					}
					else if (FillterFunc(data))
					{
						ILibraryReference library = data.Parent as ILibraryReference;
						if (library == null)
						{
							continue;
						}
						string library_reference = library.LibReference;
						string pin_no = data.SharedPinNo;
						yield return (library_reference) + "\f" + pin_no;
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// ネットに接続しているピン名の列挙を取得
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public IEnumerable<string> GetPinNetsNetListForSpice(string net_name)
		{
			if (_nets.ContainsKey(net_name))
			{
				foreach (AbstractData data in _nets[net_name])
				{
					if (data is ConnectionPoint)
					{
						List<string> connection_names = ToDefinedNetName(data.SharedNetNames);

						connection_names.Sort();

						int index = connection_names.IndexOf(net_name) + 1;

						yield return string.Format("{0}\f{1}", (data as ConnectionPoint).Reference, index);
					}
					else if (FillterFunc(data))
					{
						ILibraryReference library = data.Parent as ILibraryReference;
						if (library == null)
						{
							continue;
						}
						string library_reference = library.LibReference;
						// For a symbol parent the gate-footed reference replaces LibReference, so
						// each gate of a multi-gate part gets its own component key in the SPICE
						// netlist.
						if (data.Parent is Symbol)
						{
							Symbol symbol = (Symbol)data.Parent;
							library_reference = symbol.ReferenceWithGateFooter;
						}
						string pin_no = data.SharedPinNo;
						yield return (library_reference) + "\f" + pin_no;
					}
				}
			}
			yield break;
		}

		/// <summary>
		/// ネットに接続しているピンの列挙を取得
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public IEnumerable<AbstractData> GetPins(string net_name)
		{
			// Yields only objects that pass FillterFunc, so the result depends on the filter flags
			// left by the last export.
			if (_nets.ContainsKey(net_name))
			{
				foreach (AbstractData data in _nets[net_name])
				{
					if (!FillterFunc(data))
					{
						continue;
					}

					yield return data;
				}
			}
			yield break;
		}
		#endregion

		#region INetCalculator

		/// <summary>
		/// 同じネット名として定義されている回路図上で定義されているネット名を列挙を取得
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public IList<string> GetNetNamesDefinedSameNetName(string net_name)
		{
			// A name with no entry in the map is returned alone. Otherwise the method returns
			// every key that maps to the same defined name, including net_name itself. Example
			// with {N1 -> VCC, N2 -> VCC, N3 -> GND}: "N1" gives [N1, N2].
			if (!_defined_nets.ContainsKey(net_name))
			{
				return new string[1]
				{
					net_name
				};
			}
			else
			{
				List<string> net_names = new List<string>();
				string regulared_name = _defined_nets[net_name];

				foreach (string key in _defined_nets.Keys)
				{
					if (_defined_nets[key] != regulared_name)
					{
						continue;
					}

					net_names.Add(key);
				}

				return net_names;
			}
		}

		/// <summary>
		/// 致命的に競合しているネット名の列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetFatalConflictNetNames()
		{
			// Each conflict query builds a new checker around the current nets and map, so no
			// errors carry over between calls.
			var eco = new NetErrorChecker(Project, _nets,_defined_nets);
			return eco.GetConflictingSheetNetNames();
		}

		/// <summary>
		/// DeviceBlock内で致命的に競合しているネット名のペアの列挙を取得
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<IDeviceBlockDataCoreInfo, string>> GetFatalConflictNetNames_InDeviceBlock()
		{
			var eco = new NetErrorChecker(Project, _nets, _defined_nets);
			return eco.GetDeviceBlockNetConflicts();
		}


		/// <summary>
		/// SharePinで競合しているNetNameの収集
		/// </summary>
		/// <returns></returns>
		public IEnumerable<Pair<IDataCoreInfo, Symbol, Pin, string, string>> GetFatalConflictSharePin()
		{
			var eco = new NetErrorChecker(Project, _nets, _defined_nets);
			return eco.GetSharePinConflicts();
		}

		/// <summary>
		/// 正規化ネット名を返す
		/// </summary>
		/// <param name="net_name"></param>
		/// <returns></returns>
		public string ToDefinedNetName(string net_name)
		{
			// Names absent from the map and null are returned unchanged.
			return _defined_nets.ToDefinedName(net_name);
		}

		/// <summary>
		/// 正規化ネット名を返す
		/// </summary>
		/// <param name="net_names"></param>
		/// <returns></returns>
		public List<string> ToDefinedNetName(IEnumerable<string> net_names)
		{
			// The result keeps the input's order and length, one normalised name per input name.
			List<string> definedNet_names = new List<string>();
			foreach (string net_name in net_names)
			{
				definedNet_names.Add(ToDefinedNetName(net_name));
			}

			return definedNet_names;
		}


		#endregion


		/// <summary>
		/// ライブラリーに関するチェック
		/// </summary>
		/// <param name="errors"></param>
		/// <returns></returns>
		public bool CheckLibraries(ref List<FailedToECOItem> errors)
		{
			// Checks only for empty and duplicate references across libraries and ghosts. It
			// returns true and leaves errors untouched when nothing is found, and otherwise
			// appends every error and returns false.
			NetErrorChecker eco_exporter = new NetErrorChecker(Project, _nets, _defined_nets);

			IEnumerable<Pair<string, Library>> libs = GetLibraries();
			IEnumerable<Pair<string, Symbol>> ghosts = GetGhosts();

			eco_exporter.CheckLibrarySymbols(libs, ghosts);

			if (!eco_exporter.GetErrors().Any())
			{
				return true;
			}

			errors.AddRange(eco_exporter.GetErrors());
			return false;	
		}


		/// <summary>
		/// NetlistをMSMQ用のデータへ変換し返す
		/// </summary>
		/// <returns></returns>
		public Netlist CreateNetlist(ref List<FailedToECOItem> errors,bool exclude_placementside=false)
		{
			// Uses the component file name attribute to name components.
			return CreateNetlist(DefinitionedAttribute.ComponentFileName.ToString(),ref errors,exclude_placementside);
		}

		/// <summary>
		/// NetlistをMSMQ用のデータへ変換し返す
		/// </summary>
		/// <returns></returns>
		public Netlist CreateNetlist(string pars_attribute, ref List<FailedToECOItem> errors, bool exclude_placementside = false)
		{
			// Sorting first makes components and pins appear in reference order. The sort is in
			// place, so later queries also see the new order.
			SortAllFailedToECO();

			Netlist netlist = new Netlist();
			netlist.FileName = _project.ProjectName;
			netlist.ProjectData = _project;

			LabelNetSet labelnets;
			// The netlist filter is on and the BOM filter is off for every filtered query made
			// during this export, and they stay that way afterwards.
			FillterExportBom = false;
			FillterExportNetlist = true;
			// Holds the defined names of label, power and port nets. A net with a single pin entry
			// is exported only when it is in this set.
			labelnets = new LabelNetSet(_project, _defined_nets);
			{
				Netlist result = netlist;

				SheetLookup sheet_parse = new SheetLookup(_project);
				PinLookup pin_parse = new PinLookup(_project);
				LibraryNameResolver component_name_parse = new LibraryNameResolver(pars_attribute, GetLibraries());

				// Lazy sequence that CheckLibraryNets enumerates. The predicate tests the length
				// of each entry string, for example "R1\f2" has length 5: entries of at least 2
				// characters are kept, and 1-character entries only for label nets.
				IEnumerable<string> pin_net_name_lists = GetNetNames().SelectMany(net_name => GetPinNetsNetList(net_name)
					.Where(pin_net => 2 <= pin_net.Length || (1 == pin_net.Length && labelnets.ContainsLabelNet(net_name))));


				// All checks run before anything is built. On any error, the errors are appended
				// and null is returned with no components filled.
				NetErrorChecker eco_exporter = new NetErrorChecker(Project, _nets,_defined_nets);
				eco_exporter.CheckLibraryNets(GetLibraries(), GetGhosts(), pin_net_name_lists);

				// ライブラリに競合がある場合
				if (eco_exporter.GetErrors().Any())
				{
					errors.AddRange(eco_exporter.GetErrors());
					return null;
				}

				// Each filtered library becomes an SCH component keyed by its reference, named by
				// component_name_parse and given its sheet, identity and path.
				foreach (Pair<string, Library> ref_lib in GetLibraries())
				{
					Netlist.Component component = result.GetComponent(ref_lib.Type1);
					component.Name = component_name_parse.GetLibraryName(ref_lib.Type1);
					component.ComponentType = Netlist.ComponentType.SCH;
					component.SheetName = sheet_parse.GetSheetName(ref_lib.Type2.SharedReference);
					component.InstanceID = ref_lib.Type2.SharedInstanceID;
					component.Path = ref_lib.Type2.Path;
					component.ID = ref_lib.Type2.ID;

					// Copies the view attributes except Reference, and also except PlacementSide
					// when exclude_placementside is set. Keys are name plus QID, so a repeated key
					// overwrites the earlier value.
					foreach (IViewAttribute attribute in ((ILibraryAttributeReader)ref_lib.Type2).GetAttributes().Select((ILibraryAttribute obj) => obj as IViewAttribute).ToArray<IViewAttribute>())
					{
						if (exclude_placementside && attribute.AttributeName == DefinitionedAttribute.PlacementSide.ToString())
							continue;

						if (attribute.AttributeName == DefinitionedAttribute.Reference.ToString())
							continue;

						component.Attributes[new AttributeKey(attribute.AttributeName, attribute.QID)] = attribute.DisplayValue;
					}

					// Footprints are split by IsIPC into four path lists: top and bottom, normal
					// and IPC. The active top and bottom paths are stored separately below.
					foreach (IAssignedFootprint topFootprint in ref_lib.Type2.TopFootprints.AssignedFootprints.Where((IAssignedFootprint t) => !t.IsIPC).ToArray<IAssignedFootprint>())
					{
						component.TopFootPrintPaths.Add((string)topFootprint.Path);
					}

					foreach (IAssignedFootprint bottomFootprint in ref_lib.Type2.BottomFootprints.AssignedFootprints.Where((IAssignedFootprint b) => !b.IsIPC).ToArray<IAssignedFootprint>())
					{
						component.BottomFootPrintPaths.Add((string)bottomFootprint.Path);
					}

					foreach (IAssignedFootprint topIPC_Footprint in ref_lib.Type2.TopFootprints.AssignedFootprints.Where((IAssignedFootprint t) => t.IsIPC).ToArray<IAssignedFootprint>())
					{
						component.TopIpcFootPrintPaths.Add((string)topIPC_Footprint.Path);
					}

					foreach (IAssignedFootprint bottomIPC_Footprint in ref_lib.Type2.BottomFootprints.AssignedFootprints.Where((IAssignedFootprint b) => b.IsIPC).ToArray<IAssignedFootprint>())
					{
						component.BottomIpcFootPrintPaths.Add((string)bottomIPC_Footprint.Path);
					}

					component.TopActiveFootPrintPath = (string)ref_lib.Type2.TopFootprints.GetActivePath();
					component.BottomActiveFootPrintPath = (string)ref_lib.Type2.BottomFootprints.GetActivePath();

					// Each library pin sets the swap ID and SPICE order on the component pin with
					// the same number.
					foreach (LibraryHasPin pin in ref_lib.Type2.Pins)
					{
						component.GetPin(pin.PinNumber).SwapID = pin.Swap;
						component.GetPin(pin.PinNumber).SpiceOrder = pin.SpiceOrder.Value;
					}

					component.SpiceItem = ref_lib.Type2.SpiceItem;
					component.Ccm2Workspace = ref_lib.Type2.CcmWorkspace;

					// The component's revision is built from the library's Breath value.
					Renrano.Data.PCB.Revision _revision = new Renrano.Data.PCB.Revision(ref_lib.Type2.Breath, null);
					component.LibraryRevision = _revision;
				}

				// Names ghosts: the default is "noname". With the component file name attribute,
				// the cached parts database name is used when one exists. With the footprint file
				// name attribute, "noname" is kept. With any other attribute, the symbol's
				// non-empty value for it is used. Example: attribute "Value" holding "10k" gives
				// "10k(symbol)".
				foreach (Pair<string, Symbol> ghost in GetGhosts())
				{
					string gn = "noname";

					if (pars_attribute == DefinitionedAttribute.ComponentFileName.ToString())
					{
						var cachedDB = Parts.CachedDbAt(Parts.Header.Create(ghost.Type2.Path, null));

						if (cachedDB != null)
						{
							gn = cachedDB.SharedName;
						}
					}
					else if (pars_attribute != DefinitionedAttribute.FootPrintFileName.ToString())
					{
						SymbolHasAttribute symbolHasAttribute = ghost.Type2.GetSymbolHasAttribute(pars_attribute, (string)null);

						if (symbolHasAttribute != null && !symbolHasAttribute.Value.IsEmpty())
						{
							gn = symbolHasAttribute.Value;
						}
					}

					Netlist.Component component = result.GetComponent(ghost.Type1);
					component.Name = gn + "(symbol)";
					component.SheetName = sheet_parse.GetSheetName(ghost.Type2.SharedReference);
					component.InstanceID = ghost.Type2.SharedInstanceID;
					component.Path = ghost.Type2.Path;
					component.ID = ghost.Type2.ID;

					foreach (SymbolHasAttribute attribute2 in ghost.Type2.Attributes)
					{
						if (attribute2.Name == DefinitionedAttribute.Reference.ToString()) continue;

						component.Attributes[new AttributeKey(attribute2.Name, attribute2.QID)] = attribute2.Value;
					}
				}

				// Connection points become components named CONNECTIONPOINT under the references
				// the constructor gave them.
				foreach (ConnectionPoint connection_point in GetConnectionPoints())
				{
					Netlist.Component component = result.GetComponent(connection_point.Reference);
					component.Name = "CONNECTIONPOINT";
					component.InstanceID = connection_point.InstanceID;
					component.SheetName = sheet_parse.GetSheetName(connection_point.Reference);
					component.IsConnectionPoint = true;
					component.ID = connection_point.ID;
				}

				// Writes a net only when it has at least two pin entries, or exactly one on a
				// label net. Each entry is split on the form feed, and only reference-and-pin
				// pairs register a pin. Example: "R1\f2" on net VCC sets pin 2 of component R1 to
				// VCC and looks up its name by the pin's key.
				foreach (string net_name in GetNetNames())
				{
					string[] net_name_list = GetPinNetsNetList(net_name).ToArray();
					if (2 <= net_name_list.Length || (1 == net_name_list.Length && labelnets.ContainsLabelNet(net_name)))
					{
						foreach (string net in net_name_list)
						{
							string[] elements = net.Split('\f');

							// 参照とピン番号の組のみ登録
							if (elements.Length == 2)
							{
								string refe = elements[0];
								string pinNo = elements[1];

								// ピンを登録
								Netlist.Pin pin = result.GetComponent(refe).GetPin(pinNo);

								// If one pin appears under several nets, the last net in sorted
								// name order is the one kept.
								pin.NetName = net_name;
								pin.Name = pin_parse.GetPinName(pin.ToPinMiddle());
							}
						}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// SpiceをMSMQ用のデータへ変換し返す
		/// </summary>
		/// <returns></returns>
		public Netlist CreateNetlistForSpice(string pars_attribute,ref List<FailedToECOItem> errors)
		{
			// Sorts symbols by gate-footed reference and each net list by reference before
			// building.
			SortAllFailedToECOForSpice();

			Netlist netlist = new Netlist();
			netlist.FileName = _project.ProjectName;
			netlist.ProjectData = _project;

			{
				Netlist result = netlist;

				// With both filters off, FillterFunc accepts every object, so no pin is dropped
				// for export flags.
				FillterExportBom = false;
				FillterExportNetlist = false;

				GateFooterSheetLookup sheet_parse = new GateFooterSheetLookup(_project);
				GateFooterPinLookup pin_parse = new GateFooterPinLookup(_project);

				// Keeps only non-empty pin entries. CheckLibrarySymbols enumerates this lazily.
				IEnumerable<string> pin_net_name_lists = GetNetNames().SelectMany(net_name => FindSpicePinNets(net_name));


				NetErrorChecker eco_exporter = new NetErrorChecker(Project, _nets, _defined_nets);
				// Components here are library-backed symbols keyed by their gate-footed reference.
				// Ghost symbols are left out. The query is lazy and is re-evaluated each time it
				// is enumerated below.
				IEnumerable<Pair<string, Symbol>> symbols = GetAllSymbols().Where((Symbol symbol) => symbol.ParentLibrary != null).Select((Symbol obj) => new Pair<string, Symbol>(obj.ReferenceWithGateFooter, obj));

				// Runs all net conflict checks, then empty or duplicate gate-footed references,
				// then pin entries with an empty pin number.
				eco_exporter.CheckLibrarySymbols(symbols, pin_net_name_lists);

				// ライブラリに競合がある場合
				if (eco_exporter.GetErrors().Any())
				{
					errors.AddRange(eco_exporter.GetErrors());
					return null;
				}

				foreach (Pair<string, Symbol> ass in symbols)
				{
					Netlist.Component component = result.GetComponent(ass.Type1);

					// The parent library's pins become a pin-number to SPICE-order dictionary. Pin
					// numbers must be unique within the library, because ToDictionary throws on a
					// repeated key.
					Library parent_library = ass.Type2.ParentLibrary;
					// 登録されているピンのSPICEオーダーを辞書型へ
					Dictionary<string, SpicePinOrder> hash_spice_pin_order = parent_library.Pins.ToDictionary(libptr => libptr.PinNumber, libptr => libptr.SpiceOrder);
					component.ComponentType = Netlist.ComponentType.SCH;
					component.SheetName = sheet_parse.GetSheetName(ass.Type2.ReferenceWithGateFooter);
					component.InstanceID = ass.Type2.SharedInstanceID;
					component.Path = ass.Type2.Path;
					component.ID = ass.Type2.ID;

					foreach (SymbolHasAttribute symbolHasAttribute in ass.Type2.Attributes)
					{
						if (symbolHasAttribute.Name == DefinitionedAttribute.Reference.ToString()) continue;

						component.Attributes[new AttributeKey(symbolHasAttribute.Name, symbolHasAttribute.QID)] = symbolHasAttribute.Value;
					}

					foreach (AbstractPin pin in ass.Type2.GetPins())
					{
						// A pin number missing from the library, or a null order, gives an empty
						// SPICE order.
						component.GetPin(pin.SharedPinNo).SpiceOrder = Renrano.Utility.Extension.IDictionary_.At(hash_spice_pin_order, pin.SharedPinNo)?.Value ?? string.Empty;
					}


					component.SpiceItem = parent_library.SpiceItem;
				}

				foreach (ConnectionPoint connection_point in GetConnectionPoints())
				{
					Netlist.Component component = result.GetComponent(connection_point.Reference);
					component.Name = "CONNECTIONPOINT";
					component.InstanceID = connection_point.InstanceID;
					component.SheetName = sheet_parse.GetSheetName(connection_point.Reference);
					component.IsConnectionPoint = true;
					component.ID = connection_point.ID;
				}

				foreach (string net_name in GetNetNames())
				{
					string[] net_name_list = GetPinNetsNetListForSpice(net_name).ToArray();
					// Unlike CreateNetlist, any net with at least one entry is written, with no
					// label-net condition.
					if (1 <= net_name_list.Length)
					{
						foreach (string net in net_name_list)
						{
							string[] elements = net.Split('\f');

							// 参照とピン番号の組のみ登録
							if (elements.Length == 2)
							{
								string refe = elements[0];
								string pinNo = elements[1];

								// ピンを登録
								Netlist.Pin pin = result.GetComponent(refe).GetPin(pinNo);

								pin.NetName = net_name;
								pin.Name = pin_parse.GetPinName(pin.ToPinMiddle());
							}
						}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Drops empty entry strings from the SPICE pin list of a net.
		/// </summary>
		IEnumerable<string> FindSpicePinNets(string net_name)
		{
			return GetPinNetsNetListForSpice(net_name).Where(pin_net => 1 <= pin_net.Length);
		}

		#region フィルタ
		/// <summary>
		/// Accepts everything when both filters are off. Otherwise it climbs through
		/// GetParentObject until a library or a standalone symbol decides, skipping symbols that
		/// have a ParentLibrary. If the chain ends without a decision, the object is rejected.
		/// Example: with the netlist filter on, a pin of a ghost symbol is decided by that symbol's
		/// IsExportNetlist.
		/// </summary>
		bool FillterFunc(AbstractData data)
		{
			if (!FillterExportBom && !FillterExportNetlist)
			{
				return true;
			}

			while (data != null)
			{
				ItemType.BitType bit = data.ObjectType.ToBitType();
				switch (bit)
				{
					case ItemType.BitType.LibraryItem:
						{
							Library library = data as Library;

							// 両方フィルター状態では、両方のフィルターを通過する必要がある
							if (FillterExportBom && FillterExportNetlist)
							{
								return library.IsExportBom && library.IsExportNetlist;
							}
							else if (FillterExportBom)
							{
								return library.IsExportBom;
							}
							else if (FillterExportNetlist)
							{
								return library.IsExportNetlist;
							}

							// At least one flag is set at this point, so one of the three branches
							// above always returns and this break is not reached.
							break;
						}

					case ItemType.BitType.SymbolItem:
						{
							Symbol part_symbol = (data as Symbol);
							if (part_symbol.ParentLibrary != null)
							{
								// A library-backed symbol does not decide. Breaking out of the
								// switch moves on to its parent object.
								break;
							}
							// 両方フィルター状態では、両方のフィルターを通過する必要がある
							if (FillterExportBom && FillterExportNetlist)
							{
								return part_symbol.IsExportBom && part_symbol.IsExportNetlist;
							}
							else if (FillterExportBom)
							{
								return part_symbol.IsExportBom;
							}
							else if (FillterExportNetlist)
							{
								return part_symbol.IsExportNetlist;
							}

							break;
						}
				}

				data = data.GetParentObject();
			}
			return false;
		}
		#endregion

		#region シートIndexでのソート
		/// <summary>
		/// Sorts parts and every net list by reference. Each sort gets a new comparer, so each has
		/// its own key cache.
		/// </summary>
		void SortAllFailedToECO()
		{
			// ライブラリのソート
			_parts.Sort(new ReferenceOrderComparer());
			foreach (List<AbstractData> datas in _nets.Values)
			{
				datas.Sort(new ReferenceOrderComparer());
			}
		}

		/// <summary>
		/// Sorts _all_symbols by gate-footed reference, which affects the GetAllSymbols order and
		/// the SPICE checks, while net lists are still sorted by plain reference.
		/// </summary>
		void SortAllFailedToECOForSpice()
		{
			// シンボルのソート
			_all_symbols.Sort(new GateFooterOrderComparer());
			foreach (List<AbstractData> datas in _nets.Values)
			{
				datas.Sort(new ReferenceOrderComparer());
			}
		}


		/// <summary>
		/// Computes each object's comparison key once and caches it for the rest of the sort. Keys
		/// are compared with string.Compare ignoring case under the current culture.
		/// </summary>
		class ReferenceOrderComparer : IComparer<AbstractData>
		{
			/// <summary>
			/// 比較用の文字列をキャッシュする
			/// </summary>
			/// <param name="data"></param>
			protected virtual void CacheCompareKey(AbstractData data)
			{
				_cache[data] = data.SharedReference.ToCompareString();
			}

			protected Dictionary<AbstractData, string> _cache = new Dictionary<AbstractData, string>();

			int IComparer<AbstractData>.Compare(AbstractData x, AbstractData y)
			{
				if (!_cache.ContainsKey(x))
				{
					CacheCompareKey(x);
				}

				if (!_cache.ContainsKey(y))
				{
					CacheCompareKey(y);
				}

				string reference_x = _cache[x];
				string reference_y = _cache[y];

				return string.Compare(reference_x, reference_y, true);
			}
			~ReferenceOrderComparer()
			{
				_cache.Clear();
				_cache = null;
			}
		}

		class GateFooterOrderComparer : ReferenceOrderComparer
		{
			protected override void CacheCompareKey(AbstractData data)
			{
				// Non-symbols get an empty key and therefore sort before every non-empty
				// reference.
				_cache[data] = (data as Symbol)?.ReferenceWithGateFooter.ToCompareString() ?? string.Empty;
			}
		}

		#endregion

		/// <summary>
		/// 部品名を属性に応じて求める辞書
		/// </summary>
		class LibraryNameResolver
		{
			/// <summary>
			/// Computes reference -&gt; component name once at construction. If a reference
			/// repeats, the last library's name is kept.
			/// </summary>
			Dictionary<string, string> _dictionary;

			public LibraryNameResolver(string pars_attribute, IEnumerable<Pair<string, Library>> libraries)
			{
				_dictionary = new Dictionary<string, string>();
				// The naming rule is chosen once from the attribute name and applied to every
				// library.
				Func<Library, string, string> resolver = SelectResolver(pars_attribute);
				foreach (Pair<string, Library> pair in libraries)
				{
					_dictionary[pair.Type1] = resolver(pair.Type2, pars_attribute);
				}
			}

			public string GetLibraryName(string reference)
			{
				// References with no stored name return an empty string.
				return _dictionary.At(reference) ?? string.Empty;
			}

			Func<Library, string, string> SelectResolver(string pars_attribute)
			{
				if (pars_attribute == DefinitionedAttribute.ComponentFileName.ToString())
				{
					return GetComponentName;
				}

				if (pars_attribute == DefinitionedAttribute.FootPrintFileName.ToString())
				{
					return GetFootprintName;
				}

				return GetAttributeValue;
			}

			/// <summary>
			/// Starts from the library's own Name and replaces it with the cached parts database
			/// name for the library path when one exists.
			/// </summary>
			string GetComponentName(Library library, string pars_attribute)
			{
				string name = library.Name;
				var cachedDB = Parts.CachedDbAt(Parts.Header.Create(library.Path, null));
				if (cachedDB != null)
				{
					name = cachedDB.SharedName;
				}
				return name;
			}

			/// <summary>
			/// Uses the cached database name of the active top footprint path and falls back to the
			/// library name in angle brackets. Example: library "RES" with no cached footprint
			/// gives "&lt;RES&gt;".
			/// </summary>
			string GetFootprintName(Library library, string pars_attribute)
			{
				string name = string.Empty;
				QID.Path active_path = library.TopFootprints.GetActivePath();
				string path = active_path is null ? string.Empty : (string)active_path;

				var cachedDB = Parts.CachedDbAt(Parts.Header.Create(path, null));
				if (cachedDB != null)
				{
					name = cachedDB.SharedName;
				}

				if (name.IsEmpty())
				{
					name = string.Format("<{0}>", library.Name);
				}
				return name;
			}

			/// <summary>
			/// Returns the attribute's DisplayValue, or an empty string when the attribute is
			/// missing or empty.
			/// </summary>
			string GetAttributeValue(Library library, string pars_attribute)
			{
				string name = string.Empty;
				var attribute = ((ILibraryAttributeReader)library).GetAttribute(pars_attribute, true);
				if (attribute != null && !attribute.DisplayValue.IsEmpty())
				{
					name = attribute.DisplayValue;
				}
				return name;
			}
		}

		/// <summary>
		/// 参照とピン番号からピン名を求める辞書
		/// </summary>
		class PinLookup
		{
			/// <summary>
			/// Keys are "SymbolReference\fPinNo", the same shape GetPinNetsNetList produces. Only
			/// Pin objects whose CheckOtherPinsAreConnected is false are stored, and a later pin
			/// with the same key overwrites an earlier one.
			/// </summary>
			Dictionary<string, Pin> _dictionary;

			public PinLookup(IProjectManagerData project)
			{
				CreatingDictionary(project);
			}
			void CreatingDictionary(IProjectManagerData project)
			{
				_dictionary = new Dictionary<string, Pin>();
				foreach (IDataCoreInfo core in project.Sheets())
				{
					foreach (int pin_id in core.DataManager.Objects.AllPinIDs)
					{
						string ref_number = GetSymbolKey((Symbol)core.DataManager.Objects[pin_id].Parent);
						string pin_number = core.DataManager.Objects[pin_id].SharedPinNo;

						string key = ref_number + "\f" + pin_number;

						Pin pin = core.DataManager.Objects[pin_id] as Pin;
						if (pin != null && !pin.CheckOtherPinsAreConnected)
						{
							_dictionary[key] = pin;
						}
					}

				}
			}

			public string GetPinName(string key)
			{
				// A key with no stored pin gives an empty name.
				string pin_name = _dictionary.At(key)?.SharedPinName ?? (string.Empty);
				return pin_name;
			}
			protected virtual string GetSymbolKey(Symbol symbol)
			{
				return symbol.Reference;
			}

		}

		/// <summary>
		/// Keys use the gate-footed reference to match SPICE component keys. The base constructor
		/// already calls this override, because C# dispatches virtual calls made in constructors to
		/// the derived type.
		/// </summary>
		class GateFooterPinLookup : PinLookup
		{
			public GateFooterPinLookup(IProjectManagerData project):base(project)
			{

			}
			protected override string GetSymbolKey(Symbol symbol)
			{
				return symbol.ReferenceWithGateFooter;
			}

		}

		/// <summary>
		/// 部品－＞シートの辞書
		/// </summary>
		class SheetLookup
		{
			/// <summary>
			/// Maps symbol and connection-point references to the document name of their sheet. A
			/// reference found on several sheets keeps the last sheet enumerated.
			/// </summary>
			Dictionary<string, string> _dictionary;

			public string GetSheetName(string ref_number)
			{
				return _dictionary.At(ref_number) ?? (string.Empty);
			}

			public SheetLookup(IProjectManagerData project)
			{
				CreatingDictionary(project);
			}

			void CreatingDictionary(IProjectManagerData project)
			{
				_dictionary = new Dictionary<string, string>();

				foreach (IDataCoreInfo core in project.Sheets())
				{
					foreach (int symbol_id in core.DataManager.Objects.SymbolIDs)
					{
						_dictionary[GetSheetKey(core.DataManager.Objects[symbol_id])] = (core.DocumentName);
					}

					foreach (int point_id in core.DataManager.Objects.ConnectionPointIDs)
					{
						ConnectionPoint point = core.DataManager.Objects[point_id] as ConnectionPoint;
						if (point != null)
						{
							_dictionary[GetSheetKey(point)] = (core.DocumentName);
						}

					}
				}
			}

			protected virtual string GetSheetKey(AbstractData symbol)
			{
				// A null reference becomes the empty key.
				return symbol.SharedReference.ToStringOrEmpty();
			}
		}

		class GateFooterSheetLookup : SheetLookup
		{
			public GateFooterSheetLookup(IProjectManagerData project):base(project)
			{

			}
			/// <summary>
			/// Symbols use their gate-footed reference. Connection points and other objects fall
			/// back to the plain reference.
			/// </summary>
			protected override string GetSheetKey(AbstractData symbol)
			{
				Symbol symbol1 = symbol as Symbol;
				if (symbol1 is null)
				{
					return base.GetSheetKey(symbol);
				}

				return symbol1.ReferenceWithGateFooter.ToStringOrEmpty();
			}
		}

		/// <summary>
		/// 競合を調査するクラス
		/// </summary>
		class NetErrorChecker
		{
			/// <summary>
			/// Errors accumulate across every check method called on one instance. The nets and map
			/// are the calculator's own objects, passed by reference.
			/// </summary>
			List<FailedToECOItem> _errors;
			IProjectManagerData _project;
			Dictionary<string, List<AbstractData>> _god_nets;
			DefinedNetMap _god_defined_nets;

			/// <summary>
			/// 調査対象のプロジェクトとネットを指定してインスタンスを作成
			/// </summary>
			/// <param name="project"></param>
			public NetErrorChecker(IProjectManagerData project, Dictionary<string, List<AbstractData>> nets, DefinedNetMap defindedNets)
			{
				_errors = new List<FailedToECOItem>();

				_project = project;
				_god_nets = nets;
				_god_defined_nets = defindedNets;
			}
			internal IEnumerable<FailedToECOItem> GetErrors()
			{
				return _errors;
			}

			#region リバース用
			/// <summary>
			/// ライブラリーとネットの競合を検出
			/// </summary>
			/// <param name="libs"></param>
			/// <param name="ghosts"></param>
			internal void CheckLibraryNets(IEnumerable<Pair<string, Library>> libs, IEnumerable<Pair<string, Symbol>> ghosts, IEnumerable<string> pin_net_name_lists)
			{
				// Runs the pin, net-group and device-net conflict checks, then duplicate and empty
				// references across libraries and ghosts in one shared set, then pin entries with
				// no pin number.
				HashSet<string> all_references = new HashSet<string>();
				// If a reference is repeated, GroupBy with Last keeps the last library or symbol
				// for it.
				Dictionary<string, Library> ref_libs = libs.GroupBy((lib) => lib.Type1).ToDictionary(lib => lib.Key, lib => lib.Last().Type2);
				Dictionary<string, Symbol> ref_symbols = ghosts.GroupBy((lib) => lib.Type1).ToDictionary(lib => lib.Key, lib => lib.Last().Type2);

				DetectAllConflicts();
				DetectLibraries(libs, all_references);
				DetectLibraries(ghosts, all_references);

				DetectNetNames(pin_net_name_lists, ref_libs, ref_symbols);
			}

			/// <summary>
			/// SPICE用シンボルとネットの競合を検出
			/// </summary>
			/// <param name="symbols"></param>
			internal void CheckLibrarySymbols(IEnumerable<Pair<string, Symbol>> symbols, IEnumerable<string> pin_net_name_lists)
			{
				// The SPICE variant: gate-footed references of library-backed symbols take the
				// place of libraries and ghosts.
				HashSet<string> all_references = new HashSet<string>();
				Dictionary<string, Symbol> ref_symbols = symbols.GroupBy((lib) => lib.Type1).ToDictionary(lib => lib.Key, lib => lib.Last().Type2);

				DetectAllConflicts();
				DetectSpice(symbols, all_references);

				DetectNetNames(pin_net_name_lists, ref_symbols);
			}

			/// <summary>
			/// ライブラリーとゴーストのReferenceの競合を検出
			/// </summary>
			/// <param name="libs"></param>
			/// <param name="ghosts"></param>
			internal void CheckLibrarySymbols(IEnumerable<Pair<string, Library>> libs, IEnumerable<Pair<string, Symbol>> ghosts)
			{
				// Checks only for empty and duplicate references, with no net conflict checks.
				HashSet<string> all_references = new HashSet<string>();
				DetectLibraries(libs, all_references);
				DetectLibraries(ghosts, all_references);
			}

			/// <summary>
			/// SharePin、ネット名、DeviceBlock内ネット名の競合を検出
			/// </summary>
			void DetectAllConflicts()
			{
				DetectConflictSharePin();
				DetectConflictNetGourpNames();
				DetectConflictNetGourpNames_InDevice();
			}

			/// <summary>
			/// ライブラリーの重複の検出
			/// </summary>
			/// <param name="libs"></param>
			/// <param name="all_references"></param>
			void DetectLibraries(IEnumerable<Pair<string, Library>> libs, HashSet<string> all_references)
			{
				// Each placed symbol of a library is checked against the references seen so far,
				// and only then is the library's reference added. Gates of one library therefore
				// do not clash with each other. Example: two libraries both "R1" give one error
				// per symbol of the second.
				foreach (Pair<string, Library> ref_lib in libs)
				{
					foreach (Pair<IDataCoreInfo, Symbol> core_symbol in _project.GetSymbolsFromAllSheets(ref_lib.Type2.InstanceID))
					{
						DetectConflictRefernce(all_references, core_symbol.Type2.Reference, core_symbol.Type2.ID);
					}

					all_references.Add(ref_lib.Type1);
				}
			}

			/// <summary>
			/// ゴーストの重複の検出
			/// </summary>
			/// <param name="ghosts"></param>
			/// <param name="all_references"></param>
			void DetectLibraries(IEnumerable<Pair<string, Symbol>> ghosts, HashSet<string> all_references)
			{
				// Ghosts share the set with libraries, so a ghost whose reference matches any
				// library or earlier ghost is reported.
				foreach (Pair<string, Symbol> symbol_pair in ghosts)
				{
					DetectConflictRefernce(all_references, symbol_pair.Type1, symbol_pair.Type2.ID);
					all_references.Add(symbol_pair.Type2.Reference);
				}
			}

			/// <summary>
			/// SPICE用シンボルの重複の検出
			/// </summary>
			/// <param name="symbols"></param>
			/// <param name="all_references"></param>
			void DetectSpice(IEnumerable<Pair<string, Symbol>> symbols, HashSet<string> all_references)
			{
				foreach (Pair<string, Symbol> symbol_pair in symbols)
				{
					DetectConflictRefernce(all_references, symbol_pair.Type1, symbol_pair.Type2.ID);
					all_references.Add(symbol_pair.Type2.ReferenceWithGateFooter);
				}
			}

			/// <summary>
			/// Referenceが空、または既出の場合にエラーを追加する
			/// </summary>
			/// <param name="all_references"></param>
			/// <param name="reference"></param>
			/// <param name="id"></param>
			void DetectConflictRefernce(HashSet<string> all_references, string reference, int id)
			{
				// The two checks are independent, so a repeated empty reference records both an
				// empty-reference error and a duplicate error.
				if (string.IsNullOrEmpty(reference))
				{
					CountingUpErrorCountFailedToECOItems(
						new FailedToECOItem()
						{
							Type = Resources.Message_934,
							Message = Resources.Message_1027,
							Reference = reference,
							ID = id,
							EditType = EditType.Schematic,
							Project = _project.ProjectName,
							Sheet = GetSheetNameForData(id)
						});
				}

				if (all_references.Contains(reference))
				{
					CountingUpErrorCountFailedToECOItems(
						new FailedToECOItem()
						{
							Type = Resources.Message_935,
							Message = Resources.Message_1028,
							Reference = reference,
							ID = id,
							EditType = EditType.Schematic,
							Project = _project.ProjectName,
							Sheet = GetSheetNameForData(id)
						});
				}
			}
			#endregion


			/// <summary>
			/// ピン番号の無い接続先を持つライブラリーとゴーストを検出する
			/// </summary>
			/// <param name="ref_net_pins"></param>
			void DetectNetNames(IEnumerable<string> ref_net_pins, Dictionary<string, Library> ref_libs, Dictionary<string, Symbol> ref_symbols)
			{
				// Only entries that split into exactly two parts with an empty pin number count.
				// The reference part is looked up among libraries and then ghosts, and each placed
				// symbol of a match gets an error.
				foreach (string ary1 in ref_net_pins)
				{
					string[] temp = ary1.Split('\f');
					if (temp.Length != 2)
					{
						continue;
					}
					string library_or_device = temp[0];
					string pin_no = temp[1];
					if (!string.IsNullOrEmpty(pin_no))
					{
						continue;
					}

					CoutingCheckNetNames(ref_libs, library_or_device);
					CoutingCheckNetNames(ref_symbols, library_or_device);
				}
			}

			/// <summary>
			/// ピン番号の無い接続先を持つゴーストを検出する
			/// </summary>
			/// <param name="ref_net_pins"></param>
			void DetectNetNames(IEnumerable<string> ref_net_pins, Dictionary<string, Symbol> ref_symbols)
			{
				// Same rule as the overload above, but the reference is looked up only among the
				// given symbols.
				foreach (string ary1 in ref_net_pins)
				{
					string[] temp = ary1.Split('\f');
					if (temp.Length != 2)
					{
						continue;
					}
					string library_or_device = temp[0];
					if (string.IsNullOrEmpty(temp[1]))
					{
						CoutingCheckNetNames(ref_symbols, library_or_device);
					}
				}
			}


			/// <summary>
			/// 競合するライブラリーを決定する
			/// </summary>
			/// <param name="ref_libs"></param>
			/// <param name="library_ref"></param>
			void CoutingCheckNetNames(Dictionary<string, Library> ref_libs, string library_ref)
			{
				// References matching no library are ignored.
				Library library = ref_libs.At(library_ref);

				if (library == null)
				{
					return;
				}

				foreach (Pair<IDataCoreInfo, Symbol> core_symbol in _project.GetSymbolsFromAllSheets(library.InstanceID))
				{
					CountingUpLibraryConflict(library_ref, core_symbol);
				}
			}

			/// <summary>
			/// 競合するゴーストを決定する
			/// </summary>
			/// <param name="ref_symbols"></param>
			/// <param name="library_ref"></param>
			void CoutingCheckNetNames(Dictionary<string, Symbol> ref_symbols, string library_ref)
			{
				Symbol library = ref_symbols.At(library_ref);

				if (library == null)
				{
					return;
				}

				foreach (Pair<IDataCoreInfo, Symbol> core_symbol in _project.GetSymbolsFromAllSheets(library.InstanceID))
				{
					CountingUpLibraryConflict(library_ref, core_symbol);
				}	
			}

			/// <summary>
			/// 競合したシンボルのエラーを追加する
			/// </summary>
			/// <param name="reference"></param>
			/// <param name="core_symbol"></param>
			void CountingUpLibraryConflict(string reference, Pair<IDataCoreInfo, Symbol> core_symbol)
			{
				CountingUpErrorCountFailedToECOItems(
					new FailedToECOItem()
					{
						Type = Resources.Message_716,
						Message = Resources.Message_922,
						Reference = reference,
						ID = core_symbol.Type2.ID,
						EditType = EditType.Schematic,
						Project = _project.ProjectName,
						Sheet = GetSheetNameForData(core_symbol.Type2.ID)
					});
			}

			/// <summary>
			/// エラーを追加する
			/// </summary>
			/// <param name="errorlist"></param>
			void CountingUpErrorCountFailedToECOItems(FailedToECOItem errorlist)
			{
				_errors.Add(errorlist);
			}
			
			/// <summary>
			/// SharePinで競合を見つける
			/// </summary>
			void DetectConflictSharePin()
			{
				// Reports each pin from GetSharePinConflicts. The text shows the gate-footed
				// reference, the pin number and, in brackets, Type5, which is the pin's defined
				// net name.
				foreach(Renrano.Utility.Pair<IDataCoreInfo, Symbol,Pin, string, string> pair_objs in GetSharePinConflicts())
				{
					IDataCoreInfo core_info = pair_objs.Type1;
					Symbol symbol = pair_objs.Type2;
					Pin pin = pair_objs.Type3;
					string pin_no = ((ILinkedPin)pin).PinNo;
					string other_pin_no = pair_objs.Type5;
					
					CountingUpErrorCountFailedToECOItems(
						new FailedToECOItem()
						{
							Type = Resources.Message_977,
							Message = Resources.Message_1054,
							Reference = string.Format("{0}.{1} ({2})", symbol.ReferenceWithGateFooter, pin_no, other_pin_no),
							ID = pin.ID,
							EditType = EditType.Schematic,
							Project = _project.ProjectName,
							Sheet = core_info.DocumentName
						});
				}
			}


			/// <summary>
			/// 出力中止エラーを見つける
			/// </summary>
			void DetectConflictNetGourpNames()
			{
				// For each name that splits into disconnected groups on a sheet, every PinItem
				// listed in the net map under that name gets an error. Null names are skipped.
				foreach(string item in GetConflictingSheetNetNames())
				{
					if(item== null)
					{
						continue;
					}
					//1つのネットに色々なピンが張り付く
					foreach (AbstractData net_pin in _god_nets[item])
					{
						if (net_pin.ObjectType != ItemType.PinItem)
						{
							continue;
						}
						CountingUpErrorCountFailedToECOItems(
							new FailedToECOItem()
							{
								Type = Resources.Message_615,
								Message = Resources.Message_819,
								Reference = string.Format("{0} ({1})", net_pin.SharedNetListName, item),
								ID = net_pin.ID,
								EditType = EditType.Schematic,
								Project = _project.ProjectName,
								Sheet = GetSheetNameForData(net_pin.ID)
							});
					}
				}
			}


			/// <summary>
			/// DeviceBlock内の出力中止エラーを見つける
			/// </summary>
			void DetectConflictNetGourpNames_InDevice()
			{
				// For each device core and conflicting name, every pin in that core whose raw
				// NetName equals the name gets an error.
				foreach (Pair<IDeviceBlockDataCoreInfo, string> item_pair in GetDeviceBlockNetConflicts())
				{
					if (item_pair == null)
					{
						continue;
					}

					if (item_pair.Type1 == null)
					{
						continue;
					}

					IDeviceBlockDataCoreInfo core = item_pair.Type1;
					string net = item_pair.Type2;

					foreach (AbstractPin pin in core.DataManager.Objects.GetAllObjects<AbstractPin>())
					{
						if (pin.NetName != net) continue;

						CountingUpErrorCountFailedToECOItems(
							new FailedToECOItem()
							{
								Type = Resources.Message_615,
								Message = Resources.Message_819,
								Reference = string.Format("{0} ({1})", pin.SharedNetListName, net),
								ID = pin.ID,
								EditType = EditType.Schematic,
								Project = _project.ProjectName,
								Sheet=core.DocumentName
							});

					}

				}

			}
			/// <summary>
			/// オブジェクトのシート名取得
			/// </summary>
			/// <param name="id"></param>
			/// <returns></returns>
			string GetSheetNameForData(int id)
			{
				// Returns the first sheet whose symbol or pin IDs contain the id, or an empty
				// string when none does.
				IEnumerable<IDataCoreInfo> cores = _project.Sheets();

				foreach (IDataCoreInfo core in cores)
				{
					if (core.DataManager.Objects.AllSymbolIDs.Contains(id))
					{
						return core.DocumentName;
					}
					else if (core.DataManager.Objects.AllPinIDs.Contains(id))
					{
						return core.DocumentName;
					}
				}

				return string.Empty;
			}

			internal IEnumerable<string> GetConflictingSheetNetNames()
			{
				// Device cores are recognised by interface type. All other sheets are checked
				// together, so their net names are pooled.
				HashSet<IDataCoreInfo> device_cores = new HashSet<IDataCoreInfo>(_project.Sheets().OfType<IDeviceBlockDataCoreInfo>().Cast<IDataCoreInfo>());
				return Finding_the_names_of_the_insect_nets(_project.Sheets().Except(device_cores));
			}

			internal IEnumerable<Pair<IDeviceBlockDataCoreInfo, string>> GetDeviceBlockNetConflicts()
			{
				// Each device core is checked on its own and paired with every conflicting name it
				// has.
				HashSet<IDataCoreInfo> device_cores = new HashSet<IDataCoreInfo>(_project.Sheets().OfType<IDeviceBlockDataCoreInfo>().Cast<IDataCoreInfo>());
				foreach (IDataCoreInfo core in device_cores)
				{
					foreach (string net_name in Finding_the_names_of_the_insect_nets(new IDataCoreInfo[] { core }))
					{
						yield return Pair.New((IDeviceBlockDataCoreInfo)core, net_name);
					}
				}
			}

			internal IEnumerable<Pair<IDataCoreInfo, Symbol, Pin, string, string>> GetSharePinConflicts()
			{
				HashSet<IDataCoreInfo> device_cores = new HashSet<IDataCoreInfo>(_project.Sheets().OfType<IDeviceBlockDataCoreInfo>().Cast<IDataCoreInfo>());
				// Yields non-device sheets checked together first, then each device core
				// separately.
				foreach (Pair<IDataCoreInfo, Symbol, Pin, string, string> item in Finding_Objects_of_the_insect_SharePins(_project.Sheets().Except(device_cores)))
				{
					yield return item;
				}

				foreach (IDataCoreInfo core in device_cores)
				{
					foreach (Pair<IDataCoreInfo, Symbol, Pin, string, string> item in Finding_Objects_of_the_insect_SharePins(new IDataCoreInfo[] { core }))
					{
						yield return item;
					}
				}
			}




			/// <summary>
			/// 致命的なネット名の被りを検出する
			/// </summary>
			/// <param name="cores"></param>
			/// <returns></returns>
			IEnumerable<string> Finding_the_names_of_the_insect_nets(IEnumerable<IDataCoreInfo> cores)
			{
				// Collects the names set by net-defining objects, then examines only the other
				// names. For each, junctions are dropped and the objects are split into connected
				// groups; more than one group means the same name covers disconnected pieces. A
				// name appears once for each core where it splits.
				HashSet<string> all_net_names = new HashSet<string>();
				foreach (IDataCoreInfo core in cores)
				{
					foreach (int net_define_object_id in core.DataManager.Objects.NetDefineObjectIDs)
					{
						AbstractData net_define_object = core.DataManager.Objects[net_define_object_id];

						all_net_names.Add(net_define_object.SharedNetName);
					}
				}

				List<string> first_create_net_names = new List<string>();
				foreach (IDataCoreInfo core in cores)
				{
					foreach (string net_name in core.DataManager.Objects.NetNames.Except(all_net_names))
					{
						List<AbstractData> same_net_objs= 
							core.DataManager.Objects.GetObjectsFromNetName(net_name).ToList();

						// ジャンクションを除く
						foreach (AbstractData obj in (same_net_objs.ToArray()))
						{
							if (obj.ObjectType == ItemType.JunctionItem)
							{
								same_net_objs.Remove(obj);
							}

						}


						IList<AbstractData>[] groups = 
							Finding_the_names_of_the_insect_nets1(same_net_objs).ToArray();
						if (1 < groups.Length)
						{
							first_create_net_names.Add(net_name);
						}
					}
				}

				return first_create_net_names;

			}


			/// <summary>
			/// 同じピン番号を共有するピンが異なるネットに接続されているものを検出する
			/// </summary>
			/// <param name="cores"></param>
			/// <returns></returns>
			IEnumerable<Pair<IDataCoreInfo, Symbol, Pin, string, string>> Finding_Objects_of_the_insect_SharePins(IEnumerable<IDataCoreInfo> cores)
			{
				// First pass: records "Reference.PinNo" keys that occur more than once among
				// library-backed symbols. Second pass: keeps conflicting pins that touch a wire or
				// another pin on the same defined net. Last pass: a key whose kept pins span
				// several nets yields them all. Example: U1.7 on VCC in one gate and GND in
				// another yields both pins.
				HashSet<string> all_symbol_pins = new HashSet<string>();
				HashSet<string> confiled_symbol_pins = new HashSet<string>();
				List<Renrano.Utility.Pair<IDataCoreInfo, Symbol, Pin, string, string>> connected_pins = new List<Pair<IDataCoreInfo, Symbol, Pin, string, string>>();

				foreach (IDataCoreInfo core in cores)
				{
					foreach (Symbol part in core.DataManager.Objects.GetObjects<Symbol>())
					{
						if (part.ParentLibrary == null)
						{
							continue;
						}

						foreach(Pin pin in part.InnerObjects.GetObjects<Pin>())
						{
							string reference_pin_no = string.Format("{0}.{1}", part.Reference, ((ILinkedPin)pin).PinNo);
							// HashSet.Add returns false for a key already present, which marks it
							// as shared.
							if (all_symbol_pins.Add(reference_pin_no)==false)
							{
								confiled_symbol_pins.Add(reference_pin_no);
							}
						}
					}
				}

				foreach (IDataCoreInfo core in cores)
				{
					foreach (Symbol part in core.DataManager.Objects.GetObjects<Symbol>())
					{
						if (part.ParentLibrary == null)
						{
							continue;
						}

						foreach (Pin part_pin in part.InnerObjects.GetObjects<Pin>())
						{
							string part_pin_pinno = ((ILinkedPin)part_pin).PinNo;
							string reference_pin_no = string.Format("{0}.{1}", part.Reference, part_pin_pinno);
							string part_net_name = _god_defined_nets.ToDefinedName(part_pin.NetName);

							if (!confiled_symbol_pins.Contains(reference_pin_no))
							{
								continue;
							}

							bool IsConnectNet = false;

							// A pin counts only if a touching wire or another touching pin has the
							// same defined net name. An unconnected shared pin is never reported.
							foreach (SignalWire net in core.DataManager.Objects.GetObjects<SignalWire>())
							{

								if(IsConnectObjects((AbstractData)part_pin, (AbstractData)net) && part_net_name == _god_defined_nets.ToDefinedName(net.NetName))
								{
									IsConnectNet = true;
									break;
								}

							}

							// ReferenceEquals keeps the pin from matching itself.
							foreach(AbstractPin part_pin_other in core.DataManager.Objects.GetAllObjects<AbstractPin>())
							{
								if (!ReferenceEquals(part_pin_other,part_pin) && IsConnectObjects((AbstractData)part_pin, (AbstractData)part_pin_other) && part_net_name == _god_defined_nets.ToDefinedName(part_pin_other.NetName))
								{
									IsConnectNet = true;
									break;
								}
							}

							if (IsConnectNet)
							{
								connected_pins.Add(Pair.New(core, part, part_pin, part_pin_pinno, part_net_name));
							}

						}

					}

				}

				foreach (string reference_pin_no in confiled_symbol_pins)
				{
					HashSet<string> net_names = new HashSet<string>();
					foreach (Pair<IDataCoreInfo, Symbol, Pin, string, string> item in connected_pins)
					{
						if (string.Format("{0}.{1}", item.Type2.Reference, item.Type4) == reference_pin_no)
						{
							net_names.Add(item.Type5);
						}
					}

					if (net_names.Count <= 1)
					{
						continue;
					}

					foreach (Pair<IDataCoreInfo, Symbol, Pin, string, string> item in connected_pins)
					{
						if (string.Format("{0}.{1}", item.Type2.Reference, item.Type4) == reference_pin_no)
						{
							yield return item;
						}
					}
				}
			}


			/// <summary>
			/// ネットが同じである塊を見つける
			/// </summary>
			/// <param name="same_net_objs"></param>
			/// <returns></returns>
			static IEnumerable<IList<AbstractData>> Finding_the_names_of_the_insect_nets1(IEnumerable<AbstractData> same_net_objs)
			{
				// Flood fill: takes any remaining object, then repeatedly adds the objects
				// touching the previous batch until none remain. Each round tests only against the
				// last batch. The groups partition the input. Example: touching wires W1 and W2
				// plus a separate W3 give {W1, W2} and {W3}.
				HashSet<AbstractData> same_net_objs_set = new HashSet<AbstractData>(same_net_objs);

				while (same_net_objs_set.Any())
				{
					AbstractData initial_abstractdata = same_net_objs_set.FirstOrDefault();

					if (initial_abstractdata == null)
					{
						break;
					}

					if (!same_net_objs_set.Remove(initial_abstractdata))
					{
						break;
					}

					List<AbstractData> group = new List<AbstractData>() { initial_abstractdata };

					{
						List<AbstractData> last_adds = new List<AbstractData>() { initial_abstractdata };
						while (0 < last_adds.Count)
						{
							List<AbstractData> adds = new List<AbstractData>();
							// New members are collected first and removed after the loop with
							// ExceptWith, because changing a HashSet while enumerating it throws.
							foreach (AbstractData this_data in same_net_objs_set)
							{
								if (IsConnectObjects(last_adds, this_data))
								{
									adds.Add(this_data);
								}
							}


							group.AddRange(adds);

							same_net_objs_set.ExceptWith(adds);

							last_adds = adds;
						}
					}



					yield return group;
				}
			}

			/// <summary>
			/// 指定したオブジェクトの列が、どこかでもう一方のオブジェクトと繋がっているか
			/// </summary>
			/// <param name="objects"></param>
			/// <param name="other_object"></param>
			/// <returns></returns>
			static bool IsConnectObjects(IEnumerable<AbstractData> objects, AbstractData other_object)
			{
				// True as soon as any object of the batch touches other_object.
				foreach (AbstractData data in objects)
				{
					if (IsConnectObjects(data, other_object))
					{
						return true;
					}

				}

				return false;
			}

			/// <summary>
			/// 指定した二つのオブジェクトが繋がっているか
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(AbstractData a, AbstractData b)
			{
				// Each as-cast yields null for any other type, and every typed overload returns
				// false on null, so only the pair matching the real types is tested. Pairs not
				// listed, such as label with pin or connection point with pin, never count as
				// connected.
				if (IsConnectObjects(a as SignalWire, b as SignalWire)
					|| IsConnectObjects(a as SignalWire, b as AbstractPin)
					|| IsConnectObjects(a as AbstractPin, b as SignalWire)
					|| IsConnectObjects(a as AbstractPin, b as AbstractPin)
					|| IsConnectObjects(a as Label, b as SignalWire)
					|| IsConnectObjects(a as SignalWire, b as Label)
					|| IsConnectObjects(a as ConnectionPoint, b as SignalWire)
					|| IsConnectObjects(a as SignalWire, b as ConnectionPoint)
					)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// 線と線
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(SignalWire a, SignalWire b)
			{
				if (a == null || b == null) 
				{
					return false;
				}

				// Wires connect only when two endpoints are exactly equal. An endpoint lying in
				// the middle of another wire does not count.
				if (a.GetStartPoint() == b.GetEndPoint()
					|| a.GetEndPoint() == b.GetStartPoint()
					|| a.GetStartPoint() == b.GetStartPoint()
					|| a.GetEndPoint() == b.GetEndPoint()
					)
				{
					return true;
				}

				return false;
			}


			/// <summary>
			/// 線とピン
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(SignalWire a, AbstractPin b)
			{
				if (a == null || b == null)
				{
					return false;
				}
				// Uses the pin's first PinPoint. A pin without one never connects. IsHitMargin
				// compares each wire end with the point's centre using the margin 10000.
				PinPoint bb = b.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
				if (bb == null)
				{
					return false;
				}
				if (Renrano.Utility.Calc.HitTest.Instance.IsHitMargin(a.GetStartPoint(), bb.CenterPoint(), 10000)
					|| Renrano.Utility.Calc.HitTest.Instance.IsHitMargin(a.GetEndPoint(), bb.CenterPoint(), 10000)
					)
				{
					return true;
				}

				return false;
			}


			/// <summary>
			/// ピンと線
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(AbstractPin a, SignalWire b)
			{
				if (a == null || b == null)
				{
					return false;
				}
				PinPoint aa = a.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
				if (aa == null)
				{
					return false;
				}
				if (Renrano.Utility.Calc.HitTest.Instance.IsHitMargin(b.GetStartPoint(), aa.CenterPoint(), 10000)
					|| Renrano.Utility.Calc.HitTest.Instance.IsHitMargin(b.GetEndPoint(), aa.CenterPoint(), 10000)
					)
				{
					return true;
				}

				return false;
			}


			/// <summary>
			/// ピンとピン
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(AbstractPin a, AbstractPin b)
			{
				if (a == null || b == null)
				{
					return false;
				}
				// Both pins need a PinPoint. Their centres are compared with the same margin as
				// the wire checks.
				PinPoint aa = a.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();
				PinPoint bb = b.InnerObjects.GetObjects<PinPoint>().FirstOrDefault();

				if (aa == null || bb == null)
				{
					return false;
				}
				if (Renrano.Utility.Calc.HitTest.Instance.IsHitMargin(aa.CenterPoint(), bb.CenterPoint(), 10000))
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// ラベルと線
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(Label a, SignalWire b)
			{
				if (a == null || b == null)
				{
					return false;
				}

				// A label connects when CrossTest finds its centre on the wire segment.
				var mp = a.CenterPoint();
				if (Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(b.StartX, b.StartY, b.EndX, b.EndY, mp.X, mp.Y))
				{
					return true;
				}

				return false;

			}


			/// <summary>
			/// 線とラベル
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(SignalWire a, Label b)
			{
				if (a == null || b == null)
				{
					return false;
				}

				var mp = b.CenterPoint();
				if (Renrano.Utility.Calc.CrossTest.Instance.CheckOnLine(a.StartX, a.StartY, a.EndX, a.EndY, mp.X, mp.Y))
				{
					return true;
				}

				return false;

			}

			/// <summary>
			/// 線と接続点
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(SignalWire a, ConnectionPoint b)
			{
				// Swaps the arguments so that one method holds the wire-to-connection-point rule.
				return IsConnectObjects(b, a);
			}
			/// <summary>
			/// 接続点と線
			/// </summary>
			/// <param name="a"></param>
			/// <param name="b"></param>
			/// <returns></returns>
			static bool IsConnectObjects(ConnectionPoint a, SignalWire b)
			{
				if (a == null || b == null)
				{
					return false;
				}

				// The point's centre must exactly equal one of the wire's ends.
				if (a.CenterPoint() == b.GetEndPoint()
					|| a.CenterPoint() == b.GetStartPoint()
					)
				{
					return true;
				}

				return false;
			}
		}

		/// <summary>
		/// ラベル等で名前が定義されたネットの集合
		/// </summary>
		class LabelNetSet
		{
			/// <summary>
			/// Holds defined names of nets named on the drawing: hidden power-type pins without the
			/// other-pins check, labels, power pins and port pins across all sheets. With a null
			/// map the set stays empty.
			/// </summary>
			HashSet<string> _hash_set;
			IProjectManagerData _project;
			DefinedNetMap _defind_net_list;

			public LabelNetSet(IProjectManagerData project, DefinedNetMap list)
			{
				_project = project;
				_defind_net_list = list;
				this.CollectLabelNets();
			}

			void CollectLabelNets()
			{
				_hash_set = new HashSet<string>();

				if (_defind_net_list != null)
				{
					foreach (IDataCoreInfo core in _project.Sheets())
					{
						foreach (int obj_id in core.DataManager.Objects.AllPinIDs)
						{
							Pin pin = core.DataManager.Objects[obj_id] as Pin;
							if(pin != null) // オブジェクトがピンだった場合
							{
								// チェック時にPincheckエラーの出ないピンだった場合
								// ピンの電気的タイプがパワーピンの場合
								if (!pin.CheckOtherPinsAreConnected && !pin.SharedVisible && pin.SharedPinElectricType == ElectricType.PowerPin)
								{
									_hash_set.Add(_defind_net_list.ToDefinedName(pin.SharedNetName));
								}
							}
						}

						foreach (int obj_id in core.DataManager.Objects.AllLabelIDs)
						{
							Label l = core.DataManager.Objects[obj_id] as Label;
							if (l != null)
							{
								_hash_set.Add(_defind_net_list.ToDefinedName(l.SharedNetName));
							}
						}
						foreach (int obj_id in core.DataManager.Objects.AllPowerPinIDs)
						{
							PowerPin pwpin = core.DataManager.Objects[obj_id] as PowerPin;
							if (pwpin != null)
							{
								_hash_set.Add(_defind_net_list.ToDefinedName(pwpin.SharedNetName));
							}
						}

						foreach (int obj_id in core.DataManager.Objects.AllPortPinIDs)
						{
							PortPin pwpin = core.DataManager.Objects[obj_id] as PortPin;
							if (pwpin != null)
							{
								_hash_set.Add(_defind_net_list.ToDefinedName(pwpin.SharedNetName));
							}
						}
					}
				}
			}

			public bool ContainsLabelNet(string net_name)
			{
				// Expects an already defined name, since the set stores only normalised names.
				return _hash_set.Contains(net_name);
			}
		}
	}
}
