/*
 * Holds one sub-mesh parameter set and fills it from a parsed ParsecData node tree. Every property
 * setter brackets a real change with the base class's before- and after-change notifications. The
 * constructor starts both collections and both points as empty instances, so SetDatas can append
 * to them and overwrite them without null checks. SetDatas walks the node's children and
 * dispatches on each child's type name to a converter from ParsecData.Commands. Each result is
 * written through the matching property, and a node it cannot place is reported to CommandCheck
 * instead of throwing, except in the Shape branch.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System;
using Renrano.DesignConverter.Utility;
namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
	[DataContract(Name = "SubMeshParameterData", Namespace = "http://schema.converter.example/2011/qconv")]
	public class SubMeshParameterData : AbstractParsecData
	{
		/// <summary>
		/// Seeded with an empty PointVertexData by the constructor, then replaced by the last point
		/// SetDatas converts under a BasePoint child.
		/// </summary>
		private PointVertexData basePoint;

		private int pitch;

		private string shape;

		private int shapeDiameter;

		private int outlineClearance;

		private string arrangeType;

		private int flagCount;

		/// <summary>
		/// Only ever appended to by SetDatas; nothing here checks that its length matches FlagCount
		/// or FlagXCount.
		/// </summary>
		private ObservableCollection<int> flags;

		private int flagXCount;

		private double angle;

		private PointVertexData rotatePoint;

		private double figureAngle;

		private int windowClearance;

		private int figureClearance;

		private string vertexName;

		/// <summary>
		/// Receives every AbstractVertexData that ToConvertData yields for a Vertex child, in the
		/// order they are enumerated.
		/// </summary>
		private ObservableCollection<AbstractVertexData> vertex;

		[DataMember]
		public PointVertexData BasePoint
		{
			get
			{
				return this.basePoint;
			}
			set
			{
				// Reference-typed properties share this setter shape: a null current field always
				// raises both notifications, even when the new value is also null. Otherwise
				// Equals on the old value decides, and an equal value returns before any
				// notification.
				PointVertexData pointVertexData = this.basePoint;
				if (pointVertexData == null)
				{
					base.OnBeforePropertyChanged("BasePoint", this);
				}
				else
				{
					if (this.basePoint.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("BasePoint", this);
				}
				this.basePoint = value;
				base.OnAfterPropertyChanged("BasePoint", this);
			}
		}

		[DataMember]
		public int Pitch
		{
			get
			{
				return this.pitch;
			}
			set
			{
				// Value-typed setters compare with Equals, so assigning the same number again
				// raises no notifications.
				if (!this.pitch.Equals(value))
				{
					base.OnBeforePropertyChanged("Pitch", this);
					this.pitch = value;
					base.OnAfterPropertyChanged("Pitch", this);
				}
			}
		}

		[DataMember]
		public string Shape
		{
			get
			{
				return this.shape;
			}
			set
			{
				string text = this.shape;
				if (text == null)
				{
					base.OnBeforePropertyChanged("Shape", this);
				}
				else
				{
					if (this.shape.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("Shape", this);
				}
				this.shape = value;
				base.OnAfterPropertyChanged("Shape", this);
			}
		}

		[DataMember]
		public int ShapeDiameter
		{
			get
			{
				return this.shapeDiameter;
			}
			set
			{
				if (!this.shapeDiameter.Equals(value))
				{
					base.OnBeforePropertyChanged("ShapeDiameter", this);
					this.shapeDiameter = value;
					base.OnAfterPropertyChanged("ShapeDiameter", this);
				}
			}
		}

		[DataMember]
		public int OutlineClearance
		{
			get
			{
				return this.outlineClearance;
			}
			set
			{
				if (!this.outlineClearance.Equals(value))
				{
					base.OnBeforePropertyChanged("OutlineClearance", this);
					this.outlineClearance = value;
					base.OnAfterPropertyChanged("OutlineClearance", this);
				}
			}
		}

		[DataMember]
		public string ArrangeType
		{
			get
			{
				return this.arrangeType;
			}
			set
			{
				string text = this.arrangeType;
				if (text == null)
				{
					base.OnBeforePropertyChanged("ArrangeType", this);
				}
				else
				{
					if (this.arrangeType.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("ArrangeType", this);
				}
				this.arrangeType = value;
				base.OnAfterPropertyChanged("ArrangeType", this);
			}
		}

		[DataMember]
		public int FlagCount
		{
			get
			{
				return this.flagCount;
			}
			set
			{
				if (!this.flagCount.Equals(value))
				{
					base.OnBeforePropertyChanged("FlagCount", this);
					this.flagCount = value;
					base.OnAfterPropertyChanged("FlagCount", this);
				}
			}
		}

		[DataMember]
		public ObservableCollection<int> Flags
		{
			get
			{
				return this.flags;
			}
			set
			{
				ObservableCollection<int> observableCollection = this.flags;
				if (observableCollection == null)
				{
					base.OnBeforePropertyChanged("Flags", this);
				}
				else
				{
					if (this.flags.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("Flags", this);
				}
				this.flags = value;
				base.OnAfterPropertyChanged("Flags", this);
			}
		}

		[DataMember]
		public int FlagXCount
		{
			get
			{
				return this.flagXCount;
			}
			set
			{
				if (!this.flagXCount.Equals(value))
				{
					base.OnBeforePropertyChanged("FlagXCount", this);
					this.flagXCount = value;
					base.OnAfterPropertyChanged("FlagXCount", this);
				}
			}
		}

		[DataMember]
		public double Angle
		{
			get
			{
				return this.angle;
			}
			set
			{
				// double.Equals treats NaN as equal to NaN, so assigning NaN over NaN is a no-op
				// here, unlike the == operator.
				if (!this.angle.Equals(value))
				{
					base.OnBeforePropertyChanged("Angle", this);
					this.angle = value;
					base.OnAfterPropertyChanged("Angle", this);
				}
			}
		}

		[DataMember]
		public PointVertexData RotatePoint
		{
			get
			{
				return this.rotatePoint;
			}
			set
			{
				PointVertexData pointVertexData = this.rotatePoint;
				if (pointVertexData == null)
				{
					base.OnBeforePropertyChanged("RotatePoint", this);
				}
				else
				{
					if (this.rotatePoint.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("RotatePoint", this);
				}
				this.rotatePoint = value;
				base.OnAfterPropertyChanged("RotatePoint", this);
			}
		}

		[DataMember]
		public double FigureAngle
		{
			get
			{
				return this.figureAngle;
			}
			set
			{
				if (!this.figureAngle.Equals(value))
				{
					base.OnBeforePropertyChanged("FigureAngle", this);
					this.figureAngle = value;
					base.OnAfterPropertyChanged("FigureAngle", this);
				}
			}
		}

		[DataMember]
		public int WindowClearance
		{
			get
			{
				return this.windowClearance;
			}
			set
			{
				if (!this.windowClearance.Equals(value))
				{
					base.OnBeforePropertyChanged("WindowClearance", this);
					this.windowClearance = value;
					base.OnAfterPropertyChanged("WindowClearance", this);
				}
			}
		}

		[DataMember]
		public int FigureClearance
		{
			get
			{
				return this.figureClearance;
			}
			set
			{
				if (!this.figureClearance.Equals(value))
				{
					base.OnBeforePropertyChanged("FigureClearance", this);
					this.figureClearance = value;
					base.OnAfterPropertyChanged("FigureClearance", this);
				}
			}
		}

		[DataMember]
		public string VertexName
		{
			get
			{
				return this.vertexName;
			}
			set
			{
				string text = this.vertexName;
				if (text == null)
				{
					base.OnBeforePropertyChanged("VertexName", this);
				}
				else
				{
					if (this.vertexName.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("VertexName", this);
				}
				this.vertexName = value;
				base.OnAfterPropertyChanged("VertexName", this);
			}
		}

		[DataMember]
		public ObservableCollection<AbstractVertexData> Vertex
		{
			get
			{
				return this.vertex;
			}
			set
			{
				ObservableCollection<AbstractVertexData> observableCollection = this.vertex;
				if (observableCollection == null)
				{
					base.OnBeforePropertyChanged("Vertex", this);
				}
				else
				{
					if (this.vertex.Equals(value))
					{
						return;
					}
					base.OnBeforePropertyChanged("Vertex", this);
				}
				this.vertex = value;
				base.OnAfterPropertyChanged("Vertex", this);
			}
		}

		/// <summary>
		/// Only after-change notifications are raised here, with no matching before-change calls,
		/// as each member gets its initial instance.
		/// </summary>
		public SubMeshParameterData()
		{
			this.vertex = new ObservableCollection<AbstractVertexData>();
			base.OnAfterPropertyChanged("Vertex", this);
			this.rotatePoint = new PointVertexData();
			base.OnAfterPropertyChanged("RotatePoint", this);
			this.flags = new ObservableCollection<int>();
			base.OnAfterPropertyChanged("Flags", this);
			this.basePoint = new PointVertexData();
			base.OnAfterPropertyChanged("BasePoint", this);
		}

		public virtual SubMeshParameterData Clone()
		{
			// MemberwiseClone is shallow: the clone shares the same Flags and Vertex collections
			// and the same point objects. Adding to either copy's collections changes both.
			return (SubMeshParameterData)base.MemberwiseClone();
		}

		public void SetDatas(ParsecData data)
		{
			object obj;
			// A node with no children is reported with an empty context name, and the object keeps
			// its current values.
			if (data.Propertys == null)
			{
				CommandCheck.Instance.SetErrorCommand(data, string.Empty);
				return;
			}
			foreach (ParsecData parsecData in data.Propertys)
			{
				string typeName = parsecData.GetTypeName();
				// A child carrying the parent's own type name is skipped rather than treated as a
				// parameter.
				if (typeName != data.GetTypeName())
				{
					if (string.Equals(typeName, "BasePoint"))
					{
						// Grandchildren are converted by the command registered under their own
						// type name, with "BasePoint" passed as context. Each PointVertexData
						// result overwrites the previous one, so with two point nodes the second
						// wins.
						foreach (ParsecData parsecData2 in parsecData.Propertys)
						{
							string typeName2 = parsecData2.GetTypeName();
							// A grandchild named like the property itself is skipped, as the
							// parent check above does one level up.
							if (typeName == typeName2)
							{
								continue;
							}
							obj = ParsecData.Commands[typeName2].Excecute(parsecData2, typeName);
							if (obj is PointVertexData)
							{
								this.BasePoint = (PointVertexData)obj;
							}
							else
							{
								// Errors are reported against the BasePoint child, not the
								// grandchild that failed to convert.
								CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
							}
						}
					}
					else if (string.Equals(typeName, "Pitch"))
					{
						// Scalar parameters hand the whole child node to the NumericData converter
						// and take the integer form. A non-NumericData result leaves the previous
						// value in place.
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.Pitch = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "Shape"))
					{
						// The shape is read straight from the child's second entry, cast to
						// ParsecInt and turned into text, without going through a converter. A
						// child with fewer than two entries, or whose second Data is not a
						// ParsecInt, makes this line throw instead of reaching CommandCheck.
						this.Shape = ((ParsecInt)parsecData.Propertys[1].Data).ToString();
					}
					else if (string.Equals(typeName, "ShapeDiameter"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.ShapeDiameter = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "OutlineClearance"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.OutlineClearance = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "ArrangeType"))
					{
						// Text parameters use the StringData converter and store its Data
						// unchanged.
						obj = ParsecData.Commands[StringData.Key].Excecute(parsecData, string.Empty);
						if (obj is StringData)
						{
							this.ArrangeType = ((StringData)obj).Data;
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "FlagCount"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.FlagCount = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "Flags"))
					{
						// Each grandchild becomes one integer appended to Flags. Existing entries
						// are not cleared, so calling SetDatas twice on a node with three flags
						// leaves six. Add raises the collection's own change event, not
						// OnBeforePropertyChanged or OnAfterPropertyChanged.
						foreach (ParsecData parsecData3 in parsecData.Propertys)
						{
							obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData3, string.Empty);
							if (obj is NumericData)
							{
								this.Flags.Add(((NumericData)obj).GetInt());
							}
							else
							{
								// A grandchild that fails to convert is reported against the Flags
								// node as a whole, and the loop goes on with the next grandchild.
								CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
							}
						}
					}
					else if (string.Equals(typeName, "FlagXCount"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.FlagXCount = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "Angle"))
					{
						// Angle keeps its fractional part by using GetDouble, where the clearance
						// and count parameters use GetInt.
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.Angle = ((NumericData)obj).GetDouble();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "RotatePoint"))
					{
						// RotatePoint is filled exactly as BasePoint is, with "RotatePoint" passed
						// as context and the last converted point kept.
						foreach (ParsecData parsecData4 in parsecData.Propertys)
						{
							string typeName3 = parsecData4.GetTypeName();
							if (typeName == typeName3)
							{
								continue;
							}
							obj = ParsecData.Commands[typeName3].Excecute(parsecData4, typeName);
							if (obj is PointVertexData)
							{
								this.RotatePoint = (PointVertexData)obj;
							}
							else
							{
								CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
							}
						}
					}
					else if (string.Equals(typeName, "FigureAngle"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							// FigureAngle is also taken as a double, separate from Angle above.
							this.FigureAngle = ((NumericData)obj).GetDouble();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "WindowClearance"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.WindowClearance = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "FigureClearance"))
					{
						obj = ParsecData.Commands[NumericData.Key].Excecute(parsecData, string.Empty);
						if (obj is NumericData)
						{
							this.FigureClearance = ((NumericData)obj).GetInt();
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "VertexName"))
					{
						// VertexName is stored as text only; nothing here links it to the entries
						// collected under Vertex.
						obj = ParsecData.Commands[StringData.Key].Excecute(parsecData, string.Empty);
						if (obj is StringData)
						{
							this.VertexName = ((StringData)obj).Data;
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, "Vertex"))
					{
						// The child is converted with the parent's type name as context. Each
						// AbstractVertexData result is appended, so vertices accumulate across
						// repeated calls just as Flags do.
						using (IEnumerator<AbstractParsecData> enumerator6 = parsecData.ToConvertData(data.GetTypeName()).GetEnumerator())
						{
							while (enumerator6.MoveNext())
							{
								AbstractParsecData abstractParsecData = enumerator6.Current;
								if (abstractParsecData is AbstractVertexData)
								{
									this.Vertex.Add(abstractParsecData as AbstractVertexData);
								}
								else
								{
									// A non-vertex item is reported, and enumeration continues, so
									// one bad item does not drop the vertices after it.
									CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
								}
							}
						}
					}
					else
					{
						// Any child name not matched above is reported with the parent's type
						// name, and parsing continues with the next child.
						CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
					}
				}
			}
		}
	}
}
