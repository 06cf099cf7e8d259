namespace Renrano.Data {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.zaldarel.com/2011")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SchematicEnvironmentColors", Namespace="http://schemas.zaldarel.com/2011")]
    public class SchematicEnvironmentColors : Entity {
        /// <summary>
        /// 画線色
        /// </summary>
        private uint drawLineColorField;

        /// <summary>
        /// バスの色
        /// </summary>
        private uint busLineColorField;

        /// <summary>
        /// 部品記号の線色
        /// </summary>
        private uint libraryLineColorField;

        /// <summary>
        /// ピンの線色
        /// </summary>
        private uint pinLineColorField;

        /// <summary>
        /// ポートピンの線色
        /// </summary>
        private uint portPinLineColorField;

        /// <summary>
        /// 電源ピンの線色
        /// </summary>
        private uint powerPinLineColorField;

        /// <summary>
        /// 信号線の線色
        /// </summary>
        private uint signalWireLineColorField;

        /// <summary>
        /// 表の線色
        /// </summary>
        private uint tableLineColorField;
        
        /// <summary>
        /// 画線の塗潰し
        /// </summary>
        private uint drawFilledColorField;        

        /// <summary>
        /// 部品記号の塗潰し
        /// </summary>
        private uint libraryFilledColorField;        

        /// <summary>
        /// ピンの塗潰し
        /// </summary>
        private uint pinFilledColorField;        

        /// <summary>
        /// ポートピンの塗潰し
        /// </summary>
        private uint portPinFilledColorField;        

        /// <summary>
        /// 電源ピンの塗潰し
        /// </summary>
        private uint powerPinFilledColorField;        

        /// <summary>
        /// 背景
        /// </summary>
        private uint backColorField;        

        /// <summary>
        /// グリッド線色
        /// </summary>
        private uint gridColorField;        

        /// <summary>
        /// カーソル色
        /// </summary>
        private uint cursorColorField;        

        /// <summary>
        /// 選択領域の色
        /// </summary>
        private uint selectionAreaColorField;        

        /// <summary>
        /// 選択色
        /// </summary>
        private uint selectColorField;        

        /// <summary>
        /// フレームの色
        /// </summary>
        private uint frameColorField;        

        /// <summary>
        /// メモ
        /// </summary>
        private uint memoColorField;

        /// <summary>
        /// 文字色
        /// </summary>
        private uint textColorField;
        
        /// <summary>
        /// ラベルの色
        /// </summary>
        private uint labelColorField;

        /// <summary>
        /// ピンの文字
        /// </summary>
        private uint pinTextColorField;

        /// <summary>
        /// ピンポートの文字
        /// </summary>
        private uint portPinTextColorField;

        /// <summary>
        /// 電源ピンの文字
        /// </summary>
        private uint powerPinTextColorField;

        /// <summary>
        /// 部品記号の文字
        /// </summary>
        private uint libraryTextColorField;

        /// <summary>
        /// スパイス属性の文字
        /// </summary>
        private uint spiceAttributeColorField;

        /// <summary>
        /// デバイスブロックの文字
        /// </summary>
        private uint deviceBlockTextColorField;

        /// <summary>
        /// 吸着線
        /// </summary>
        private uint snapColorField;

        /// <summary>
        /// 吸着ポイント
        /// </summary>
        private uint snapPointColorField;

        /// <summary>
        /// 表の文字
        /// </summary>
        private uint tableCellTextColorField;

        /// <summary>
        /// シート原点
        /// </summary>
        private uint originColorField;

        /// <summary>
        /// ジャンクション
        /// </summary>
        private uint junctionColorField;

        /// <summary>
        /// ネット色
        /// </summary>
        private uint netColorField;

        /// <summary>
        /// ピンポイント色
        /// </summary>
        private uint pinPointColorField;

        /// <summary>
        /// デバイスブロックの線色
        /// </summary>
        private uint deviceBlockLineColorField;

        /// <summary>
        /// デバイスブロックの塗り潰し
        /// </summary>
        private uint deviceBlockFilledColorField;

        /// <summary>
        /// 非実装の線色
        /// </summary>
        private uint noMountLineColorField;

        /// <summary>
        /// 非実装の塗り潰し
        /// </summary>
        private uint noMountFilledColorField;

        /// <summary>
        /// バリエーションマークの線色
        /// </summary>
        private uint variationMarkLineColorField;

        /// <summary>
        /// バリエーションマークの塗り潰し
        /// </summary>
        private uint variationMarkFilledColorField;

        /// <summary>
        /// 接続線の線色
        /// </summary>
        private uint connectionLineColorField;

        /// <summary>
        /// 規定値設定
        /// </summary>
        public void SetDefaultSetting()
        {
            DrawLineColor = 0xFF6E0000;
            BusLineColor = 0xFF1E2188;
            LibraryLineColor = 0xFF6E0000;
            DeviceBlockLineColor = 0xFF67C3F1;
            PinLineColor = 0xFF000000;
            PortPinLineColor = 0xFF6E0000;
            PowerPinLineColor = 0xFF0000FF;
            SignalWireLineColor = 0xFF1E2188;
            TableLineColor = 0xFF6E0000;

            DrawFilledColor = 0xFFFEE670;
            LibraryFilledColor = 0xFFFEE670;
            PinFilledColor = 0xFFFFFFFF;
            PortPinFilledColor = 0xFFFFFAB7;
            PowerPinFilledColor = 0xFFFFFFFF;

            MemoColor = 0xFFF08200;
            LabelColor = 0xFF6E0000;
            LibraryTextColor = 0xFF000000;
            SpiceAttributeColor = 0xFF0075DD;
            DeviceBlockTextColor = 0xFF000000;
            PinTextColor = 0xFF6E0000;
            PortPinTextColor = 0xFF6E0000;
            PowerPinTextColor = 0xFF000000;
            TableCellTextColor = 0xFF000000;
            TextColor = 0xFF000000;

            BackColor = 0xFFFFFFFF;
            CursorColor = 0xFF999999;
            OriginColor = 0xFF999999;
            FrameColor = 0xFF000000;
            GridColor = 0xFFE6E6E6;
            JunctionColor = 0xFFB50000;
            PinPointColor = 0xFFE4007F;
            SelectColor = 0xFFFF0000;
            SelectionAreaColor = 0xFF666666;

            DeviceBlockFilledColor = 0xFFD3EDFB;

            SnapColor = 0xFFE6E6E6;
            SnapPointColor = 0xFFE95098;

            ConnectionLineColor = 0xFF999999;
        }

        /// <summary>
        /// 画線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DrawLineColor
        {
            get
            {
                return this.drawLineColorField;
            }
            set
            {
                if (this.drawLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DrawLineColor", this);
                    this.drawLineColorField = value;
                    this.OnAfterPropertyChanged("DrawLineColor", this);
                }
            }
        }

        /// <summary>
        /// バスの色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint BusLineColor
        {
            get
            {
                return this.busLineColorField;
            }
            set
            {
                if (this.busLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("BusLineColor", this);
                    this.busLineColorField = value;
                    this.OnAfterPropertyChanged("BusLineColor", this);
                }
            }
        }

        /// <summary>
        /// 部品記号の線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LibraryLineColor
        {
            get
            {
                return this.libraryLineColorField;
            }
            set
            {
                if (this.libraryLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("LibraryLineColor", this);
                    this.libraryLineColorField = value;
                    this.OnAfterPropertyChanged("LibraryLineColor", this);
                }
            }
        }

        /// <summary>
        /// ピンの線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PinLineColor
        {
            get
            {
                return this.pinLineColorField;
            }
            set
            {
                if (this.pinLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PinLineColor", this);
                    this.pinLineColorField = value;
                    this.OnAfterPropertyChanged("PinLineColor", this);
                }
            }
        }

        /// <summary>
        /// ポートピンの線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PortPinLineColor
        {
            get
            {
                return this.portPinLineColorField;
            }
            set
            {
                if (this.portPinLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PortPinLineColor", this);
                    this.portPinLineColorField = value;
                    this.OnAfterPropertyChanged("PortPinLineColor", this);
                }
            }
        }

        /// <summary>
        /// 電源ピンの線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PowerPinLineColor
        {
            get
            {
                return this.powerPinLineColorField;
            }
            set
            {
                if (this.powerPinLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PowerPinLineColor", this);
                    this.powerPinLineColorField = value;
                    this.OnAfterPropertyChanged("PowerPinLineColor", this);
                }
            }
        }

        /// <summary>
        /// 信号線の線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SignalWireLineColor
        {
            get
            {
                return this.signalWireLineColorField;
            }
            set
            {
                if (this.signalWireLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SignalWireLineColor", this);
                    this.signalWireLineColorField = value;
                    this.OnAfterPropertyChanged("SignalWireLineColor", this);
                }
            }
        }

        /// <summary>
        /// 表の線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TableLineColor
        {
            get
            {
                return this.tableLineColorField;
            }
            set
            {
                if (this.tableLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("TableLineColor", this);
                    this.tableLineColorField = value;
                    this.OnAfterPropertyChanged("TableLineColor", this);
                }
            }
        }

        /// <summary>
        /// 画線の塗潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DrawFilledColor
        {
            get
            {
                return this.drawFilledColorField;
            }
            set
            {
                if (this.drawFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DrawFilledColor", this);
                    this.drawFilledColorField = value;
                    this.OnAfterPropertyChanged("DrawFilledColor", this);
                }
            }
        }

        /// <summary>
        /// 部品記号の塗潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LibraryFilledColor
        {
            get
            {
                return this.libraryFilledColorField;
            }
            set
            {
                if (this.libraryFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("LibraryFilledColor", this);
                    this.libraryFilledColorField = value;
                    this.OnAfterPropertyChanged("LibraryFilledColor", this);
                }
            }
        }

        /// <summary>
        /// ピンの塗潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PinFilledColor
        {
            get
            {
                return this.pinFilledColorField;
            }
            set
            {
                if (this.pinFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PinFilledColor", this);
                    this.pinFilledColorField = value;
                    this.OnAfterPropertyChanged("PinFilledColor", this);
                }
            }
        }

        /// <summary>
        /// ポートピンの塗潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PortPinFilledColor
        {
            get
            {
                return this.portPinFilledColorField;
            }
            set
            {
                if (this.portPinFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PortPinFilledColor", this);
                    this.portPinFilledColorField = value;
                    this.OnAfterPropertyChanged("PortPinFilledColor", this);
                }
            }
        }

        /// <summary>
        /// 電源ピンの塗潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PowerPinFilledColor
        {
            get
            {
                return this.powerPinFilledColorField;
            }
            set
            {
                if (this.powerPinFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PowerPinFilledColor", this);
                    this.powerPinFilledColorField = value;
                    this.OnAfterPropertyChanged("PowerPinFilledColor", this);
                }
            }
        }

        /// <summary>
        /// 背景
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint BackColor
        {
            get
            {
                return this.backColorField;
            }
            set
            {
                if (this.backColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("BackColor", this);
                    this.backColorField = value;
                    this.OnAfterPropertyChanged("BackColor", this);
                }
            }
        }

        /// <summary>
        /// グリッド線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint GridColor
        {
            get
            {
                return this.gridColorField;
            }
            set
            {
                if (this.gridColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("GridColor", this);
                    this.gridColorField = value;
                    this.OnAfterPropertyChanged("GridColor", this);
                }
            }
        }

        /// <summary>
        /// カーソル色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint CursorColor
        {
            get
            {
                return this.cursorColorField;
            }
            set
            {
                if (this.cursorColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("CursorColor", this);
                    this.cursorColorField = value;
                    this.OnAfterPropertyChanged("CursorColor", this);
                }
            }
        }

        /// <summary>
        /// 選択領域の色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SelectionAreaColor
        {
            get
            {
                return this.selectionAreaColorField;
            }
            set
            {
                if (this.selectionAreaColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SelectionAreaColor", this);
                    this.selectionAreaColorField = value;
                    this.OnAfterPropertyChanged("SelectionAreaColor", this);
                }
            }
        }

        /// <summary>
        /// 選択色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SelectColor
        {
            get
            {
                return this.selectColorField;
            }
            set
            {
                if (this.selectColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SelectColor", this);
                    this.selectColorField = value;
                    this.OnAfterPropertyChanged("SelectColor", this);
                }
            }
        }

        /// <summary>
        /// フレームの色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint FrameColor
        {
            get
            {
                return this.frameColorField;
            }
            set
            {
                if (this.frameColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("FrameColor", this);
                    this.frameColorField = value;
                    this.OnAfterPropertyChanged("FrameColor", this);
                }
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint MemoColor
        {
            get
            {
                return this.memoColorField;
            }
            set
            {
                if (this.memoColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("MemoColor", this);
                    this.memoColorField = value;
                    this.OnAfterPropertyChanged("MemoColor", this);
                }
            }
        }

        /// <summary>
        /// 文字色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TextColor
        {
            get
            {
                return this.textColorField;
            }
            set
            {
                if (this.textColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("TextColor", this);
                    this.textColorField = value;
                    this.OnAfterPropertyChanged("TextColor", this);
                }
            }
        }

        /// <summary>
        /// ラベルの色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LabelColor
        {
            get
            {
                return this.labelColorField;
            }
            set
            {
                if (this.labelColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("LabelColor", this);
                    this.labelColorField = value;
                    this.OnAfterPropertyChanged("LabelColor", this);
                }
            }
        }

        /// <summary>
        /// ピンの文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PinTextColor
        {
            get
            {
                return this.pinTextColorField;
            }
            set
            {
                if (this.pinTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PinTextColor", this);
                    this.pinTextColorField = value;
                    this.OnAfterPropertyChanged("PinTextColor", this);
                }
            }
        }

        /// <summary>
        /// ピンポートの文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PortPinTextColor
        {
            get
            {
                return this.portPinTextColorField;
            }
            set
            {
                if (this.portPinTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PortPinTextColor", this);
                    this.portPinTextColorField = value;
                    this.OnAfterPropertyChanged("PortPinTextColor", this);
                }
            }
        }

        /// <summary>
        /// 電源ピンの文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PowerPinTextColor
        {
            get
            {
                return this.powerPinTextColorField;
            }
            set
            {
                if (this.powerPinTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PowerPinTextColor", this);
                    this.powerPinTextColorField = value;
                    this.OnAfterPropertyChanged("PowerPinTextColor", this);
                }
            }
        }

        /// <summary>
        /// 部品記号の文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint LibraryTextColor
        {
            get
            {
                return this.libraryTextColorField;
            }
            set
            {
                if (this.libraryTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("LibraryTextColor", this);
                    this.libraryTextColorField = value;
                    this.OnAfterPropertyChanged("LibraryTextColor", this);
                }
            }
        }

        /// <summary>
        /// スパイス属性の文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SpiceAttributeColor
        {
            get
            {
                return this.spiceAttributeColorField;
            }
            set
            {
                if (this.spiceAttributeColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SpiceAttributeColor", this);
                    this.spiceAttributeColorField = value;
                    this.OnAfterPropertyChanged("SpiceAttributeColor", this);
                }
            }
        }

        /// <summary>
        /// デバイスブロックの文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DeviceBlockTextColor
        {
            get
            {
                return this.deviceBlockTextColorField;
            }
            set
            {
                if (this.deviceBlockTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DeviceBlockTextColor", this);
                    this.deviceBlockTextColorField = value;
                    this.OnAfterPropertyChanged("DeviceBlockTextColor", this);
                }
            }
        }

        /// <summary>
        /// 吸着線
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SnapColor
        {
            get
            {
                return this.snapColorField;
            }
            set
            {
                if (this.snapColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SnapColor", this);
                    this.snapColorField = value;
                    this.OnAfterPropertyChanged("SnapColor", this);
                }
            }
        }

        /// <summary>
        /// 吸着ポイント
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint SnapPointColor
        {
            get
            {
                return this.snapPointColorField;
            }
            set
            {
                if (this.snapPointColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("SnapPointColor", this);
                    this.snapPointColorField = value;
                    this.OnAfterPropertyChanged("SnapPointColor", this);
                }
            }
        }

        /// <summary>
        /// 表の文字
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint TableCellTextColor
        {
            get
            {
                return this.tableCellTextColorField;
            }
            set
            {
                if (this.tableCellTextColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("TableCellTextColor", this);
                    this.tableCellTextColorField = value;
                    this.OnAfterPropertyChanged("TableCellTextColor", this);
                }
            }
        }

        /// <summary>
        /// シート原点
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint OriginColor
        {
            get
            {
                return this.originColorField;
            }
            set
            {
                if (this.originColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("OriginColor", this);
                    this.originColorField = value;
                    this.OnAfterPropertyChanged("OriginColor", this);
                }
            }
        }

        /// <summary>
        /// ジャンクション
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint JunctionColor
        {
            get
            {
                return this.junctionColorField;
            }
            set
            {
                if (this.junctionColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("JunctionColor", this);
                    this.junctionColorField = value;
                    this.OnAfterPropertyChanged("JunctionColor", this);
                }
            }
        }

        /// <summary>
        /// ネット色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint NetColor
        {
            get
            {
                return this.netColorField;
            }
            set
            {
                if (this.netColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NetColor", this);
                    this.netColorField = value;
                    this.OnAfterPropertyChanged("NetColor", this);
                }
            }
        }

        /// <summary>
        /// ピンポイント色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint PinPointColor
        {
            get
            {
                return this.pinPointColorField;
            }
            set
            {
                if (this.pinPointColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("PinPointColor", this);
                    this.pinPointColorField = value;
                    this.OnAfterPropertyChanged("PinPointColor", this);
                }
            }
        }

        /// <summary>
        /// デバイスブロックの線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DeviceBlockLineColor
        {
            get
            {
                return this.deviceBlockLineColorField;
            }
            set
            {
                if (this.deviceBlockLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DeviceBlockLineColor", this);
                    this.deviceBlockLineColorField = value;
                    this.OnAfterPropertyChanged("DeviceBlockLineColor", this);
                }
            }
        }

        /// <summary>
        /// デバイスブロックの塗り潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint DeviceBlockFilledColor
        {
            get
            {
                return this.deviceBlockFilledColorField;
            }
            set
            {
                if (this.deviceBlockFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("DeviceBlockFilledColor", this);
                    this.deviceBlockFilledColorField = value;
                    this.OnAfterPropertyChanged("DeviceBlockFilledColor", this);
                }
            }
        }

        /// <summary>
        /// 非実装の線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint NoMountLineColor
        {
            get
            {
                return this.noMountLineColorField;
            }
            set
            {
                if (this.noMountLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NoMountLineColor", this);
                    this.noMountLineColorField = value;
                    this.OnAfterPropertyChanged("NoMountLineColor", this);
                }
            }
        }

        /// <summary>
        /// 非実装の塗り潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint NoMountFilledColor
        {
            get
            {
                return this.noMountFilledColorField;
            }
            set
            {
                if (this.noMountFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("NoMountFilledColor", this);
                    this.noMountFilledColorField = value;
                    this.OnAfterPropertyChanged("NoMountFilledColor", this);
                }
            }
        }

        /// <summary>
        /// バリエーションマークの線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint VariationMarkLineColor
        {
            get
            {
                return this.variationMarkLineColorField;
            }
            set
            {
                if (this.variationMarkLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("VariationMarkLineColor", this);
                    this.variationMarkLineColorField = value;
                    this.OnAfterPropertyChanged("VariationMarkLineColor", this);
                }
            }
        }

        /// <summary>
        /// バリエーションマークの塗り潰し
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint VariationMarkFilledColor
        {
            get
            {
                return this.variationMarkFilledColorField;
            }
            set
            {
                if (this.variationMarkFilledColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("VariationMarkFilledColor", this);
                    this.variationMarkFilledColorField = value;
                    this.OnAfterPropertyChanged("VariationMarkFilledColor", this);
                }
            }
        }

        /// <summary>
        /// 接続線の線色
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public uint ConnectionLineColor
        {
            get
            {
                return this.connectionLineColorField;
            }
            set
            {
                if (this.connectionLineColorField.Equals(value) != true)
                {
                    this.OnBeforePropertyChanged("ConnectionLineColor", this);
                    this.connectionLineColorField = value;
                    this.OnAfterPropertyChanged("ConnectionLineColor", this);
                }
            }
        }
    }
}
