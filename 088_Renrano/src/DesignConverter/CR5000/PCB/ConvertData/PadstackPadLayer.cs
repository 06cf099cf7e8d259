/*
 * Turns parsed nodes describing test pads and per-layer padstack pads into observable data
 * objects, and those into PCB objects. Each class fills itself through SetDatas from one
 * ParsecData node. It reads the node's own value first, then routes each child by its type name to
 * a command from ParsecData.Commands or to an enum conversion. Unexpected input is passed to
 * CommandCheck.Instance.SetErrorCommand. Property setters wrap each change in
 * OnBeforePropertyChanged and OnAfterPropertyChanged. The two layer classes then resolve a layer
 * through EnvDatas in ToObjects and hand their geometry to LocalCode.ToPadstackPads, while the
 * test-pad class returns an empty list.
 */
using Renrano.DesignConverter.Utility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Serialization;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	/// <summary>
	/// Test-pad attributes of a pad. SetDatas fills them, and ToObjects yields no objects, so the
	/// values are only carried as data.
	/// </summary>
	[DataContract(Name = "IsTestPadData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class IsTestPadData : AbstractParsecData
	{
		private bool isTestPadField;

		private string testPadSideField;

		private string testPadIdField;

		/// <summary>
		/// Created in the constructor, so TestPoint is non-null until SetDatas or a caller replaces
		/// it.
		/// </summary>
		private PointVertexData testPointField;

		private string tpProbeIdField;

		[DataMember]
		public bool IsTestPad
		{
			get
			{
				return isTestPadField;
			}
			set
			{
				string pname = "IsTestPad";
				// Notifications fire only on an actual change, so assigning the same flag again
				// raises nothing.
				if (isTestPadField != value)
				{
					OnBeforePropertyChanged(pname, this);
					isTestPadField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public string TestPadSide
		{
			get
			{
				return testPadSideField;
			}
			set
			{
				string pname = "TestPadSide";
				// A null current value always counts as a change, so the first assignment notifies
				// even when it assigns null; otherwise Equals compares the text.
				if (testPadSideField == null || !testPadSideField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					testPadSideField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public string TestPadId
		{
			get
			{
				return testPadIdField;
			}
			set
			{
				string pname = "TestPadId";
				if (testPadIdField == null || !testPadIdField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					testPadIdField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public PointVertexData TestPoint
		{
			get
			{
				return testPointField;
			}
			set
			{
				string pname = "TestPoint";
				if (testPointField == null || !testPointField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					testPointField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public string TpProbeId
		{
			get
			{
				return tpProbeIdField;
			}
			set
			{
				string pname = "TpProbeId";
				if (tpProbeIdField == null || !tpProbeIdField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					tpProbeIdField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		public IsTestPadData()
		{
			testPointField = new PointVertexData();
			// Announces the whole object once it is built, using the class name as the property
			// name.
			OnAfterPropertyChanged("IsTestPadData", this);
		}

		public virtual IsTestPadData Clone()
		{
			// Shallow copy: the clone shares the same TestPoint instance, so changing that point
			// through one object is seen through the other.
			return (IsTestPadData)MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			// Needs a child list with at least two entries, the second being the node's own value;
			// otherwise the node is reported and nothing is set.
			if (data.Propertys != null)
			{
				if (data.Propertys.Count > 1)
				{
					// The boolean command reads the node itself to give IsTestPad; a failure is
					// reported but the children are still parsed.
					if (ParsecData.Commands[BooleanData.Key].Excecute(data, string.Empty) is BooleanData booleanData)
					{
						IsTestPad = booleanData.Value;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(data, string.Empty);
					}
					foreach (ParsecData property in data.Propertys)
					{
						// Skips the value entry consumed above and any child carrying the node's
						// own type name, so only named attributes are dispatched.
						if (!ReferenceEquals(property, data.Propertys[1]))
						{
							string id = property.GetTypeName();
							if (!(id == data.GetTypeName()))
							{
								if (id.Equals("TestPadSide"))
								{
									// Stores the SideType member name of the integer in the
									// attribute's second entry; an integer with no matching member
									// becomes its digits as text, as Enum.ToString does.
									TestPadSide = ((RenranoDataIO._2010c.SideType)DefConverter.ToInt32(property.Propertys[1].Data)).ToString();
								}
								else if (id.Equals("TestPadId"))
								{
									if (ParsecData.Commands[StringData.Key].Excecute(property, string.Empty) is StringData strData)
									{
										TestPadId = strData.Data;
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
									}
								}
								else if (id.Equals("TpProbeId"))
								{
									if (ParsecData.Commands[StringData.Key].Excecute(property, string.Empty) is StringData strData2)
									{
										TpProbeId = strData2.Data;
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
									}
								}
								else
								{
									// Any other child is converted generically. Each
									// PointVertexData result replaces TestPoint, so with two
									// points the last one wins, and every non-point result is
									// reported.
									AbstractParsecData[] array = property.ToConvertData(data.GetTypeName()).ToArray();
									foreach (AbstractParsecData item in array)
									{
										if (item is PointVertexData)
										{
											TestPoint = (item as PointVertexData);
										}
										else
										{
											CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
										}
									}
								}
							}
						}
					}
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override List<Data.PCB.AbstractData> ToObjects()
		{
			// Test pads contribute no PCB objects; callers always get a new empty list.
			return new List<Data.PCB.AbstractData>();
		}
	}

	/// <summary>
	/// Pad geometry on one conductor layer identified by its number, plus a status string.
	/// </summary>
	[DataContract(Name = "CondPadstackPadLayerData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class CondPadstackPadLayerData : AbstractParsecData
	{
		private long layerNumberField;

		private string condPadstackPadStatusField;

		private ObservableCollection<AbstractGeometryData> padstackPadGeometryField;

		[DataMember]
		public long LayerNumber
		{
			get
			{
				return layerNumberField;
			}
			set
			{
				string pname = "LayerNumber";
				if (layerNumberField != value)
				{
					OnBeforePropertyChanged(pname, this);
					layerNumberField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public string CondPadstackPadStatus
		{
			get
			{
				return condPadstackPadStatusField;
			}
			set
			{
				string pname = "CondPadstackPadStatus";
				if (condPadstackPadStatusField == null || !condPadstackPadStatusField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					condPadstackPadStatusField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<AbstractGeometryData> PadstackPadGeometry
		{
			get
			{
				return padstackPadGeometryField;
			}
			set
			{
				string pname = "PadstackPadGeometry";
				if (padstackPadGeometryField == null || !padstackPadGeometryField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					padstackPadGeometryField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		public CondPadstackPadLayerData()
		{
			// Starts empty; SetDatas only appends, so running it twice on the same object adds the
			// shapes twice.
			padstackPadGeometryField = new ObservableCollection<AbstractGeometryData>();
			OnAfterPropertyChanged("CondPadstackPadLayerData", this);
		}

		public virtual CondPadstackPadLayerData Clone()
		{
			// Shallow copy: the clone shares the geometry collection, so shapes added through one
			// object appear in the other.
			return (CondPadstackPadLayerData)MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			if (data.Propertys != null)
			{
				// The numeric command reads the layer number from the node itself; on failure
				// LayerNumber keeps its current value and the node is reported.
				if (ParsecData.Commands[NumericData.Key].Excecute(data, string.Empty) is NumericData numData)
				{
					LayerNumber = numData.GetLong();
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
				foreach (ParsecData property in data.Propertys)
				{
					if (ReferenceEquals(property, data.Propertys[1]))
					{
						continue;
					}
					string id = property.GetTypeName();
					if (id == data.GetTypeName())
					{
						continue;
					}
					if (id.Equals("CondPadstackPadStatus"))
					{
						// Status becomes the CondPadstackPadStatusType member name of the integer
						// in the child's second entry.
						CondPadstackPadStatus = ((RenranoDataIO._2010c.CondPadstackPadStatusType)DefConverter.ToInt32(property.Propertys[1].Data)).ToString();
					}
					else if (id.Equals("PadstackPadGeometry"))
					{
						foreach (ParsecData property2 in property.Propertys)
						{
							string typeName = property2.GetTypeName();
							// Entries named like the container are skipped. Every other entry goes
							// to the command registered under its own type name, with the
							// container name as context. For example, a container holding its name
							// entry plus two shapes adds two geometries.
							if (!(id == typeName))
							{
								AbstractGeometryData abstractGeometryData = ParsecData.Commands[typeName].Excecute(property2, id) as AbstractGeometryData;
								if (abstractGeometryData != null)
								{
									PadstackPadGeometry.Add(abstractGeometryData);
								}
								else
								{
									// A command that yields no geometry is reported against the
									// whole container, not the single entry.
									CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
								}
							}
						}
					}
					else
					{
						// Any child name other than the status and the geometry container is
						// reported.
						CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
					}
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override List<Data.PCB.AbstractData> ToObjects()
		{
			// Finds the conductor layer by number (cast to int), then that layer's index, both
			// through EnvDatas, and builds padstack pads from the geometry on that layer.
			Data.PCB.AbstractLayer condLayer = Utility.EnvDatas.GetCondLayer((int)GetLayerNumber());
			int layerNo = Utility.EnvDatas.GetLayerNo(condLayer);

			return new LocalCode().ToPadstackPads(PadstackPadGeometry, condLayer, layerNo);
		}

		public long GetLayerNumber()
		{
			return LayerNumber;
		}

		public string GetStatus()
		{
			return CondPadstackPadStatus;
		}
	}

	/// <summary>
	/// Pad geometry on a non-conductor layer identified by name, with a visibility flag.
	/// </summary>
	[DataContract(Name = "NonCondPadstackPadLayerData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class NonCondPadstackPadLayerData : AbstractParsecData
	{
		private string layerNameField;

		private bool visibleField;

		private ObservableCollection<AbstractGeometryData> padstackPadGeometryField;

		[DataMember]
		public string LayerName
		{
			get
			{
				return layerNameField;
			}
			set
			{
				string pname = "LayerName";
				if (layerNameField == null || !layerNameField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					layerNameField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public bool Visible
		{
			get
			{
				return visibleField;
			}
			set
			{
				string pname = "Visible";
				if (visibleField != value)
				{
					OnBeforePropertyChanged(pname, this);
					visibleField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<AbstractGeometryData> PadstackPadGeometry
		{
			get
			{
				return padstackPadGeometryField;
			}
			set
			{
				string pname = "PadstackPadGeometry";
				if (padstackPadGeometryField == null || !padstackPadGeometryField.Equals(value))
				{
					OnBeforePropertyChanged(pname, this);
					padstackPadGeometryField = value;
					OnAfterPropertyChanged(pname, this);
				}
			}
		}

		public NonCondPadstackPadLayerData()
		{
			padstackPadGeometryField = new ObservableCollection<AbstractGeometryData>();
			OnAfterPropertyChanged("NonCondPadstackPadLayerData", this);
		}

		public virtual NonCondPadstackPadLayerData Clone()
		{
			return (NonCondPadstackPadLayerData)MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			if (data.Propertys != null)
			{
				if (data.Propertys.Count > 1)
				{
					// The second entry's text is the layer name. It must be set before the loop,
					// because the loop uses it as its skip test.
					LayerName = data.Propertys[1].Data;
					foreach (ParsecData property in data.Propertys)
					{
						// Skips every child whose Data equals the layer name, which drops the name
						// entry itself and also any other child with the same text.
						if (!(LayerName != property.Data))
						{
							continue;
						}
						string typeName = property.GetTypeName();
						if (typeName == data.GetTypeName())
						{
							continue;
						}
						if (typeName.Equals("Visible"))
						{
							// Visible is read by the boolean command with the parent's type name
							// as context; on failure it keeps its previous value.
							if (ParsecData.Commands[BooleanData.Key].Excecute(property, data.GetTypeName()) is BooleanData booleanData)
							{
								Visible = booleanData.Value;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
							}
						}
						else if (typeName.Equals("PadstackPadGeometry"))
						{
							foreach (ParsecData property2 in property.Propertys)
							{
								string typeName2 = property2.GetTypeName();
								// Same geometry dispatch as the conductor-layer class: entries
								// named PadstackPadGeometry are skipped and the rest go to the
								// command for their own type name.
								if (!(typeName == typeName2))
								{
									AbstractGeometryData abstractGeometryData = ParsecData.Commands[typeName2].Excecute(property2, typeName) as AbstractGeometryData;
									if (abstractGeometryData != null)
									{
										PadstackPadGeometry.Add(abstractGeometryData);
									}
									else
									{
										CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
									}
								}
							}
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
						}
					}
				}
				else
				{
					CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				}
			}
			else
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
			}
		}

		public override List<Data.PCB.AbstractData> ToObjects()
		{
			Data.PCB.EditableLayer editableLayer = null;
			int num = 0;

			// Looks among PCB layers first and only then among footprint layers, so a name present
			// in both resolves to the PCB layer.
			if (Utility.EnvDatas.LayerList.PCBLayer.Keys().Contains(LayerName))
			{
				editableLayer = Utility.EnvDatas.LayerList.PCBLayer[LayerName];
			}
			else
			{
				editableLayer = Utility.EnvDatas.LayerList.FootprintLayer[LayerName];
			}

			// If the lookup yields null, the pads are built with a null layer and layer number 0.
			if (editableLayer != null)
			{
				num = Utility.EnvDatas.GetLayerNo(editableLayer);
			}

			return new LocalCode().ToPadstackPads(PadstackPadGeometry, editableLayer, num);
		}
	}
}
