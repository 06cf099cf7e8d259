/*
 * Holds one named grid setting: a snap step, a displayed grid step and an offset on each axis, all
 * stored as long values, plus a display unit string. The unit-aware constructor converts snap and
 * offset through SomeUnit2Du and derives each grid step as the converted snap step times a
 * multiplier, while the long constructor takes every value as already stored. Each stored property
 * setter raises the before and after change notifications only when the value changes, and the
 * after hook clamps a negative snap step to zero. GridIntervalX and GridIntervalY express a grid
 * step as a whole number of snap steps, and CloneSetting copies the stored values into a new
 * instance through those same setters.
 */
#pragma warning disable 1591

namespace Renrano.Data.PCB
{
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="GridSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute()]
    public class GridSetting : Entity
    {
        /// <summary>
        /// Snap and offset are converted from unit, but gridX and gridY multiply the converted snap
        /// step: a snap that converts to 100 with gridX 5 gives GridStepX 500, and gridX 2.5 gives
        /// 250 after truncation to long.
        /// </summary>
        public GridSetting( string name, double snapX, double snapY, double gridX, double gridY, double offsetX, double offsetY, Renrano.Type.UnitType unit )
        {
            Name = name;
            // Snap must be assigned before the grid step that reads it; a negative converted snap
            // is clamped to 0 during this assignment, so the grid step derived from it also
            // becomes 0.
            SnapStepX = Utility.Converter.UnitConverterD.SomeUnit2Du( unit, snapX );
            SnapStepY = Utility.Converter.UnitConverterD.SomeUnit2Du( unit, snapY );
            GridStepX = (long)( SnapStepX * gridX );
            GridStepY = (long)( SnapStepY * gridY );
            OffsetX = Utility.Converter.UnitConverterD.SomeUnit2Du( unit, offsetX );
            OffsetY = Utility.Converter.UnitConverterD.SomeUnit2Du( unit, offsetY );
            // A null unit stores null, and the ViewUnit getter then falls back to the configured
            // selected unit on first read.
            ViewUnit = unit?.ToString();
        }
        /// <summary>
        /// Takes every value already in the stored unit, so gridX here is the absolute grid step
        /// rather than a multiplier; ViewUnit stays unset and resolves from the configuration when
        /// first read.
        /// </summary>
        public GridSetting( string name, long snapX, long snapY, long gridX, long gridY, long offsetX, long offsetY )
        {
            Name = name;
            SnapStepX = snapX;
            SnapStepY = snapY;
            GridStepX = gridX;
            GridStepY = gridY;
            OffsetX = offsetX;
            OffsetY = offsetY;
        }
        /// <summary>
        /// 表示するグリッド間隔X
        /// </summary>
        public double GridIntervalX
        {
            get
            {
                // A zero snap step returns 0 instead of dividing.
                if ( SnapStepX == 0 )
                    return 0;
                // The ratio is truncated to a whole count: GridStepX 550 with SnapStepX 100 gives
                // 5, not 5.5, even though the property type is double.
                return (int)( (double)GridStepX / (double)SnapStepX );
            }
            // The value is truncated before multiplying, so setting 2.7 with SnapStepX 100 stores
            // GridStepX 200, and a zero snap step makes the grid step 0.
            set { GridStepX = (int)value * SnapStepX; }
        }
        /// <summary>
        /// 表示するグリッド間隔Y
        /// </summary>
        public double GridIntervalY
        {
            get
            {
                if ( SnapStepY == 0 )
                    return 0;
                return (int)( (double)GridStepY / (double)SnapStepY );
            }
            set { GridStepY = (int)value * SnapStepY; }
        }
        /// <summary>
        /// 表示単位
        /// </summary>
        public string ViewUnit
        {
            get
            {
                // On a read with no stored unit, the configuration's selected unit string is
                // cached straight into the field, bypassing the setter, so no change notifications
                // fire for this default.
                return this._view_unit_field ?? ( this._view_unit_field = Serialize.Config.AbstractConfig.UnitType.SelectedUnitTypeString );
            }
            set
            {
                // The null test lets the first assignment through even when the value is also
                // null; after that, notifications fire only when Equals reports a different
                // string.
                if ( ( null == this._view_unit_field ) || ( this._view_unit_field.Equals( value ) == false ) )
                {
                    this.OnBeforePropertyChanged( "ViewUnit", this );
                    this._view_unit_field = value;
                    this.OnAfterPropertyChanged( "ViewUnit", this );
                }
            }
        }
        /// <summary>
        /// 表示グリッドのサイズを取得
        /// </summary>
        /// <returns> Point Unit:Dde </returns>
        public System.Drawing.PointL GetGrid()
        {
            // Returns the absolute grid step in the stored unit, not the interval count that
            // GridIntervalX gives.
            return new System.Drawing.PointL( GridStepX, GridStepY );
        }
        /// <summary>
        /// 仮想格子サイズを取得
        /// </summary>
        /// <returns> Point Unit:Dde </returns>
        public System.Drawing.PointL GetSnap()
        {
            return new System.Drawing.PointL( SnapStepX, SnapStepY );
        }
        /// <summary>
        /// オフセットを取得
        /// </summary>
        /// <returns> Point Unit:Dde </returns>
        public System.Drawing.PointL GetOffset()
        {
            return new System.Drawing.PointL( OffsetX, OffsetY );
        }
        /// <summary>
        /// 内容のクローンを取得
        /// </summary>
        public GridSetting  CloneSetting(  string view_unit = null )
        {
            // Values go through the new instance's setters, so its change hooks fire for each one;
            // a null view_unit takes the configuration's current selected unit rather than this
            // instance's ViewUnit.
            return new GridSetting()
            {
                Name = Name,
                GridStepX = GridStepX,
                GridStepY = GridStepY,
                SnapStepX = SnapStepX,
                SnapStepY = SnapStepY,
                OffsetX = OffsetX,
                OffsetY = OffsetY,
                ViewUnit = view_unit ?? Serialize.Config.AbstractConfig.UnitType.SelectedUnitTypeString,
            };
        }
        protected override void  OnAfterPropertyChanged( string propertyName, EntityBase sender )
        {
 	        // Base listeners run first and see the negative value; assigning 0 re-enters the
 	        // setter, which calls this method again with 0, so the recursion stops after one extra
 	        // round.
 	        base.OnAfterPropertyChanged(propertyName, sender);
            // Snap値が0未満の場合には、0に修正する
            if ( ( propertyName == "SnapStepX" ) && ( SnapStepX < 0 ) )
                SnapStepX = 0;
            if ( ( propertyName == "SnapStepY" ) && ( SnapStepY < 0 ) )
                SnapStepY = 0;
        }
        /// <summary>
        /// CloneSetting builds its copy from this constructor, and XmlSerializer also needs a
        /// parameterless constructor.
        /// </summary>
        public GridSetting()
        {
        }
                
