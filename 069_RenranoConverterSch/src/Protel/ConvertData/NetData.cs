/*
 * Gathers the parts of one schematic net (signal wires, buses, labels, junctions and four kinds of
 * pins) in observable lists, plus a flat PointList of the connect points copied from them. Each
 * Add method appends an item and copies its connect points into PointList. AddSignalWire and
 * AddBus first split segments so the new path and the existing wires and buses share a vertex
 * where they touch, and AddJunction inserts its points into signal wire segments. The IsHit
 * methods test a point or a segment against PointList and the wire and bus segments. FixNetName
 * settles the net name and pushes it, or a generated name when any bus is present, onto the
 * members held at call time, while AddList merges another net into this one.
 */
using System.Collections.Generic; 
using System.Collections.ObjectModel;
using System.Linq; 
using System.Runtime.Serialization;
using Renrano.Data;
using Renrano.Converter.Sch.Protel.Utility;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Serialized through DataContract; every list property is a DataMember, so a net round-trips
    /// together with its members.
    /// </summary>
    [DataContract(Name = "NetData")]
    public class NetData : AbstractParsecData
	{
		/// <summary>
		/// Backing fields for the DataMember properties below; the property setters raise before
		/// and after change notifications around each store.
		/// </summary>
		private string m_netName;
		/// <summary>
		/// Connect points of every added item, appended in call order with no duplicate check, so
		/// the same coordinate can appear more than once.
		/// </summary>
		private ObservableCollection<PointData> m_pointList;
		private ObservableCollection<BusData> m_busList;
		private ObservableCollection<LabelData> m_labelList;
		private ObservableCollection<PinData> m_pinList;
		private ObservableCollection<DevicePinData> m_devicePinList;
		private ObservableCollection<PortPinData> m_portPinList;
		private ObservableCollection<PowerPinData> m_powerPinList;
		private ObservableCollection<SignalWireData> m_signalWireList;
        private ObservableCollection<JunctionData> m_junctionList;

        /// <summary>
        /// Builds a new empty list on each call, so the net itself yields no objects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            var result = new List<AbstractData>();

            return result;
        }

        /// <summary>
        /// Net naming depends on what has already been added: the bus checks and the wire hit tests
        /// read the current lists, so items added after this call keep whatever name they already
        /// had.
        /// </summary>
        public void FixNetName()
        {
            if (string.IsNullOrEmpty(NetName))
            {
                NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
            }

            // A second generated name, shared by every wire and pin below when the net holds a
            // bus; it is fetched even when NetName was already set.
            string unName = ProtelFileHelper.Instance.GetSigUnConnectNumber();

            // The name is rewritten by StringHelper.AddTopBar first, so the bus encoding on the
            // next step works on the rewritten text.
            NetName = StringHelper.AddTopBar(NetName.ToCharArray().ToList(), false);
            // BusList.Count > 0 is the single switch used by every loop below to choose between
            // bus handling and plain net naming.
            if (BusList.Count > 0)
            {
                NetName = StringHelper.BusEncodeString(NetName);
            }

            // Junctions take the net name whether or not the net holds a bus.
            var objData = JunctionList;
            for (int i = 0; i < objData.Count; i++)
            {
                objData[i].NetName = NetName;
            }

            var objLabelData = LabelList;
            for (int i = 0; i < objLabelData.Count; i++)
            {
                var nameData = objLabelData[i];
                if (BusList.Count > 0)
                {
                    // The signal wire test runs before the bus test, so a label that touches both
                    // a wire and a bus keeps the net name; segment endpoints count as hits.
                    if (IsHitPoint2Sig(nameData.Location))
                    {
                        nameData.NetName = NetName;
                    }
                    else if (IsHitPoint2Bus(nameData.Location))
                    {
                        // A label that sits only on a bus has its text bus-encoded and its NetName
                        // cleared instead of being given the net name.
                        nameData.Text = StringHelper.BusEncodeString(nameData.Text);
                        nameData.NetName = string.Empty;
                    }
                    else
                    {
                        nameData.NetName = NetName;
                    }
                }
                else
                {
                    nameData.NetName = NetName;
                }
            }

            var objWireData = SignalWireList;
            for (int i = 0; i < objWireData.Count; i++)
            {
                if (BusList.Count > 0)
                {
                    // With a bus present, wires get the shared generated name rather than NetName;
                    // the pin loops below follow the same rule.
                    objWireData[i].NetName = unName;
                }
                else
                {
                    objWireData[i].NetName = NetName;
                }
            }

            var objPinData = PinList;
            for (int i = 0; i < objPinData.Count; i++)
            {
                if (BusList.Count > 0)
                {
                    objPinData[i].NetName = unName;
                }
                else
                {
                    objPinData[i].NetName = NetName;
                }
            }

            var objDevicePinData = DevicePinList;
            for (int i = 0; i < objDevicePinData.Count; i++)
            {
                var devicePinData = objDevicePinData[i];
                if (BusList.Count > 0)
                {
                    // Device pins and port pins also get their own names bus-encoded when the net
                    // holds a bus.
                    devicePinData.PinName = StringHelper.BusEncodeString(devicePinData.PinName);
                    devicePinData.NetName = unName;
                }
                else
                {
                    devicePinData.NetName = NetName;
                }
            }

            var objPortData = PortPinList;
            for (int i = 0; i < objPortData.Count; i++)
            {
                var portPinData = objPortData[i];
                if (BusList.Count > 0)
                {
                    portPinData.PortName = StringHelper.BusEncodeString(portPinData.PortName);
                    portPinData.NetName = unName;
                }
                else
                {
                    portPinData.NetName = NetName;
                }
            }

            var objPowerPinData = PowerPinList;
            for (int i = 0; i < objPowerPinData.Count; i++)
            {
                if (BusList.Count > 0)
                {
                    objPowerPinData[i].NetName = unName;
                }
                else
                {
                    objPowerPinData[i].NetName = NetName;
                }
            }
        }

        /// <summary>
        /// Merges another net into this one. The other net's name is adopted when this name is
        /// empty or begins with "NetLabel1" (IndexOf == 0 is a prefix test, so "NetLabel12" matches
        /// too).
        /// </summary>
        public void AddList(NetData addData)
        {
            if (string.IsNullOrEmpty(NetName) || NetName.IndexOf("NetLabel1") == 0)
            {
                NetName = addData.NetName;
            }

            // Items are added by reference and addData's lists are left unchanged. No segment
            // splitting is done here, unlike AddSignalWire and AddBus.
            foreach (var d in addData.BusList)
            {
                BusList.Add(d);
            }

            foreach (var d in addData.JunctionList)
            {
                JunctionList.Add(d);
            }

            foreach (var d in addData.LabelList)
            {
                LabelList.Add(d);
            }

            foreach (var d in addData.SignalWireList)
            {
                SignalWireList.Add(d);
            }

            foreach (var d in addData.PinList)
            {
                PinList.Add(d);
            }

            foreach (var d in addData.DevicePinList)
            {
                DevicePinList.Add(d);
            }

            foreach (var d in addData.PortPinList)
            {
                PortPinList.Add(d);
            }

            foreach (var d in addData.PowerPinList)
            {
                PowerPinList.Add(d);
            }

            foreach (var d in addData.PointList)
            {
                PointList.Add(d);
            }
        }

        /// <summary>
        /// A null junction is ignored. Each connect point goes into PointList and is then spliced
        /// into every signal wire that it crosses mid-segment; buses are not touched.
        /// </summary>
        public void AddJunction(JunctionData data)
        {
            if (data == null)
            {
                return;
            }

            JunctionList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
                double conX = conPoint.GetPointX();
                double conY = conPoint.GetPointY();

                var objSig = SignalWireList;
                for (int j = 0; j < objSig.Count; j++)
                {
                    var sigData = objSig[j];

                    // Zero means "no insertion"; a real insertion index is always k + 1, which is
                    // at least 1.
                    int index = 0;
                    for (int k = 0; k < sigData.PointList.Count - 1; k++)
                    {
                        var sigPoint = sigData.PointList[k];
                        var nextSigPoint = sigData.PointList[k + 1];

                        // If the point already equals a vertex of this wire, the scan of the wire
                        // stops and nothing is inserted.
                        if (conPoint.PointEquals(sigPoint) || conPoint.PointEquals(nextSigPoint))
                        {
                            index = 0;
                            break;
                        }

                        double sigX = sigPoint.GetPointX();
                        double sigY = sigPoint.GetPointY();
                        double nextX = nextSigPoint.GetPointX();
                        double nextY = nextSigPoint.GetPointY();

                        // Vertical segment: the point must lie strictly between the two y values,
                        // in either direction. For example, the wire (0,0)-(0,10) and the point
                        // (0,4) give index 1, so the wire becomes (0,0),(0,4),(0,10).
                        if (sigX == conX && conX == nextX)
                        {
                            if (sigY < conY && conY < nextY)
                            {
                                index = k + 1;
                            }
                            else if (nextY < conY && conY < sigY)
                            {
                                index = k + 1;
                            }
                        }
                        else if (sigY == conY && conY == nextY)
                        {
                            if (sigX < conX && conX < nextX)
                            {
                                index = k + 1;
                            }
                            else if (nextX < conX && conX < sigX)
                            {
                                index = k + 1;
                            }
                        }
                        else if ((sigY - conY < 0 == conY - nextY < 0)
                                 && (sigX - conX < 0 == conX - nextX < 0))
                        {
                            double aaa = (sigX - nextX) / (sigY - nextY);

                            double bbb = (sigX - conX) / (sigY - conY);
                            double ccc = (conX - nextX) / (conY - nextY);

                            if (bbb == ccc && bbb == aaa && ccc == aaa)
                            {
                                index = k + 1;
                            }
                        }

                        // The first matching segment wins, so each wire gains the point at most
                        // once; other wires are still checked.
                        if (index > 0)
                        {
                            break;
                        }
                    }

                    if (index > 0)
                    {
                        sigData.PointList.Insert(index, conPoint);
                    }
                }
            }
        }

		/// <summary>
		/// A null pin is ignored. The pin is appended and its connect points are copied to
		/// PointList; no wire geometry changes.
		/// </summary>
		public void AddPin(PinData data)
		{
			if (data == null)
			{
				return;
			}

			PinList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
            }
        }

        /// <summary>
        /// Same as AddPin, for labels.
        /// </summary>
        public void AddLabel( LabelData data )
        {
			if (data == null)
			{
				return;
			}

			LabelList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
            }
        }

		/// <summary>
		/// Same as AddPin, for power pins.
		/// </summary>
		public void AddPowerPin(PowerPinData data)
		{
			if (data == null)
			{
				return;
			}

			PowerPinList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
            }
        }

		/// <summary>
		/// Same as AddPin, for port pins.
		/// </summary>
		public void AddPortPin(PortPinData data)
		{
			if (data == null)
			{
				return;
			}

			PortPinList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
            }
        }

		/// <summary>
		/// Same as AddPin, for device pins.
		/// </summary>
		public void AddDevicePin( DevicePinData data )
		{
			if (data == null)
			{
				return;
			}

			DevicePinList.Add(data);
            var conData = data.GetConnectPoints();
            for (int i = 0; i < conData.Count; i++)
            {
                var conPoint = conData[i];
                PointList.Add(conPoint);
            }
        }

        /// <summary>
        /// A null wire is ignored. Each vertex goes through AddPoint before the wire joins
        /// SignalWireList, so AddPoint never compares the wire against itself.
        /// </summary>
        public void AddSignalWire( SignalWireData data )
		{
			if ( data == null )
			{
				return;
			}

            // Count is read again on each pass and i is set from AddPoint's return value, so
            // vertices that AddPoint inserts after i are visited on later passes.
            for (int i = 0; i < data.PointList.Count; i++)
			{
				i = AddPoint(data.PointList, i);
			}

			SignalWireList.Add( data );
			foreach (var conPoint in data.GetConnectPoints())
            {
                PointList.Add(conPoint);
            }
		}

		/// <summary>
		/// Same splitting as AddSignalWire; the new bus is matched against both the signal wires
		/// and the buses already present.
		/// </summary>
		public void AddBus( BusData data )
		{
			if ( data == null )
			{
				return;
			}

            for (int i = 0; i < data.PointList.Count; i++)
			{
				i = AddPoint(data.PointList, i);
			}

			BusList.Add( data );
			foreach (var conPoint in data.GetConnectPoints())
            {
                PointList.Add(conPoint);
            }
		}

		/// <summary>
		/// Splits path segments so both paths share a vertex wherever they meet. If points[point]
		/// lies on a segment of an existing wire or bus and is not one of its endpoints, it is
		/// inserted into that segment. If an endpoint of an existing segment lies strictly between
		/// points[point] and the next point, that endpoint is inserted into the new path. The return
		/// value is the index of points[point], so the caller examines inserted points next.
		/// </summary>
		private int AddPoint(ObservableCollection<PointData> points, int point)
		{
			PointData conPoint = points[point];

			PointData nextPoint = null;
			// The last vertex has no following segment, so only the "vertex lies on an existing
			// segment" test can apply to it.
			if (point + 1 < points.Count)
			{
				nextPoint = points[point + 1];
			}

			double conX = conPoint.GetPointX();
			double conY = conPoint.GetPointY();

			foreach (var data in SignalWireList)
			{
				for (int i =0; i < data.PointList.Count -1; i++ )
				{
					var p1 = data.PointList[i];
					var p2 = data.PointList[i + 1];

					if (IsInnerExcludingEnds(conPoint, p1, p2))
					{
						// Both halves of the split segment now end at conPoint, so the extra
						// increment skips them. For example, the existing (0,0)-(10,0) and the new
						// vertex (5,0) give (0,0),(5,0),(10,0).
						data.PointList.Insert(i + 1, conPoint);
						i += 1;
					}
					else if(nextPoint != null)
					{
						if (IsInnerExcludingEnds(p1, conPoint, nextPoint))
						{
							points.Insert(point + 1, p1);
							// nextPoint moves to this match, so later matches in this call lie
							// before it and are inserted ahead of it. Vertices beyond it are found
							// when the caller examines it.
							nextPoint = p1;
						}
						else if (IsInnerExcludingEnds(p2, conPoint, nextPoint))
						{
							points.Insert(point + 1, p2);
							nextPoint = p2;
						}
					}
				}
			}

            // nextPoint carries over from the wire loop, so bus vertices are tested against the
            // span up to the nearest wire vertex already inserted.
            foreach (var data in BusList)
            {
                for (int i = 0; i < data.PointList.Count - 1; i++)
                {
                    var p1 = data.PointList[i];
                    var p2 = data.PointList[i + 1];

                    if (IsInnerExcludingEnds(conPoint, p1, p2))
                    {
                        data.PointList.Insert(i + 1, conPoint);
                        i += 1;
                    }
                    else if (nextPoint != null)
                    {
                        if (IsInnerExcludingEnds(p1, conPoint, nextPoint))
                        {
                            points.Insert(point + 1, p1);
                            nextPoint = p1;
                        }
                        else if (IsInnerExcludingEnds(p2, conPoint, nextPoint))
                        {
                            points.Insert(point + 1, p2);
                            nextPoint = p2;
                        }
                    }
                }
            }
            return point;
		}

		/// <summary>
		/// True when p lies on the segment sp-ep but equals neither endpoint.
		/// </summary>
		private static bool IsInnerExcludingEnds(PointData p, PointData sp, PointData ep)
		{
			return IsInner(p, p.GetPointX(), p.GetPointY(), sp, ep) && !p.PointEquals(sp) && !p.PointEquals(ep);
		}

		/// <summary>
		/// Returns true when the point lies on any signal wire segment, endpoints included; a wire
		/// with fewer than two points has no segments and is never hit.
		/// </summary>
		public bool IsHitPoint2Sig( PointData point )
		{
			double x = point.GetPointX();
			double y = point.GetPointY();

			var objSigWire = SignalWireList;
			for (int i = 0; i < objSigWire.Count; i++)
			{
				var data = objSigWire[i];
				for (int j = 0; j < data.PointList.Count - 1; j++)
				{
					var p1 = data.PointList[j];
					var p2 = data.PointList[j + 1];

					if (IsInner(point, x, y, p1, p2) == true)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Same test as IsHitPoint2Sig, run against the buses.
		/// </summary>
		public bool IsHitPoint2Bus(PointData point)
		{
			double x = point.GetPointX();
			double y = point.GetPointY();

			var objSigWire = BusList;
			for (int i = 0; i < objSigWire.Count; i++)
			{
				var data = objSigWire[i];
				for (int j = 0; j < data.PointList.Count - 1; j++)
				{
					var p1 = data.PointList[j];
					var p2 = data.PointList[j + 1];

					if (IsInner(point, x, y, p1, p2) == true)
					{
						return true;
					}
				}
			}

			return false;
		}

        /// <summary>
        /// Tests the point in three stages and stops at the first hit: exact matches in PointList,
        /// then signal wire segments, then bus segments.
        /// </summary>
        public bool IsHitPoint(PointData point)
        {
			var objPoint = PointList;
			for (int i = 0; i < objPoint.Count; i++)
			{
				if (objPoint[i].PointEquals(point))
				{
					return true;
				}
			}

            double x = point.GetPointX();
            double y = point.GetPointY();

            var objSigWire = SignalWireList;
            for (int i = 0; i < objSigWire.Count; i++)
            {
                var data = objSigWire[i];
                for (int j = 0; j < data.PointList.Count -1; j++)
                {
                    var p1 = data.PointList[j];
                    var p2 = data.PointList[j + 1];

                    if (IsInner(point, x, y, p1, p2) == true)
                    {
                        return true;
                    }
                }
            }

            var objBusWire = BusList;
            for (int i = 0; i < objBusWire.Count; i++)
            {
                var data = objBusWire[i];
                for (int j = 0; j < data.PointList.Count - 1; j++)
                {
                    var p1 = data.PointList[j];
                    var p2 = data.PointList[j + 1];

                    if (IsInner(point, x, y, p1, p2) == true)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

		/// <summary>
		/// The coordinates are passed in alongside conPoint so that callers reuse the values they
		/// already read. A point equal to either endpoint counts as inside.
		/// </summary>
		private static bool IsInner(PointData conPoint, double conX, double conY, PointData p1, PointData p2)
		{
			if (conPoint.PointEquals(p1))
			{
				return true;
			}

			if (conPoint.PointEquals(p2))
			{
				return true;
			}

			//縦及び横にあたり
			double p1X = p1.GetPointX();
			double p1Y = p1.GetPointY();
			double p2X = p2.GetPointX();
			double p2Y = p2.GetPointY();

            // All tests use exact double equality, so a point that is off the line only by
            // rounding is not a hit.
            if (p1X == conX && conX == p2X)
			{
				if (p1Y < conY && conY < p2Y)
				{
					return true;
				}
                else if (p2Y < conY && conY < p1Y)
				{
					return true;
				}
			}
			else if (p1Y == conY && conY == p2Y)
			{
				if (p1X < conX && conX < p2X)
				{
					return true;
				}
                else if (p2X < conX && conX < p1X)
				{
					return true;
				}
			}
			else if((p1Y - conY < 0 == conY - p2Y < 0)
				    && (p1X - conX < 0 == conX - p2X < 0))
			{
				double aaa = (p1X - p2X) / (p1Y - p2Y);

			    double bbb = (p1X - conX) / (p1Y - conY);
				double ccc = (conX - p2X) / (conY - p2Y);

				if (bbb == ccc && bbb == aaa && ccc == aaa)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns true when any point in PointList lies on the segment sp-ep or equals either end;
		/// wires and buses themselves are not consulted.
		/// </summary>
		public bool IsHitPath(PointData sp, PointData ep)
		{
			double sx = sp.GetPointX();
			double sy = sp.GetPointY();

			double ex = ep.GetPointX();
			double ey = ep.GetPointY();

            // The path's dx/dy ratio is computed once; for a horizontal path, 0 is used instead of
            // dividing by zero.
            double aaa = sy == ey ? 0 : (sx - ex) / (sy - ey);

			var objPoint = PointList;
			for (int i = 0; i < objPoint.Count; i++)
			{
				var point = objPoint[i];
				if (point.PointEquals(sp) || point.PointEquals(ep))
				{
					return true;
				}

				double x = point.GetPointX();
				double y = point.GetPointY();

				//縦及び横にあたり
				if (sx == x && x == ex)
				{
					if (sy < y && y < ey)
					{
						return true;
					}
					else if (ey < y && y < sy)
					{
						return true;
					}
				}
				else if (sy == y && y == ey)
				{
					if (sx < x && x < ex)
					{
						return true;
					}
					else if (ex < x && x < sx)
					{
						return true;
					}
				}
				else if((sy - y < 0 == y - ey < 0) && (sx - x < 0 == x - ex < 0))
				{
					double bbb = (sx - x) / (sy - y);
					double ddd = (x - ex) / (y - ey);

					if (bbb == ddd && bbb == aaa && ddd == aaa)
					{
						return true;
					}
				}
			}

			return false;
		}

        #region プロパティ
		/// <summary>
		/// A change is reported only when the value differs. While the field is still null, any
		/// assignment notifies, including an assignment of null.
		/// </summary>
		[DataMember]
        public string NetName
		{
			get
			{
				return m_netName;
			}
			set
			{
				if (m_netName == null || !m_netName.Equals(value))
				{
					OnBeforePropertyChanged("NetName", this);
					m_netName = value;
					OnAfterPropertyChanged("NetName", this);
				}
			}
		}

        /// <summary>
        /// ObservableCollection does not override Equals, so this is a reference comparison:
        /// assigning the same instance does nothing, and a different instance with the same
        /// contents still notifies. The other list setters behave the same way.
        /// </summary>
        [DataMember]
		public ObservableCollection<PointData> PointList
		{
			get
			{
				return m_pointList;
			}
			set
			{
				if (m_pointList == null || !m_pointList.Equals(value))
				{
					OnBeforePropertyChanged("PointList", this);
					m_pointList = value;
					OnAfterPropertyChanged("PointList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<BusData> BusList
		{
			get
			{
				return m_busList;
			}
			set
			{
				if (m_busList == null || !m_busList.Equals(value))
				{
					OnBeforePropertyChanged("BusList", this);
					m_busList = value;
					OnAfterPropertyChanged("BusList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<LabelData> LabelList
		{
			get
			{
				return m_labelList;
			}
			set
			{
				if (m_labelList == null || !m_labelList.Equals(value))
				{
					OnBeforePropertyChanged("LabelList", this);
					m_labelList = value;
					OnAfterPropertyChanged("LabelList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<PinData> PinList
		{
			get
			{
				return m_pinList;
			}
			set
			{
				if (m_pinList == null || !m_pinList.Equals(value))
				{
					OnBeforePropertyChanged("PinList", this);
					m_pinList = value;
					OnAfterPropertyChanged("PinList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<DevicePinData> DevicePinList
		{
			get
			{
				return m_devicePinList;
			}
			set
			{
				if (m_devicePinList == null || !m_devicePinList.Equals(value))
				{
					OnBeforePropertyChanged("DevicePinList", this);
					m_devicePinList = value;
					OnAfterPropertyChanged("DevicePinList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<PortPinData> PortPinList
		{
			get
			{
				return m_portPinList;
			}
			set
			{
				if (m_portPinList == null || !m_portPinList.Equals(value))
				{
					OnBeforePropertyChanged("PortPinList", this);
					m_portPinList = value;
					OnAfterPropertyChanged("PortPinList", this);
				}
			}
		}
        [DataMember]
        public ObservableCollection<PowerPinData> PowerPinList
		{
			get
			{
				return m_powerPinList;
			}
			set
			{
				if (m_powerPinList == null || !m_powerPinList.Equals(value))
				{
					OnBeforePropertyChanged("PowerPinList", this);
					m_powerPinList = value;
					OnAfterPropertyChanged("PowerPinList", this);
				}
			}
		}
        [DataMember]
        public ObservableCollection<SignalWireData> SignalWireList
		{
			get
			{
				return m_signalWireList;
			}
			set
			{
				if (m_signalWireList == null || !m_signalWireList.Equals(value))
				{
					OnBeforePropertyChanged("SignalWireList", this);
					m_signalWireList = value;
					OnAfterPropertyChanged("SignalWireList", this);
				}
			}
		}

        [DataMember]
        public ObservableCollection<JunctionData> JunctionList
		{
			get
			{
				return m_junctionList;
			}
			set
			{
				if (m_junctionList == null || !m_junctionList.Equals(value))
				{
					OnBeforePropertyChanged("JunctionList", this);
					m_junctionList = value;
					OnAfterPropertyChanged("JunctionList", this);
				}
			}
		}
        
		#endregion
		
		/// <summary>
		/// Each list is created and announced with an after-change notification only.
		/// DataContractSerializer does not run constructors, so a deserialized net gets its lists
		/// only from the serialized members.
		/// </summary>
		public NetData()
		{
			m_junctionList = new ObservableCollection<JunctionData>();
			OnAfterPropertyChanged("JunctionList", this);

			m_signalWireList = new ObservableCollection<SignalWireData>();
			OnAfterPropertyChanged("SignalWireList", this);

			m_powerPinList = new ObservableCollection<PowerPinData>();
			OnAfterPropertyChanged("PowerPinList", this);

			m_portPinList = new ObservableCollection<PortPinData>();
			OnAfterPropertyChanged("PortPinList", this);

			m_devicePinList = new ObservableCollection<DevicePinData>();
			OnAfterPropertyChanged("DevicePinList", this);

			m_pinList = new ObservableCollection<PinData>();
			OnAfterPropertyChanged("PinList", this);

			m_labelList = new ObservableCollection<LabelData>();
			OnAfterPropertyChanged("LabelList", this);

			m_busList = new ObservableCollection<BusData>();
			OnAfterPropertyChanged("BusList", this);

			m_pointList = new ObservableCollection<PointData>();
			OnAfterPropertyChanged("PointList", this);
		}


        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares every list instance and item with the
        /// source, and Add calls on either object change both.
        /// </summary>
        public virtual NetData Clone()
        {
            return (NetData)this.MemberwiseClone();
        }
    }
}
