/*
 * Holds a PCB editor's grid configuration: a list of named GridSetting presets, the grid currently
 * in use, whether the grid is visible, and the grid style stored as text. Each stored property's
 * setter wraps the assignment in OnBeforePropertyChanged and OnAfterPropertyChanged, and skips
 * both when the new value equals the old one. The PointL and enum properties are unserialized
 * views that read and write through CurrentGrid and GridType. SetDefault fills the list with
 * millimetre presets and selects the first one, and the Convert methods in the partial class
 * rebuild the list from the configured snap ranges.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using ProtoBuf;
using Renrano.Type;
using Renrano.Utility.Converter;

namespace Renrano.Data.PCB
{
    /// <remarks/>
    [DataContract(Name = "PCBEnvironmentGridSetting", Namespace = "http://schemas.designtool.example/2011/pcb")]
    [ProtoContract]
    public partial class PCBEnvironmentGridSetting
    {
        /// <summary>
        /// Shared with the CurrentGrid setter so the before and after notifications carry the same
        /// name.
        /// </summary>
        public const string CurrentGridProperty = "CurrentGrid";

        /// <summary>
        /// Stays null until the first read of CurrentGrid or the first assignment.
        /// </summary>
        private GridSetting currentGridField;

        private bool visibleGridField;

        /// <summary>
        /// Holds a GridTypes member name as text, so the style is stored as a string rather than as
        /// the enum.
        /// </summary>
        private string gridTypeField;

        /// <summary>
        /// Created on first read of GridSettingList, so callers never see a null list from the
        /// getter.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<GridSetting> gridSettingListField;

        /// <remarks/>
        [DataMember]
        public GridSetting CurrentGrid
        {
            get
            {
                // A missing grid is replaced with a default GridSetting instead of returning null,
                // so CurrentGridStep and the other views can dereference it without a check.
                if ((this.currentGridField == null))
                {
                    this.currentGridField = new GridSetting();
                    // Only the after-change notification is raised here, and it carries the field
                    // name rather than CurrentGridProperty.
                    this.OnAfterPropertyChanged("currentGridField", this);
                }
                return this.currentGridField;
            }
            set
            {
                // With an existing grid, an equal value is ignored without notifying; with no grid
                // yet, any value is stored and announced, null included.
                if ((this.currentGridField != null))
                {
                    if ((this.currentGridField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged(CurrentGridProperty, this);
                        this.currentGridField = value;
                        this.OnAfterPropertyChanged(CurrentGridProperty, this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged(CurrentGridProperty, this);
                    this.currentGridField = value;
                    this.OnAfterPropertyChanged(CurrentGridProperty, this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool VisibleGrid
        {
            get
            {
                return this.visibleGridField;
            }
            set
            {
                // A bool always has a value, so the check only compares and needs no null branch.
                if ((this.visibleGridField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("VisibleGrid", this);
                    this.visibleGridField = value;
                    this.OnAfterPropertyChanged("VisibleGrid", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string GridType
        {
            get
            {
                return this.gridTypeField;
            }
            set
            {
                // When the stored text is non-null, assigning null is still a change, because
                // string Equals(null) is false.
                if ((this.gridTypeField != null))
                {
                    if ((this.gridTypeField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("GridType", this);
                        this.gridTypeField = value;
                        this.OnAfterPropertyChanged("GridType", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GridType", this);
                    this.gridTypeField = value;
                    this.OnAfterPropertyChanged("GridType", this);
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GridSettingList")]
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<GridSetting> GridSettingList
        {
            get
            {
                if ((this.gridSettingListField == null))
                {
                    this.gridSettingListField = new System.Collections.ObjectModel.ObservableCollection<GridSetting>();
                    this.OnAfterPropertyChanged("gridSettingListField", this);
                }
                return this.gridSettingListField;
            }
            set
            {
                if ((this.gridSettingListField != null))
                {
                    // This compares collection references, so assigning the same instance does
                    // nothing, even if its contents differ.
                    if ((this.gridSettingListField.Equals(value) != true))
                    {
                        this.OnBeforePropertyChanged("GridSettingList", this);
                        this.gridSettingListField = value;
                        this.OnAfterPropertyChanged("GridSettingList", this);
                    }
                }
                else
                {
                    this.OnBeforePropertyChanged("GridSettingList", this);
                    this.gridSettingListField = value;
                    this.OnAfterPropertyChanged("GridSettingList", this);
                }
            }
        }
        
        #region INotifyPropertyChangedの実装
        /// <summary>
        /// EntityBaseが実装しているINotifyPropertyChangedインターフェイスを強制的に再実装します。
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// INotifyPropertyChangedインターフェイスを実装します。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        public virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means a handler removed on another thread between the
            // null check and the call cannot make the call fail.
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        /*----------------------------------------------------------------------------*/
        #region Grid
        /// <summary>
        /// Gets or sets the grid.
        /// </summary>
        /// <value>
        /// The grid.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public System.Drawing.PointL CurrentGridStep
        {
            // Reads through CurrentGrid, so on a fresh object this creates the default GridSetting
            // first.
            get => this.CurrentGrid.GetGrid();
            set
            {
                // Writes go straight into the current GridSetting, so this class raises no
                // CurrentGrid notification, and X and Y are stored as two separate assignments.
                this.CurrentGrid.GridStepX = value.X;
                this.CurrentGrid.GridStepY = value.Y;
            }
        }
        /// <summary>
        /// Gets or sets the snap.
        /// </summary>
        /// <value>
        /// The snap.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public System.Drawing.PointL CurrentSnapStep
        {
            get => this.CurrentGrid.GetSnap();
            set
            {
                this.CurrentGrid.SnapStepX = value.X;
                this.CurrentGrid.SnapStepY = value.Y;
            }
        }

        /// <summary>
        /// Gets or sets the grid offset.
        /// </summary>
        /// <value>
        /// The grid offset.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public System.Drawing.PointL CurrentGridOffset
        {
            get => this.CurrentGrid.GetOffset();
            set
            {
                this.CurrentGrid.OffsetX = value.X;
                this.CurrentGrid.OffsetY = value.Y;
            }
        }

        /// <summary>
        /// Zero offsets, given both in a measurement unit and in Du.
        /// </summary>
        public const double DefaultOffsetXSomeUnit = 0;
        public const double DefaultOffsetYSomeUnit = 0;
        public const long DefaultOffsetXDu = 0;
        public const long DefaultOffsetYDu = 0;
        #endregion
        /*----------------------------------------------------------------------------*/
        #region GridType
        /// <summary>
        /// Defines the grid types.
        /// </summary>
        public enum GridTypes
        {
            /// <summary>
            /// The dot
            /// </summary>
            Dot,
            /// <summary>
            /// The line
            /// </summary>
            Line,
            /// <summary>
            /// Crosses at the grid points (the draw engines (072) draw it)
            /// </summary>
            Cross
        }

        /// <summary>
        /// Gets or sets the type of the draw grid.
        /// </summary>
        /// <value>
        /// The type of the draw grid.
        /// </value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public GridTypes CurrentGridType
        {
            // Only the exact text "Dot" reads back as Dot; "Line", null, "Cross" or any other text
            // reads back as Line.
            get => this.GridType == GridTypes.Dot.ToString()
                       ? GridTypes.Dot
                       : this.GridType == GridTypes.Line.ToString()
                           ? GridTypes.Line
                           : GridTypes.Line;
            set
            {
                // Only Dot and Line have cases here; any other value leaves GridType unchanged.
                switch (value)
                {
                    case GridTypes.Dot:
                        this.GridType = GridTypes.Dot.ToString();
                        break;
                    case GridTypes.Line:
                        this.GridType = GridTypes.Line.ToString();
                        break;
                }
            }
        }

        #endregion
        /*----------------------------------------------------------------------------*/
        #region SetDefault
        /// <summary>
        /// Sets to default.
        /// </summary>
        public void SetDefault()
        {
            // Every preset is defined in millimetres and named after its step, so "0.254" has a
            // step of 0.254 on both axes.
            var unit = Renrano.Type.UnitType.mm;
            // Entries are appended, not replaced; the FootPrint conversion path clears
            // GridSettingList before calling this so the presets are not added twice.
            this.GridSettingList.Add(new GridSetting("0.1", 0.1, 0.1, 10, 10, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.125", 0.125, 0.125, 8, 8, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.25", 0.25, 0.25, 4, 4, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.5", 0.5, 0.5, 2, 2, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("1.0", 1, 1, 1, 1, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.127", 0.127, 0.127, 10, 10, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.254", 0.254, 0.254, 5, 5, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.3175", 0.3175, 0.3175, 4, 4, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("0.635", 0.635, 0.635, 2, 2, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("1.27", 1.27, 1.27, 1, 1, 0, 0, unit));
            this.GridSettingList.Add(new GridSetting("2.54", 2.54, 2.54, 1, 1, 0, 0, unit));
            // The first preset, "0.1", is passed through Clone before it becomes CurrentGrid; the
            // as-cast gives null if Clone returns another type.
            this.CurrentGrid = this.GridSettingList.First().Clone() as GridSetting;
            this.VisibleGrid = true;
            // Set last, so a reader sees the dot style together with the newly selected grid.
            this.CurrentGridType = GridTypes.Dot;
        }
        #endregion
        /*----------------------------------------------------------------------------*/
        #region Properties
        /// <summary>
        /// Gets the setting name list.
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.IEnumerable<string> GridSettingNameList()
        {
            // The names are produced lazily, so changing GridSettingList while the result is being
            // enumerated makes the ObservableCollection enumerator throw.
            foreach (var item in this.GridSettingList)
            {
                yield return item.Name;
            }
        }
        /// <summary>
        /// Gets the setting.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public GridSetting GetGridSetting(string name)
        {
            foreach (var item in this.GridSettingList)
            {
                // Matching is an exact, case-sensitive string comparison; if two entries share a
                // name, the earlier one in the list wins.
                if (item.Name == name)
                {
                    // Returns the list's own entry, not a clone, so edits to the result change the
                    // stored preset.
                    return item;
                }
            }
            // No match, or an empty list, gives null rather than an exception.
            return null;
        }
        #endregion
    }
}