        private string nameField;
                
        private long gridStepXField;
                
        private long gridStepYField;
                
        private long snapStepXField;
                
        private long snapStepYField;
                
        private long offsetXField;
                
        private long offsetYField;
        
        /// <summary>
        /// Backs ViewUnit, whose property carries no DataMember attribute, so data-contract
        /// serialization leaves the display unit out.
        /// </summary>
        private string _view_unit_field;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                // While the stored name is null, every assignment, null included, raises the
                // change notifications.
                if ((this.nameField == null) || (this.nameField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Name", this);
                    this.nameField = value;
                    this.OnAfterPropertyChanged("Name", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long GridStepX
        {
            get
            {
                return this.gridStepXField;
            }
            set
            {
                // Notifications fire only on a real change, so assigning the same step twice
                // raises nothing; the other step and offset setters follow the same pattern.
                if ((this.gridStepXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("GridStepX", this);
                    this.gridStepXField = value;
                    this.OnAfterPropertyChanged("GridStepX", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long GridStepY
        {
            get
            {
                return this.gridStepYField;
            }
            set
            {
                if ((this.gridStepYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("GridStepY", this);
                    this.gridStepYField = value;
                    this.OnAfterPropertyChanged("GridStepY", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SnapStepX
        {
            get
            {
                return this.snapStepXField;
            }
            set
            {
                if ((this.snapStepXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SnapStepX", this);
                    this.snapStepXField = value;
                    this.OnAfterPropertyChanged("SnapStepX", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long SnapStepY
        {
            get
            {
                return this.snapStepYField;
            }
            set
            {
                if ((this.snapStepYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("SnapStepY", this);
                    this.snapStepYField = value;
                    this.OnAfterPropertyChanged("SnapStepY", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetX
        {
            get
            {
                return this.offsetXField;
            }
            set
            {
                if ((this.offsetXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long OffsetY
        {
            get
            {
                return this.offsetYField;
            }
            set
            {
                if ((this.offsetYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }
    }
}

#pragma warning restore 1591
