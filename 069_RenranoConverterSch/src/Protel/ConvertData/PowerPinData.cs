/*
 * Turns one parsed power-pin record into a power-pin drawing object and attaches it to a net.
 * SetDatas reads the record's child properties into the position, name, style, colour and angle
 * fields, and collects any nested attribute texts and geometry. After that, ToObjects builds the
 * PowerPin from a shape table keyed by Style, and SetNetName merges the pin into the shared net
 * list held by ProtelFileHelper.Instance. Parse problems are reported to CommandCheck.Instance
 * rather than thrown.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	[DataContract(Name = "PowerPinData")]
    public class PowerPinData : AbstractNetData
    {
		/// <summary>
		/// Pin position with whole and fractional coordinate parts; ToObjects and GetConnectPoints
		/// both read it.
		/// </summary>
		private PointData location;
		private PointData connectLocation;
		private string powerName;
		private string netName;
		private string style;
		private uint color;
		private int angle;
		private string pinTextFontID;
		private string showNetName;
		private ObservableCollection<AttributeTextData> attributeList;
		private ObservableCollection<AbstractGeometryData> geometryList;
		/// <summary>
		/// Returns early when there are no properties or only one. Each other child is matched by
		/// type name against fixed table strings, and unmatched children that carry a record are
		/// expanded through ToConvertData.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			if (data.Propertys == null)
			{
				return;
			}
			if (data.Propertys.Count <= 1)
			{
				return;
			}
			foreach (ParsecData pointParsec in data.Propertys)
			{
				// A child that shares the parent's record is skipped rather than parsed as a
				// field.
				if (data.GetRecord() == pointParsec.GetRecord())
				{
					continue;
				}
				string typeName = pointParsec.GetTypeName();
				if (string.Equals(typeName, StringTable.Get(1260)))
				{
					// Writes into the existing Location object, so this relies on the constructor
					// having created it.
					Location.X = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1271)))
				{
					Location.X_Frac = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1287)))
				{
					Location.Y = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1290)))
				{
					Location.Y_Frac = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1306)))
				{
					NetName = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1319)))
				{
					Style = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1325)))
				{
					ShowNetName = pointParsec.Data;
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1329)))
				{
					uint colorVal;
					// On a parse failure the error is logged and Color keeps its previous value,
					// which is 0 for a new instance.
					if (uint.TryParse(pointParsec.Data, out colorVal))
					{
						Color = Utility.ColorHelper.ToColor(colorVal);
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pointParsec, data.GetTypeName());
					}
					continue;
				}
				if (string.Equals(typeName, StringTable.Get(1343)))
				{
					int angl;
					if (int.TryParse(pointParsec.Data, out angl))
					{
						Angle = angl;
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(pointParsec, data.GetTypeName());
					}
					continue;
				}
				// An unmatched child without a record cannot be converted, so it is only reported.
				if (string.IsNullOrEmpty(pointParsec.GetRecord()))
				{
					CommandCheck.Instance.SetErrorCommand(pointParsec, data.GetTypeName());
					continue;
				}
				if (data.GetRecord() == pointParsec.GetRecord())
				{
					continue;
				}
				{
					// One child can yield several objects; anything that is neither attribute text
					// nor geometry is reported against the parent record.
					var convdat = pointParsec.ToConvertData(data.GetTypeName());
					foreach (object dat in convdat)
					{
						if (dat is AttributeTextData)
						{
							AttributeList.Add((AttributeTextData)dat);
						}
						else if (dat is AbstractGeometryData)
						{
							GeometryList.Add((AbstractGeometryData)dat);
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(pointParsec, data.GetRecord());
						}
					}
				}
			}
			// Turns a null name into an empty one, because Regex.Replace and IndexOf below throw
			// on null.
			if (string.IsNullOrEmpty(NetName))
			{
				NetName = string.Empty;
			}
			string tmp = Regex.Replace(NetName, StringTable.Get(1347), StringTable.Get(1359), RegexOptions.IgnoreCase);
			int powerNameEnd = NetName.IndexOf(StringTable.Get(1359));
			// Cuts the name at the first occurrence of the marker string; for example, a hit at
			// index 4 keeps 4 characters. A hit at 0, or no hit (-1), leaves the name whole.
			if (0 < powerNameEnd)
			{
				NetName = NetName.Substring(0, powerNameEnd);
			}
		}
		/// <summary>
		/// Builds a single PowerPin holding the styled shape, the pin-name text and any nested
		/// geometry, placed at Location and rotated by Angle.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			PowerPin pin = new PowerPin();
			AttributeText pinNameAttribute = new AttributeText();
			// The font is looked up by PinTextFontID and its settings are copied onto the pin-name
			// text.
			FontData pFont = ProtelFileHelper.Instance.GetFont(PinTextFontID);
			pinNameAttribute.Attribute = DefinitionedAttribute.PinName.ToString();
			pinNameAttribute.Content = NetName;
			AttributeText pinAttribute = pinNameAttribute;
			pFont.SetDatasToText(pinAttribute);
			// When the top byte of Color is zero, this fills it with 0xFF; for example, 0x00FF0000
			// becomes 0xFFFF0000.
			pinAttribute.Color = Color + 0xFF000000;
			pinAttribute.Visible = true;
			// Any style the shape table lacks is replaced by the empty key, which the lookups
			// below then use.
			if ((string.IsNullOrEmpty(Style)) || (!PowerPinShapeTable.GetShapes().ContainsKey(Style)))
			{
				Style = string.Empty;
			}
			// The shape's runtime class name becomes the shared library name once the fixed suffix
			// is stripped below.
			string newPinName = PowerPinShapeTable.GetShapes()[Style].GetType().Name;
			pin.InnerObjects.Objects.AddRange(PowerPinShapeTable.GetShapes()[Style].Excecute(0, Angle, Color, 0x00ffffff, 0, pinAttribute));
			// Inch2Du output divided by 100 gives the placement; PointX and PointY below use the
			// same values.
			pin.Move(UnitConverterD.Inch2Du(Location.GetPointX()) / 100, UnitConverterD.Inch2Du(Location.GetPointY()) / 100);
			if (!string.IsNullOrEmpty(ShowNetName))
			{
				// Without a ShowNetName value the text stays visible; otherwise it is visible only
				// when the value equals the table string.
				pinAttribute.Visible = string.Equals(ShowNetName, StringTable.Get(1355));
			}
			foreach (AbstractGeometryData geo in GeometryList)
			{
				if (geo.ToObjects() != null)
				{
					pin.InnerObjects.Objects.AddRange(geo.ToObjects());
				}
			}
			pin.SharedLibraryName = newPinName.Replace(StringTable.Get(1365), "");
			pin.SharedLibraryPath = StringHelper.GetPowerPinPath(pin.SharedLibraryName);
			pin.NetName = NetName;
			pin.SharedPinName = NetName;
			pin.PointX = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
			pin.PointY = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;
			PointL rotatePoint = new PointL(pin.PointX, pin.PointY);
			// Angle counts Rotate calls around the pin's own point, so Angle 3 rotates three
			// times; zero or negative leaves it unrotated.
			if (0 < Angle)
			{
				for (int cnt = 0; cnt < Angle; cnt++)
				{
					pin.Rotate(rotatePoint);
				}
			}
			return new List<AbstractData>() { pin };
		}
		/// <summary>
		/// The first net that touches a connect point takes this pin. Other nets touching the same
		/// point are merged into it and dropped from the shared list. If no net is touched, a new
		/// one is created.
		/// </summary>
		public override void SetNetName()
		{
			NetData findNet = null;
			List<PointData> testPoints = GetConnectPoints();
			foreach (PointData connectPoint in testPoints)
			{
				// Merged nets are collected here and removed after the inner loop, because
				// removing from NetDataList while enumerating it would throw.
				HashSet<NetData> hitNet = new HashSet<NetData>();
				foreach (NetData net in ProtelFileHelper.Instance.NetDataList)
				{
					if (!net.IsHitPoint(connectPoint))
					{
						continue;
					}
					if (findNet == null)
					{
						findNet = net;
						findNet.AddPowerPin(this);
					}
					else if (findNet == net)
					{
						continue;
					}
					else
					{
						// The found net stays set across connect points, so later points also
						// merge into it.
						findNet.AddList(net);
						hitNet.Add(net);
					}
				}
				foreach (NetData removeNet in hitNet)
				{
					ProtelFileHelper.Instance.NetDataList.Remove(removeNet);
				}
			}
			if (findNet == null)
			{
				findNet = new NetData();
				findNet.AddPowerPin(this);
				if (string.IsNullOrEmpty(NetName))
				{
					// An unnamed, unconnected pin gets a generated name from the helper.
					findNet.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
				}
				else
				{
					findNet.NetName = NetName;
				}
				ProtelFileHelper.Instance.NetDataList.Add(findNet);
			}
			else
			{
				// An existing net is renamed only when NetName is non-empty and does not start
				// with the table string; a name without that string (IndexOf -1) also renames it.
				if ((!string.IsNullOrEmpty(NetName)) && (NetName.IndexOf(StringTable.Get(1370)) != 0))
				{
					findNet.NetName = NetName;
				}
			}
		}
		/// <summary>
		/// Returns one new PointData holding Location's coordinates, so callers never receive
		/// Location itself.
		/// </summary>
		public override List<PointData> GetConnectPoints()
		{
			List<PointData> ret = new List<PointData>();
			PointData warp = new PointData();
			warp.SetPointX(Location.GetPointX());
			warp.SetPointY(Location.GetPointY());
			ret.Add(warp);
			return ret;
		}
		/// <summary>
		/// Creates both lists and both points up front, so SetDatas can write coordinates and add
		/// items without null checks.
		/// </summary>
		public PowerPinData()
		{
			geometryList = new ObservableCollection<AbstractGeometryData>();
			OnAfterPropertyChanged(StringTable.Get(1384), this);
			attributeList = new ObservableCollection<AttributeTextData>();
			OnAfterPropertyChanged(StringTable.Get(1402), this);
			connectLocation = new PointData();
			OnAfterPropertyChanged(StringTable.Get(1429), this);
			location = new PointData();
			OnAfterPropertyChanged(StringTable.Get(1442), this);
		}
		/// <summary>
		/// Each setter returns without notifying when the value is unchanged, and otherwise raises
		/// before- and after-change notifications around the assignment. A null current value
		/// always counts as a change.
		/// </summary>
		[DataMember]
		public PointData Location
		{
			get
			{
				return location;
			}
			set
			{
				if (location != null && location.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1456), this);
				location = value;
				OnAfterPropertyChanged(StringTable.Get(1456), this);
			}
		}
		[DataMember]
		public PointData ConnectLocation
		{
			get
			{
				return connectLocation;
			}
			set
			{
				if (connectLocation != null && connectLocation.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1465), this);
				connectLocation = value;
				OnAfterPropertyChanged(StringTable.Get(1465), this);
			}
		}
		[DataMember]
		public string PowerName
		{
			get
			{
				return powerName;
			}
			set
			{
				if (powerName != null && powerName.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1481), this);
				powerName = value;
				OnAfterPropertyChanged(StringTable.Get(1481), this);
			}
		}
		[DataMember]
		public string NetName
		{
			get
			{
				return netName;
			}
			set
			{
				if (netName != null && netName.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1491), this);
				netName = value;
				OnAfterPropertyChanged(StringTable.Get(1491), this);
			}
		}
		[DataMember]
		public string Style
		{
			get
			{
				return style;
			}
			set
			{
				if (style != null && style.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1499), this);
				style = value;
				OnAfterPropertyChanged(StringTable.Get(1499), this);
			}
		}
		[DataMember]
		public uint Color
		{
			get
			{
				return color;
			}
			set
			{
				// Value-type comparison, so no null check is needed, the same as in Angle.
				if (color.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1505), this);
				color = value;
				OnAfterPropertyChanged(StringTable.Get(1505), this);
			}
		}
		[DataMember]
		public int Angle
		{
			get
			{
				return angle;
			}
			set
			{
				if (angle.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1519), this);
				angle = value;
				OnAfterPropertyChanged(StringTable.Get(1519), this);
			}
		}
		[DataMember]
		public string PinTextFontID
		{
			get
			{
				return pinTextFontID;
			}
			set
			{
				if (pinTextFontID != null && pinTextFontID.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1525), this);
				pinTextFontID = value;
				OnAfterPropertyChanged(StringTable.Get(1525), this);
			}
		}
		[DataMember]
		public string ShowNetName
		{
			get
			{
				return showNetName;
			}
			set
			{
				if (showNetName != null && showNetName.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(1531), this);
				showNetName = value;
				OnAfterPropertyChanged(StringTable.Get(1531), this);
			}
		}
		[DataMember]
		public ObservableCollection<AttributeTextData> AttributeList
		{
			get
			{
				return attributeList;
			}
			set
			{
				if (attributeList != null && attributeList.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(527), this);
				attributeList = value;
				OnAfterPropertyChanged(StringTable.Get(527), this);
			}
		}
		[DataMember]
		public ObservableCollection<AbstractGeometryData> GeometryList
		{
			get
			{
				return geometryList;
			}
			set
			{
				if (geometryList != null && geometryList.Equals(value))
				{
					return;
				}
				OnBeforePropertyChanged(StringTable.Get(541), this);
				geometryList = value;
				OnAfterPropertyChanged(StringTable.Get(541), this);
			}
		}
		/// <summary>
		/// MemberwiseClone is shallow, so the clone shares Location, ConnectLocation and both lists
		/// with the original.
		/// </summary>
		public virtual PowerPinData Clone()
		{
			return (PowerPinData)this.MemberwiseClone();
		}
	}
}
