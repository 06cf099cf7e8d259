using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.Utility;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Name = DataNameSpace.CompPinData, Namespace = XmlNameSpaceHolder.XmlNameSpace_2011_QConverter)]
    public class CompPinData : AbstractParsecData
    {
        private string pinNumber;
        private PointVertexData point;
        private bool temporaryConnectFlag;
        private System.Collections.ObjectModel.ObservableCollection<GatePinRefData> gatePinRef;
        private BondwirePCBData bondwirePCB;
        private string exitDirection;
        private LayoutData layout;

        private long referX;
        private long referY;
        private long referX_inv;
        private long referY_inv;

        public CompPinData() : base()
        {
            this.layout = new LayoutData();
            OnAfterPropertyChanged("Layout", this);

            this.bondwirePCB = new BondwirePCBData();
            OnAfterPropertyChanged("BondwirePCB", this);

            this.gatePinRef = new System.Collections.ObjectModel.ObservableCollection<GatePinRefData>();
            OnAfterPropertyChanged("GatePinRef", this);

            this.point = new PointVertexData();
            OnAfterPropertyChanged("Point", this);

        }

        /// <summary type="string">
        ///  ピン番
        /// </summary>
        [DataMember()]
        public string PinNumber
        {
            get { return this.pinNumber; }
            set
            {
                if (((this.pinNumber == null)
                            || (this.pinNumber.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("PinNumber", this);
                    this.pinNumber = value;
                    OnAfterPropertyChanged("PinNumber", this);
                }
            }
        }

        /// <summary type="PointVertexData">
        /// 頂点
        /// </summary>
        [DataMember()]
        public PointVertexData Point
        {
            get { return this.point; }
            set
            {
                if (((this.point == null)
                            || (this.point.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Point", this);
                    this.point = value;
                    OnAfterPropertyChanged("Point", this);
                }
            }
        }

        /// <summary type="bool">
        /// 仮アキュー有無
        /// </summary>
        [DataMember()]
        public bool TemporaryConnectFlag
        {
            get { return this.temporaryConnectFlag; }
            set
            {
                if ((this.temporaryConnectFlag.Equals(value) != true))
                {
                    OnBeforePropertyChanged("TemporaryConnectFlag", this);
                    this.temporaryConnectFlag = value;
                    OnAfterPropertyChanged("TemporaryConnectFlag", this);
                }
            }
        }

        /// <summary type="System.Collections.ObjectModel.ObservableCollection<GatePinRefData>">
        /// ゲートピンリファレンス
        /// </summary>
        [DataMember()]
        public System.Collections.ObjectModel.ObservableCollection<GatePinRefData> GatePinRef
        {
            get { return this.gatePinRef; }
            set
            {
                if (((this.gatePinRef == null)
                            || (this.gatePinRef.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("GatePinRef", this);
                    this.gatePinRef = value;
                    OnAfterPropertyChanged("GatePinRef", this);
                }
            }
        }

        /// <summary type="BondwirePCBData">
        /// ボンディングワイヤエントリ
        /// </summary>
        [DataMember()]
        public BondwirePCBData BondwirePCB
        {
            get { return this.bondwirePCB; }
            set
            {
                if (((this.bondwirePCB == null)
                            || (this.bondwirePCB.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("BondwirePCB", this);
                    this.bondwirePCB = value;
                    OnAfterPropertyChanged("BondwirePCB", this);
                }
            }
        }

        /// <summary type="string">
        /// ワイアー設定方向
        /// </summary>
        [DataMember()]
        public string ExitDirection
        {
            get { return this.exitDirection; }
            set
            {
                if (((this.exitDirection == null)
                            || (this.exitDirection.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("ExitDirection", this);
                    this.exitDirection = value;
                    OnAfterPropertyChanged("ExitDirection", this);
                }
            }
        }

        [DataMember()]
        public LayoutData Layout
        {
            get { return this.layout; }
            set
            {
                if (((this.layout == null)
                            || (this.layout.Equals(value) != true)))
                {
                    OnBeforePropertyChanged("Layout", this);
                    this.layout = value;
                    OnAfterPropertyChanged("Layout", this);
                }
            }
        }

        public virtual CompPinData Clone()
        {
            return (CompPinData)this.MemberwiseClone();
        }

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
#if DEBUG
                if (data.Propertys.Count <= 1)
                {
                    System.Diagnostics.Debug.WriteLine("{0}:pinNo", data.GetTypeName());
                }
#endif
                if (data.Propertys.Count > 1) PinNumber = data.Propertys[1].Data.Trim();
                foreach (var d in data.Propertys)
                {
                    if (PinNumber == d.Data.Trim()) continue;
                    var type = d.GetTypeName();
                    if (type == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (type.Equals(DataNameSpace.TemporaryConnectFlag))
                    {
                        var conv = ParsecData.Commands[BooleanData.Key].Excecute(d, string.Empty) as BooleanData;
                        if (conv != null)
                            this.TemporaryConnectFlag = conv.Value;
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:TemporaryConnectFlag", data.GetTypeName());
#else
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
#endif
                    }else if (type.Equals(DataNameSpace.ExitDirection))
                    {
                        var conv = ParsecData.Commands[StringData.Key].Excecute(d, string.Empty) as StringData;
                        if (conv != null)
                            ExitDirection = conv.Data;
                        else
#if DEBUG
                            System.Diagnostics.Debug.WriteLine("{0}:ExitDirection", data.GetTypeName());
#else
                            CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
#endif
                    }
                    else
                    {
                        var datas = d.ToConvertData(data.GetTypeName());
                        foreach (var a in datas)
                        {
                            if (a is PointVertexData)
                            {
                                Point = (PointVertexData)a;
                            }
                            else if (a is GatePinRefData)
                            {
                                GatePinRef.Add((GatePinRefData)a);
                            }
                            else if (a is BondwirePCBData)
                            {
                                BondwirePCB = (BondwirePCBData)a;
                            }
                            else if (a is LayoutData)
                            {
                                Layout = (LayoutData)a;
                            }
#if DEBUG
                            else
                            {
                                System.Diagnostics.Debug.WriteLine("{0}:Set:{1}", data.GetTypeName(), a.GetType().ToString());
                            }
#else
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                            }
#endif
                        }
                    }
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            var objects = new List<AbstractData>();
            using (FailedMessageList.Instance.CreateSection_CurrentPadNo(PinNumber))
            {
                var pad = new HashSet<PadStack>();
                var vias = new HashSet<(CustomPad ViaOrPad,long referX, long referY,string netName)>();
                foreach (var obj in Layout.ToObjects())
                {
                    if (obj == null) continue;
                    if (obj.ItemType.EqualsAny(PCBItemType.PadStack, PCBItemType.ViaStack))
                    {
                        if (obj.SharedNetName == null) obj.SharedNetName = string.Empty;
                        if (obj.SharedPinNo != RenranoDataIO._2010c.WirebondType.wirebond.ToString()) obj.SharedPinNo = PinNumber;
                        pad.AddRange(Renrano.FormatData.DividePadStack(obj));
                    }
                    else if (obj.ItemType.EqualsAny(PCBItemType.Cutout))
                    {
                        objects.Add(obj);
                    }
                    else
                    {
                        
                        var possible_clearances = obj.GetClearanceVectors(obj.SharedLayer);
                        var foot_x = this.referX;
                        var foot_y = this.referY;
                        bool createVia = possible_clearances.Contains(foot_x, foot_y);

                        if (!createVia && obj.SharedLayer == byte.MaxValue)
                        {
                            foot_x = this.referX_inv;
                            foot_y = this.referY_inv;
                            createVia = possible_clearances.Contains(foot_x, foot_y);
                        }

                        if (createVia)
                        {
                            var padstack = Renrano.FormatData.ConvertToCustomPadLocal(obj, foot_x, foot_y);
                            vias.Add((padstack, foot_x, foot_y,obj.SharedNetName));
                        }
                        else
                        {
                            objects.Add(obj);
                        }
                    }
                }
                objects.AddRange(Renrano.FormatData.CreatePadStack(pad, vias).ToArray());
            }
            return objects;
        }

        public void SetReferFlag(bool flg,long foot_x,long foot_y,long angle,string placement_side)
        {
            if (string.IsNullOrEmpty(placement_side))
            {
                placement_side = RenranoDataIO._2010c.SideType.a.ToString();
            }
            var reverse = placement_side == RenranoDataIO._2010c.SideType.b.ToString();
            System.Drawing.PointL ptl = Renrano.Utility.Math.Instance.GetRotatedPoint(foot_x,foot_y,Point.PointX,Point.PointY,-angle,reverse,true);
            this.referX = ptl.X - foot_x;
            this.referY = ptl.Y - foot_y;
            if (reverse)
            {
                ptl = Renrano.Utility.Math.Instance.GetRotatedPoint(foot_x, foot_y, Point.PointX, Point.PointY, -angle, false, true);
                referX_inv = ptl.X - foot_x;
                referY_inv = ptl.Y - foot_y;
            }
            else
            {
                this.referX_inv = this.referX;
                this.referY_inv = this.referY;
            }
            Layout.SetReferFlag(flg);
        }
    }

}
