/*
 * Holds one device pin record read from a Protel schematic and turns it into a port shape and a
 * net membership. SetDatas fills the properties from child ParsecData records. GetDistance,
 * GetDirection and GetConnectPoints derive the pin's offset, direction code and connection point
 * from those properties. ToObjects builds a DevicePort whose inner shapes are placed, then rotated
 * or mirrored according to Side. SetNetName joins, merges or creates entries in the shared
 * ProtelFileHelper net list, so SetDatas must run first for these methods to see real values.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Resources.StringAccessor;
using ao = Renrano.Resources.StringAccessor.ase0f00b6db30b23e;
using k = Renrano.Resources.StringAccessor.ase0409a4fe1944e67;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	/// <summary>
	/// Serialized through DataContract; every public property setter raises before and after
	/// notifications, and only when the value actually changes.
	/// </summary>
	[DataContract(Name = "DevicePinData")]
	public class DevicePinData : AbstractNetData
	{
		/// <summary>
		/// Combines the whole and fractional text fields into one offset, in the same units as
		/// BlockLocation.
		/// </summary>
		public double GetDistance()
		{
			double result;
			if (double.TryParse(this.DistanceFromTop, out result))
			{
				// The whole part is scaled by 10, so "3" becomes 30.
				result *= 10.0;
			}
			else
			{
				// A null or unparseable whole part counts as 0, but a valid fractional part is
				// still added.
				result = 0.0;
			}

			double y;
			if (double.TryParse(this.DistanceFromTop_Frac, out y))
			{
				// A fraction of "50000" adds 0.5, so "3" and "50000" give 30.5.
				result += y / 100000.0;
			}
			return result;
		}

		/// <summary>
		/// Reads each child property record by type name; unknown names and unparseable numbers are
		/// reported to CommandCheck together with the parent's type name.
		/// </summary>
		public void SetDatas(ParsecData data)
		{
			// With one or no child records, nothing is read, but PinName is still normalized
			// below.
			if (data.Propertys != null && data.Propertys.Count > 1)
			{
				foreach (ParsecData parsecData in data.Propertys)
				{
					// The list can contain the parent record itself, which is skipped.
					if (data.GetRecord() == parsecData.GetRecord())
					{
						continue;
					}
					string typeName = parsecData.GetTypeName();
					if (string.Equals(typeName, ao.ase0f00b6db30b23e(2203)))
					{
						this.DistanceFromTop = parsecData.Data;
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2219)))
					{
						this.DistanceFromTop_Frac = parsecData.Data;
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2241)))
					{
						this.Style = parsecData.Data;
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2255)))
					{
						this.IOType = parsecData.Data;
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2262)))
					{
						int num;
						if (int.TryParse(parsecData.Data, out num))
						{
							this.Side = num;
						}
						else
						{
							// On a bad value Side keeps its previous value; the same holds for the
							// three colors below.
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2259)))
					{
						this.PinName = parsecData.Data;
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2264)))
					{
						uint num2;
						if (uint.TryParse(parsecData.Data, out num2))
						{
							this.Color = ColorHelper.ToColor(num2);
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2278)))
					{
						uint num3;
						if (uint.TryParse(parsecData.Data, out num3))
						{
							this.AreaColor = ColorHelper.ToColor(num3);
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else if (string.Equals(typeName, ao.ase0f00b6db30b23e(2280)))
					{
						uint num4;
						if (uint.TryParse(parsecData.Data, out num4))
						{
							this.TextColor = ColorHelper.ToColor(num4);
						}
						else
						{
							CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
						}
					}
					else
					{
						CommandCheck.Instance.SetErrorCommand(parsecData, data.GetTypeName());
					}
				}
			}
			// Guarantees that later code sees an empty string rather than a null PinName.
			if (string.IsNullOrEmpty(this.PinName))
			{
				this.PinName = string.Empty;
			}
		}

		/// <summary>
		/// Builds a single DevicePort for this pin, with its symbol shapes as shared inner objects.
		/// </summary>
		public override List<AbstractData> ToObjects()
		{
			List<AbstractData> list = new List<AbstractData>();
			FontData font = ProtelFileHelper.Instance.GetFont(ProtelFileHelper.Instance.SystemFont);
			// The label size is half the system font size, converted from points.
			long num = UnitConverterD.Pt2Du((double)(font.Size / 2));
			// Location coordinates are divided by 100 after the inch conversion, and the same
			// scale is used for the distance offsets below.
			long num2 = UnitConverterD.Inch2Du(this.BlockLocation.GetPointX()) / 100L;
			long num3 = UnitConverterD.Inch2Du(this.BlockLocation.GetPointY()) / 100L;
			PointL point = new PointL(num2, num3);
			bool flag = false;
			bool flag2 = false;
			// Side selects the placement. Side 1 offsets up and mirrors, Side 2 offsets right,
			// rotates and mirrors, Side 3 offsets right and only rotates, and any other value
			// offsets up with no transform. The offsets match GetConnectPoints.
			if (this.Side == 1)
			{
				flag = true;
				point.Y -= UnitConverterD.Inch2Du(this.GetDistance()) / 100L;
			}
			else if (this.Side == 2)
			{
				flag = true;
				flag2 = true;
				point.X += UnitConverterD.Inch2Du(this.GetDistance()) / 100L;
			}
			else if (this.Side == 3)
			{
				flag2 = true;
				point.X += UnitConverterD.Inch2Du(this.GetDistance()) / 100L;
			}
			else
			{
				point.Y -= UnitConverterD.Inch2Du(this.GetDistance()) / 100L;
			}
			string text = this.GetDirection();
			long num5 = UnitConverterD.Inch2Du(5.0) / 100L;
			PortIOType portIOType = PortIOType.UndefinedPort;
			// An explicit IOType match wins; only when it matches none of the three is the
			// direction code from GetDirection checked.
			if (this.IOType == ao.ase0f00b6db30b23e(2290))
			{
				portIOType = PortIOType.OutputPort;
			}
			else if (this.IOType == ao.ase0f00b6db30b23e(2300))
			{
				portIOType = PortIOType.InputPort;
			}
			else if (this.IOType == ao.ase0f00b6db30b23e(2302))
			{
				portIOType = PortIOType.BidirectionalPort;
			}
			else if (text == ao.ase0f00b6db30b23e(2290) || text == ao.ase0f00b6db30b23e(2296))
			{
				portIOType = PortIOType.OutputPort;
			}
			else if (text == ao.ase0f00b6db30b23e(2300) || text == ao.ase0f00b6db30b23e(2298))
			{
				portIOType = PortIOType.InputPort;
			}
			else if (text == ao.ase0f00b6db30b23e(2302) || text == ao.ase0f00b6db30b23e(2308))
			{
				portIOType = PortIOType.BidirectionalPort;
			}
			else
			{
				portIOType = PortIOType.UndefinedPort;
			}
			// The port is anchored at the offset point, and its NetName is whatever SetNetName has
			// set so far.
			DevicePort devicePort = new DevicePort(point.X, point.Y, portIOType, this.NetName);
			PointL pointL = devicePort.CenterPoint();
			// The same base size num5 is passed both directly and divided by 10.
			List<AbstractData> devicePortShapes = DevicePort.GetDevicePortShapes(num5, this.Color + 4278190080u, this.AreaColor + 4278190080u, this.TextColor + 4278190080u, num5 / 10L, font.Name, num, this.PinName, portIOType);
			foreach (AbstractData abstractData in devicePortShapes)
			{
				// Each shape is moved to the anchor and mirrored about the port's centre before
				// being attached, so the later rotate and mirror act on the whole assembly.
				abstractData.Move(point.X, point.Y);
				abstractData.Mirror(pointL);
				devicePort.SharedInnerObjects.Add(abstractData);
			}
			PointL pointL2 = new PointL(devicePort.PointX, devicePort.PointY);
			// Rotation is applied before mirroring, so for Side 2 both transforms take effect in
			// that order about the anchor point.
			if (flag2)
			{
				devicePort.Rotate(pointL2);
			}
			if (flag)
			{
				// The direction text decides whether the port is flipped vertically or mirrored
				// the other way.
				if (k.avg().Contains(text))
				{
					devicePort.MirrorVertical(pointL2);
				}
				else
				{
					devicePort.Mirror(pointL2);
				}
			}
			list.Add(devicePort);
			return list;
		}

		/// <summary>
		/// Maps Style and Side to a numeric direction string, or to an empty string when the result
		/// is zero or less.
		/// </summary>
		private string GetDirection()
		{
			// This has a side effect: a Style missing from the k.ei() keys is overwritten with an
			// empty string on the object itself.
			if (string.IsNullOrEmpty(this.Style) || !k.ei().ContainsKey(this.Style))
			{
				this.Style = string.Empty;
			}

			int num;
			// An empty or non-numeric Style gives 0.
			if (!int.TryParse(this.Style, out num))
			{
				num = 0;
			}

			// Styles listed in k.avg() are shifted down by 4 for Sides 0 and 1, with codes 1 and 2
			// swapped. Other styles are shifted up by 4 for Sides 2 and above. For example, Style
			// "3" with Side 2 gives 7.
			if (k.avg().Contains(this.Style))
			{
				if (this.Side < 2)
				{
					num -= 4;
					if (num == 1)
					{
						num = 2;
					}
					else if (num == 2)
					{
						num = 1;
					}
				}
			}
			else if (this.Side > 1)
			{
				num += 4;
			}

			// For Side 1 this swap cancels the one above for styles in k.avg(), so the net result
			// there is simply the value minus 4.
			if (this.Side == 1)
			{
				if (num == 1)
				{
					num = 2;
				}
				else if (num == 2)
				{
					num = 1;
				}
			}
			else if (this.Side == 2)
			{
				// With Side 2, Style "1" becomes 5 above and is swapped here to 6.
				if (num == 5)
				{
					num = 6;
				}
				else if (num == 6)
				{
					num = 5;
				}
			}

			if (num <= 0)
			{
				return string.Empty;
			}
			return num.ToString();
		}

		/// <summary>
		/// Attaches this pin to the net touching its connection point, merging any other nets that
		/// touch the same point. If no net touches it, a new net is created.
		/// </summary>
		public override void SetNetName()
		{
			NetData netData = null;
			// GetConnectPoints returns one point; netData carries across iterations, so any
			// further points would merge into the same net.
			foreach (PointData pointData in this.GetConnectPoints())
			{
				HashSet<NetData> hashSet = new HashSet<NetData>();
				foreach (NetData netData2 in ProtelFileHelper.Instance.NetDataList)
				{
					if (!netData2.IsHitPoint(pointData))
					{
						continue;
					}
					if (netData == null)
					{
						// The first net that is hit becomes the target and receives this pin.
						netData = netData2;
						netData.AddDevicePin(this);
						continue;
					}
					if (netData == netData2)
					{
						continue;
					}
					// Later nets are folded into the target and queued for removal, because the
					// list cannot be changed while it is being enumerated.
					netData.AddList(netData2);
					hashSet.Add(netData2);
				}
				foreach (NetData item in hashSet)
				{
					ProtelFileHelper.Instance.NetDataList.Remove(item);
				}
			}
			// Without a hit, the new net is named after PinName, or gets a generated unconnected
			// number when PinName is empty.
			if (netData == null)
			{
				netData = new NetData();
				netData.AddDevicePin(this);
				if (string.IsNullOrEmpty(this.PinName))
				{
					netData.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
				}
				else
				{
					netData.NetName = this.PinName;
				}
				ProtelFileHelper.Instance.NetDataList.Add(netData);
				return;
			}
			// A net with power pins, or a pin without a name, keeps its existing net name.
			if (netData.PowerPinList.Count != 0 || string.IsNullOrEmpty(this.PinName))
			{
				return;
			}
			// The net is renamed only when PinName does not start with the given prefix; IndexOf
			// returns 0 only for a match at the start.
			if (this.PinName.IndexOf(ao.ase0f00b6db30b23e(2310)) != 0)
			{
				netData.NetName = this.PinName;
			}
		}

		/// <summary>
		/// Returns one point: the location offset by GetDistance, along +X for Sides 2 and 3 and
		/// along -Y otherwise. Unlike ToObjects, no unit conversion is applied.
		/// </summary>
		public override List<PointData> GetConnectPoints()
		{
			List<PointData> list = new List<PointData>();
			PointData pointData = new PointData();
			pointData.SetPointX(this.BlockLocation.GetPointX());
			pointData.SetPointY(this.BlockLocation.GetPointY());
			if (this.Side == 2 || this.Side == 3)
			{
				pointData.SetPointX(this.BlockLocation.GetPointX() + this.GetDistance());
				pointData.SetPointY(this.BlockLocation.GetPointY());
			}
			else
			{
				pointData.SetPointX(this.BlockLocation.GetPointX());
				pointData.SetPointY(this.BlockLocation.GetPointY() - this.GetDistance());
			}
			list.Add(pointData);
			return list;
		}

		/// <summary>
		/// The field is set directly, so BlockLocation is never null after construction and no
		/// before-change notification is raised for it.
		/// </summary>
		public DevicePinData()
		{
			this.blockLocation = new PointData();
			this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2324), this);
		}

		/// <summary>
		/// In this and the other string setters, a null current value always raises the
		/// notifications, even when the new value is also null.
		/// </summary>
		[DataMember]
		public string DistanceFromTop
		{
			get
			{
				return this.distanceFromTop;
			}
			set
			{
				if (this.distanceFromTop == null || !this.distanceFromTop.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2343), this);
					this.distanceFromTop = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2343), this);
				}
			}
		}

		[DataMember]
		public string DistanceFromTop_Frac
		{
			get
			{
				return this.distanceFromTopFrac;
			}
			set
			{
				if (this.distanceFromTopFrac == null || !this.distanceFromTopFrac.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2359), this);
					this.distanceFromTopFrac = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2359), this);
				}
			}
		}

		[DataMember]
		public PointData BlockLocation
		{
			get
			{
				return this.blockLocation;
			}
			set
			{
				if (this.blockLocation == null || !this.blockLocation.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2380), this);
					this.blockLocation = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2380), this);
				}
			}
		}

		[DataMember]
		public string Style
		{
			get
			{
				return this.style;
			}
			set
			{
				if (this.style == null || !this.style.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2386), this);
					this.style = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2386), this);
				}
			}
		}

		/// <summary>
		/// Values 1 to 3 have their own handling in ToObjects; any other value is treated like 0.
		/// </summary>
		[DataMember]
		public int Side
		{
			get
			{
				return this.side;
			}
			set
			{
				if (!this.side.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2392), this);
					this.side = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2392), this);
				}
			}
		}

		[DataMember]
		public string IOType
		{
			get
			{
				return this.ioType;
			}
			set
			{
				if (this.ioType == null || !this.ioType.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2405), this);
					this.ioType = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2405), this);
				}
			}
		}

		[DataMember]
		public uint Color
		{
			get
			{
				return this.color;
			}
			set
			{
				if (!this.color.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2412), this);
					this.color = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2412), this);
				}
			}
		}

		[DataMember]
		public uint AreaColor
		{
			get
			{
				return this.areaColor;
			}
			set
			{
				if (!this.areaColor.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2410), this);
					this.areaColor = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2410), this);
				}
			}
		}

		[DataMember]
		public uint TextColor
		{
			get
			{
				return this.textColor;
			}
			set
			{
				if (!this.textColor.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2428), this);
					this.textColor = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2428), this);
				}
			}
		}

		[DataMember]
		public string PinName
		{
			get
			{
				return this.pinName;
			}
			set
			{
				if (this.pinName == null || !this.pinName.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2438), this);
					this.pinName = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2438), this);
				}
			}
		}

		[DataMember]
		public string NetName
		{
			get
			{
				return this.netName;
			}
			set
			{
				if (this.netName == null || !this.netName.Equals(value))
				{
					this.OnBeforePropertyChanged(ao.ase0f00b6db30b23e(2446), this);
					this.netName = value;
					this.OnAfterPropertyChanged(ao.ase0f00b6db30b23e(2446), this);
				}
			}
		}

		/// <summary>
		/// A shallow copy: the clone shares the same PointData instance for BlockLocation as the
		/// original.
		/// </summary>
		public virtual DevicePinData Clone()
		{
			return (DevicePinData)base.MemberwiseClone();
		}

		private string distanceFromTop;

		private string distanceFromTopFrac;

		private PointData blockLocation;

		private string style;

		private int side;

		private string ioType;

		private uint color;

		private uint areaColor;

		private uint textColor;

		private string pinName;

		private string netName;
	}
}
