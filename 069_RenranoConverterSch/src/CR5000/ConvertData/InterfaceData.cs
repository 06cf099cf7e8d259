/*
 * Collects a CR5000 interface or symbol definition from a parsed command tree: its name,
 * designator, ports, properties and symbol graphics. It turns these into Renrano objects and
 * registrations. SetDatas must run first; it sends each child command to ParsecData.Commands or
 * ToConvertData and files the results into Name, Designator, Symbol, Port and PropertyList. The
 * other methods read those members. ToObjects, ToGeometry and ToDeviceBlock draw on Symbol.
 * GetSymbolPins, SetPowerNets and SetPortTypes pair ports with symbol data or push port facts into
 * the shared CR5000FileHelper singleton, which ToObjects also writes into.
 */
using System;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Builder;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
	// Interface(SymbolもInterfaceも面倒なので同じ扱いで)
	[DataContract(Name = "InterfaceData")]
	public class InterfaceData : AbstractParsecData
	{
		// Name name $name
		//          全コンテキスト (name [name-string] node-name)
		private NameData name;
		// Port port[]
		//           EdifLevel 0(symbol) (port [name-string] $[property-item] $[toplevel-content] $[parametrized-value] $[designator-visibility] $[port-visibility] $[destination-parameter] $[double-side] $[port-skew] $[port-delay-list] $[parameter-port-implementation] parent-name)
		//           EdifLevel 0(interface) (port [name-string] $[parameter-port-implementation] parent-name)
		//           SymbolのPortのリストを作成する。
		private ObservableCollection<PortData> port;
		// Designator designator $[name-string]
		//                $[character-string]
		//                全コンテキスト (designator [name … name-string] parent-name)
		//                EdifLevel 0(symbol) (designator [designator #character-string] $[user-data-list] parent-name)
		private string designator;
		// Symbol symbol $[symbol]
		//           EdifLevel 0(symbol) (symbol [[symbol-ref library-ref [symbol-version]] | [inline-graphic]] $[property-list] $[user-data-list] parent-name)
		private SymbolData symbol;
		// Property property[]
		//           全コンテキスト (property [item] [user-data-item] ... parent-name)
		private ObservableCollection<PropertyData> propertyList;

		/// <summary>
		/// Unlike InstanceRefData, a missing or too-short argument list ends parsing silently, with
		/// no error command registered.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			// 引数が2未満、もしくはproperty列が存在しない場合、処理中断
			if (data.Propertys != null)
			{
				if (data.Propertys.Count > 1)
				{
					if (!string.IsNullOrEmpty(data.Propertys[1].Data))
					{
						// The raw second argument becomes the provisional name; a later name or
						// rename child replaces it only when that child yields a non-empty
						// SystemName.
						Name = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
					}
				}
				else
				{
					return;
				}
			}
			else
			{
				return;
			}
			// ParsecDataのCommandsからコマンドを呼び出す
			foreach (ParsecData d in data.Propertys)
			{
				// 自身以外のコマンドを処理
				string name = d.GetTypeName();
				if (name != data.GetTypeName())
				{
					if (string.Equals(name, "name"))
					{
						// A command that does not produce a NameData is reported as an error
						// against this command's type.
						NameData nameData = ParsecData.Commands[name].Excecute(d, data.GetTypeName()) as NameData;
						if (nameData != null)
						{
							if (!string.IsNullOrEmpty(nameData.SystemName))
								Name = nameData;
						}
						else
							CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
					}
					else if (string.Equals(name, "rename"))
					{
						NameData nameData = ParsecData.Commands[name].Excecute(d, data.GetTypeName()) as NameData;
						if (nameData != null)
						{
							if (!string.IsNullOrEmpty(nameData.SystemName))
								Name = nameData;
						}
						else
							CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
					}
					else if (string.Equals(name, "designator"))
					{
						// Designatorの情報解析の実装
						if (!(d.Propertys.Count > 1) || string.IsNullOrEmpty(d.Propertys[1].Data)) continue;
						// Designator is taken only when the designator command has a non-empty
						// second argument. Otherwise it is skipped silently.
						Designator = d.Propertys[1].Data;
					}
					else if (string.Equals(name, "symbol"))
					{
						// When several symbol children appear, the last one that converts
						// successfully wins.
						SymbolData symbolData = ParsecData.Commands[name].Excecute(d, data.GetTypeName()) as SymbolData;
						if (symbolData != null)
						{
							Symbol = symbolData;
						}
						else
							CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
					}
					else if (string.Equals(name, "view"))
					{
					}
					else
					{
						// This skips the child whose text equals the current SystemName, which is
						// the name argument already used above. Each converted result then goes to
						// Port or PropertyList by its type; any other type is reported as an
						// error.
						if (Name.SystemName.IsEmpty() || Name.SystemName != d.Data)
						{
							// それ以外のパラメータで置き換えの行われなかったパラメータはプロパティに
							foreach (var da in d.ToConvertData(data.GetTypeName()))
							{
								if (da is PortData)
								{
									Port.Add(da as PortData);
								}
								else if (da is PropertyData)
								{
									PropertyList.Add(da as PropertyData);
								}
								else
								{
									CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// オブジェクトへの変換
		/// </summary>
		/// <returns></returns>
		public override List<AbstractData> ToObjects()
		{
			// Output has two mutually exclusive shapes. It is either the contents of a
			// user-defined drawing frame, or the non-empty symbol items.
			List<AbstractData> inst = new List<AbstractData>();

			// ユーザー定義の図面フレームを解析して作成する。
			foreach (PropertyData property in PropertyList)
			{
				// Matching is case-insensitive. For example, a property named "Type" with the text
				// "UserSymbol" triggers frame mode.
				if (property.Name.SystemName.ToLower() == "type" && property.Text.GetString().ToLower() == "usersymbol")
				{
					// This replaces any frame already held by the shared helper. Every inner
					// object of every symbol object is merged into the new frame.
					CR5000FileHelper.Instance.Frame = new Frame()
					{
						SharedInnerObjects = new DataDictionary(),
					};
					foreach (AbstractData abstractData in Symbol.ToObjects())
					{
						((AbstractData)CR5000FileHelper.Instance.Frame).SharedInnerObjects.AddRange(abstractData.SharedInnerObjects.Objects);
					}
					inst.AddRange(((AbstractData)CR5000FileHelper.Instance.Frame).SharedInnerObjects.Objects);
					// Returning here means ports are not registered as off-page connectors for a
					// user frame.
					return inst;
				}
			}

			string currentpage = CR5000FileHelper.Instance.GetState_CurrentCellName();
			foreach (PortData pidd in Port)
			{
				// Every port is registered as an off-page connector of the current cell, keyed by
				// its system name and carrying its display name.
				CR5000FileHelper.Instance.AddOffPageConnector(currentpage, pidd.Name.SystemName, pidd.Name.GetNameString());
			}

			Symbol c = null;
			foreach (AbstractData a in Symbol.ToObjects())
			{
				c = null;
				// Only symbol items that contain at least one inner object are returned; empty
				// symbols are dropped.
				if (a.ObjectType == ItemType.SymbolItem && a.SharedInnerObjects.Objects.Count > 0)
				{
					c = a as Symbol;
				}
				if (c != null) inst.Add(c);
			}
			return inst;
		}
		/// <summary>
		/// Symbolライクな図面だけ取ってくる
		/// </summary>
		/// <returns></returns>
		public List<AbstractData> ToGeometry()
		{
			List<AbstractData> geos = new List<AbstractData>();
			foreach (AbstractData a in Symbol.ToGeometry())
			{
				geos.Add(a);
			}
			return geos;
		}
		/// <summary>
		/// DeviceBlock取得
		/// </summary>
		/// <param name="pageName"></param>
		/// <returns></returns>
		public List<AbstractData> ToDeviceBlock(string pageName)
		{
			// Always returns exactly one DeviceBlock. If Symbol yields no non-empty symbol items,
			// that block has no inner objects.
			List<AbstractData> devices = new List<AbstractData>();
			MaximalAreaBuilder maxBuilder = new MaximalAreaBuilder();
			DeviceBlock device = new DeviceBlock();

			Symbol b = null;
			foreach (AbstractData a in Symbol.ToObjects())
			{
				b = null;
				if (a.ObjectType == ItemType.SymbolItem && a.SharedInnerObjects.Objects.Count > 0)
				{
					b = a as Symbol;
				}
				if (b != null)
				{
					// Inner objects of all qualifying symbols are merged into the single block.
					device.InnerObjects.AddRange(b.SharedInnerObjects.Objects);
					maxBuilder.AddArea(b.GetArea());
				}
			}

			maxBuilder.Build();
			devices.Add(device);
			return devices;
		}
		/// <summary>
		/// Binding用
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, PortData> GetPortDataDictyonary()
		{
			// Ports with a null Name are left out. ToDictionary throws ArgumentException if two
			// remaining ports share a SystemName, so port names must be unique here.
			return Port.Where(a => a.Name != null).ToDictionary(a => a.Name.SystemName);
		}
		/// <summary>
		/// Port名一覧
		/// </summary>
		/// <returns></returns>
		public HashSet<string> GetPortNameList()
		{
			HashSet<string> results = new HashSet<string>();
			// Unlike the dictionary above, this also tolerates null ports and collapses duplicate
			// names instead of throwing.
			results.UnionWith(Port.Where(a => a?.Name != null).Select(a => a.Name.SystemName));
			return results;
		}
		/// <summary>
		/// SymbolのPortとObjectの紐付け完了状態
		/// </summary>
		/// <returns></returns>
		public Dictionary<string, List<AbstractData>> GetSymbolPins()
		{
			Dictionary<string, PortImplementationData> dict = new Dictionary<string, PortImplementationData>();
			foreach (PortImplementationData portimp in Symbol.PortImplementation)
			{
				// When implementations share a name, the later one overwrites the earlier.
				dict[portimp.Name.SystemName] = portimp;
			}
			Dictionary<string, List<AbstractData>> results = new Dictionary<string, List<AbstractData>>();
			foreach (PortData port in Port)
			{
				if (dict.ContainsKey(port.Name.SystemName))
				{
					// Ports with no implementation of the same name are absent from the result.
					// The pin objects of those that match are stamped with the port's display name
					// as their pin number.
					List<AbstractData> pinData = dict[port.Name.SystemName].ToObjects();
					foreach (AbstractData abs in pinData)
					{
						abs.SharedPinNo = port.Name.GetNameString();
						// An empty pin number is hidden rather than shown blank.
						if (string.IsNullOrEmpty(abs.SharedPinNo)) abs.SharedPinNoVisible = false;
					}
					results[port.Name.SystemName] = pinData;
				}
			}
			return results;
		}
		/// <summary>
		/// 電源ネットの情報をインターフェースから分離して登録
		/// </summary>
		public void SetPowerNets()
		{
			foreach (PortData port in Port)
			{
				string powerName = string.Empty;
				foreach (PropertyData prop in port.PropertyList)
				{
					// Matching is case-insensitive, and the loop continues after a match. So when
					// several properties match, the last one's text is used.
					if (prop.Name.SystemName.ToLower() == "connectionname" || prop.Name.SystemName.ToLower() == "overridetext")
					{
						powerName = prop.Text.GetString();
						continue;
					}
				}
				if (!string.IsNullOrEmpty(powerName))
				{
					CR5000FileHelper.Instance.AddPowerNet(port.Name.SystemName, powerName);
				}
				else
				{
					// Without such a property, the port's own display name is used as the power
					// net name.
					CR5000FileHelper.Instance.AddPowerNet(port.Name.SystemName, port.Name.GetNameString());
				}
			}
		}
		/// <summary>
		/// 接点方向情報をRenranoの記法に合わせる
		/// </summary>
		public void SetPortTypes()
		{
			foreach (PortData port in Port)
			{
				// A null or empty direction becomes an empty string, which falls to the default
				// branch.
				string direction = string.IsNullOrEmpty(port.Direction) ? string.Empty : port.Direction.ToLower();
				switch (direction)
				{
					case "input":
						CR5000FileHelper.Instance.AddPortType(port.Name.SystemName, PortIOType.InputPort);
						break;

					case "output":
						CR5000FileHelper.Instance.AddPortType(port.Name.SystemName, PortIOType.OutputPort);
						break;

					case "bidirectional":
						CR5000FileHelper.Instance.AddPortType(port.Name.SystemName, PortIOType.BidirectionalPort);
						break;

					default:
						// Every port whose direction is missing or not input, output or
						// bidirectional is registered as UndefinedPort by the end of this branch.
						foreach (PropertyData prop in port.PropertyList)
						{
							if (prop.Name.SystemName.ToLower() == "type")
							{
								string type = prop.Text.GetString().ToLower();
								if (type == "power" || type == "pwr" || type == "pwr/gnd")
								{
									CR5000FileHelper.Instance.AddPortType(port.Name.SystemName, PortIOType.UndefinedPort);
								}
							}
						}
						CR5000FileHelper.Instance.AddPortType(port.Name.SystemName, PortIOType.UndefinedPort);
						break;
				}
			}
		}
		/// <summary>
		/// Name name $name
		///          コンテキスト (name [name-string] node-name)
		/// </summary>
		[DataMember]
		public NameData Name { get => name; set { if (name == null || !name.Equals(value)) { OnBeforePropertyChanged("Name", this); name = value; OnAfterPropertyChanged("Name", this); } } }
		/// <summary>
		/// Port port[]
		///           コンテキスト symbol (port [name-string] $[property-item] $[toplevel-content] $[parametrized-value] $[designator-visibility] $[port-visibility] $[destination-parameter] $[double-side] $[port-skew] $[port-delay-list] $[parameter-port-implementation] parent-name)
		///           CR5000(interface) (port [name-string] $[parameter-port-implementation] parent-name)
		///           SymbolのPortのリストを作成する。
		/// </summary>
		[DataMember]
		public ObservableCollection<PortData> Port { get => port; set { if (port == null || !port.Equals(value)) { OnBeforePropertyChanged("Port", this); port = value; OnAfterPropertyChanged("Port", this); } } }
		/// <summary>
		/// Designator designator $[name-string]
		///                $[character-string]
		///                コンテキスト 全コンテキスト (designator [name … name-string] parent-name)
		/// コンテキスト symbol (designator [designator #character-string] $[user-data-list] parent-name)
		/// </summary>
		[DataMember]
		public string Designator { get => designator; set { if (designator == null || !designator.Equals(value)) { OnBeforePropertyChanged("Designator", this); designator = value; OnAfterPropertyChanged("Designator", this); } } }
		/// <summary>
		/// Symbol symbol $[symbol]
		///           コンテキスト symbol (symbol [[symbol-ref library-ref [symbol-version]] | [inline-graphic]] $[property-list] $[user-data-list] parent-name)
		/// </summary>
		[DataMember]
		public SymbolData Symbol { get => symbol; set { if (symbol == null || !symbol.Equals(value)) { OnBeforePropertyChanged("Symbol", this); symbol = value; OnAfterPropertyChanged("Symbol", this); } } }
		/// <summary>
		/// Property property[]
		///           コンテキスト 全コンテキスト (property [item] [user-data-item] ... parent-name)
		/// </summary>
		[DataMember]
		public ObservableCollection<PropertyData> PropertyList { get => propertyList; set { if (propertyList == null || !propertyList.Equals(value)) { OnBeforePropertyChanged("PropertyList", this); propertyList = value; OnAfterPropertyChanged("PropertyList", this); } } }
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public InterfaceData()
		{
			// Collections and Symbol start non-null so that SetDatas and the conversion methods
			// can use them directly. Designator stays null until a designator command sets it.
			this.propertyList = new System.Collections.ObjectModel.ObservableCollection<Renrano.Converter.Sch.CR5000.ConvertData.PropertyData>();
			OnAfterPropertyChanged("PropertyList", this);
			this.symbol = new Renrano.Converter.Sch.CR5000.ConvertData.SymbolData();
			OnAfterPropertyChanged("Symbol", this);
			this.port = new System.Collections.ObjectModel.ObservableCollection<Renrano.Converter.Sch.CR5000.ConvertData.PortData>();
			OnAfterPropertyChanged("Port", this);
			this.name = new Renrano.Converter.Sch.CR5000.ConvertData.NameData();
			OnAfterPropertyChanged("Name", this);
		}
		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public virtual InterfaceData Clone()
		{
			// Shallow copy: the clone shares Name, Symbol, Port and PropertyList with the
			// original, so changes to those collections show up in both.
			return (InterfaceData)MemberwiseClone();
		}
	}
}
