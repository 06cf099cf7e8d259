/*
 * Represents a wire junction that adds no drawing objects but joins nets. SetDatas reads only the
 * LOCATION coordinates into Point. SetNetName then finds every net in ProtelFileHelper's shared
 * NetDataList that passes through that point and merges them into one. It registers the junction
 * with that net, or creates a new net when none is hit.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Utility.Converter;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
	[DataContract(Name = "JunctionData")]
    public class JunctionData : AbstractNetData
    {
		#region Field
		private string _netName = default(string);
		private PointData _point = new PointData();
		#endregion

		#region Method
		/// <summary>
		/// Accepts only the four LOCATION entries; every other name, owner fields included, is
		/// reported to CommandCheck.
		/// </summary>
		public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                if (data.Propertys.Count > 1)
                {
                    foreach (ParsecData temp in data.Propertys)
                    {
                        if (data.GetRecord() != temp.GetRecord())
                        {
                            string name = temp.GetTypeName();
                            if (string.Equals(name, "LOCATION.X"))
                            {
                                Point.X = temp.Data;
                            }
                            else if(string.Equals(name, "LOCATION.X_FRAC"))
                            {
                                Point.X_Frac = temp.Data;
                            }
                            else if (string.Equals(name, "LOCATION.Y"))
                            {
                                Point.Y = temp.Data;
                            }
                            else if (string.Equals(name, "LOCATION.Y_FRAC"))
                            {
                                Point.Y_Frac = temp.Data;
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(temp, data.GetTypeName());
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a new empty list on each call; the junction has its effect through SetNetName
        /// instead.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> ret = new List<AbstractData>();
            return ret;
        }
        /// <summary>
        /// Only nets already in NetDataList are seen. For example, a junction lying on nets A and
        /// B, with A first in the list, keeps A, copies B into it with AddList, removes B and then
        /// adds the junction to A.
        /// </summary>
        public override void SetNetName()
        {
            // Net is kept across all connect points, so hits at later points also merge into the
            // first net found.
            NetData Net = null;
            foreach (PointData item in this.GetConnectPoints())
            {
				HashSet<NetData> RemoveNet = new HashSet<NetData>();
				foreach (NetData Temp in ProtelFileHelper.Instance.NetDataList)
				{
					if (Temp.IsHitPoint(item))
					{
						if (Net == null)
						{
							Net = Temp;
							continue;
						} else if(Net == Temp)
                        {
							continue;
                        }
                        else
                        {
							Net.AddList(Temp);
							// Merged nets are collected and removed after the scan, so NetDataList
							// is not changed while it is being enumerated; the HashSet also drops
							// repeats.
							RemoveNet.Add(Temp);
						}
					}
				}
				foreach(NetData Temp in RemoveNet)
                {
					ProtelFileHelper.Instance.NetDataList.Remove(Temp);
				}
            }
			// No existing net touched the point, so a new one is made. It is named from NetName,
			// or from GetSigUnConnectNumber when NetName is empty.
			if (Net == null)
			{
				Net = new NetData();
				if (string.IsNullOrEmpty(this.NetName))
				{
					Net.NetName = ProtelFileHelper.Instance.GetSigUnConnectNumber();
				}
				else
				{
					Net.NetName = this.NetName;
				}
				ProtelFileHelper.Instance.NetDataList.Add(Net);
			}
            Net.AddJunction(this);
        }
        public override List<PointData> GetConnectPoints()
        {
            // A junction has a single connection point, its location.
            return new List<PointData>(){ this.Point };
        }
        public JunctionData()
        {
            this.OnAfterPropertyChanged(nameof(this.Point), this);
        }

        #endregion
        #region DataMember
        [DataMember]
        public string NetName
        {
            get { return this._netName; }
            set
            {
                if (_netName != null)
                {
                    if (!this._netName.Equals(value))
                    {
                        this.OnBeforePropertyChanged(nameof(this.NetName), this);
                        this._netName = value;
                        this.OnAfterPropertyChanged(nameof(this.NetName), this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged(nameof(this.NetName), this);
                    this._netName = value;
                    this.OnAfterPropertyChanged(nameof(this.NetName), this);
                }
            }
        }

        [DataMember]
        public PointData Point
        {
            get { return this._point; }
            set
            {
                if (this._point == null || !this._point.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Point), this);
                    this._point = value;
                    this.OnAfterPropertyChanged(nameof(this.Point), this);
                }
            }
        }
        #endregion
        #region Clone
        /// <summary>
        /// This is a shallow copy: the clone shares the same Point object.
        /// </summary>
        public virtual JunctionData Clone()
        {
            return (JunctionData)this.MemberwiseClone();
        }
        #endregion
    }
}
