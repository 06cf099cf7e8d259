/*
 * Turns parsed keyword blocks (ParsecData trees) into typed model objects: a scale block, a status
 * block with its written record, program and data-origin records, and a library that holds cells.
 * Each class fills itself in SetDatas by walking the block's Propertys. It skips entries whose
 * type name matches the block's own, mostly reads simple values from the second entry of a
 * sub-block, hands nested blocks to the matching command in ParsecData.Commands, and reports
 * unexpected or malformed entries to CommandCheck.Instance. Every property setter ignores
 * unchanged values and wraps the assignment in before/after change notifications. Status, written
 * and data-origin records pass a version check down to OrCADFileHelper.Instance.
 * LibraryData.ToObjects is the only method here that returns converted objects, and it relies on
 * shared state in OrCADFileHelper.Instance for the library list, the cell map and the current
 * library and cell.
 */
using Renrano.Data;
using Renrano.Converter.Sch.OrCAD.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    /// <summary>
    /// Size holds the integer read from the block's second entry, Zoom the factor computed from a
    /// SCALEFACTOR sub-block, and Unit the text of a UNIT sub-block.
    /// </summary>
    [DataContract(Name = "ScaleData")]
    public class ScaleData : AbstractParsecData
    {
        #region Parameters
        /// <summary>
        /// Stays 0.0 until a SCALEFACTOR sub-block parses successfully.
        /// </summary>
        private double zoom;
        [DataMember]
        public double Zoom
        {
            get
            {
                return this.zoom;
            }
            set
            {
                // double.Equals compares values, so assigning the same number fires no
                // notifications; two NaN values also count as equal here.
                if (this.zoom.Equals(value)) return;
                #region 参照元を更新
                // The before hook runs while the field still holds the old value and the after
                // hook runs once the new value is stored, so listeners can see both states.
                this.OnBeforePropertyChanged("Zoom", this);
                this.zoom = value;
                this.OnAfterPropertyChanged("Zoom", this);
                #endregion
            }
        }
        /// <summary>
        /// Declared as double, but SetDatas only assigns a parsed int, so a Size filled from parsed
        /// data is always a whole number.
        /// </summary>
        private double size;
        [DataMember]
        public double Size
        {
            get
            {
                return this.size;
            }
            set
            {
                if (this.size.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Size", this);
                this.size = value;
                this.OnAfterPropertyChanged("Size", this);
                #endregion
            }
        }
        private string unit;
        [DataMember]
        public string Unit
        {
            get
            {
                return this.unit;
            }
            set
            {
                // When the current value is null, the new value is stored with notifications even
                // if it is also null, because calling Equals on a null field would throw.
                if (this.unit == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Unit", this);
                    this.unit = value;
                    this.OnAfterPropertyChanged("Unit", this);
                    #endregion
                    return;
                }

                // string.Equals is ordinal and case-sensitive, so replacing "mm" with "MM" counts
                // as a change and raises notifications.
                if (this.unit.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Unit", this);
                this.unit = value;
                this.OnAfterPropertyChanged("Unit", this);
                #endregion
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Requires at least two entries. The second entry gives Size, then every entry is
        /// dispatched by type name. Scale values are only read when the second entry exists.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // Index 1 carries the size value, so a list with only the block's own keyword entry is
            // rejected.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                int intResult;
                // Example: a second entry with Data "10" sets Size to 10; "1.5" fails int.TryParse
                // and is reported, but the loop below still runs.
                if (int.TryParse(data.Propertys[1].Data, out intResult))
                {
                    this.Size = intResult; ;
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                // With no second entry nothing else is read; the early return leaves Zoom and Unit
                // unchanged.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            // A later SCALEFACTOR or UNIT entry overwrites the value set by an earlier one, so the
            // last occurrence wins.
            foreach (var item in data.Propertys)
            {
                string dataType = item.GetTypeName();
                // Entries typed like the parent block itself are skipped rather than reported.
                if (dataType == data.GetTypeName())
                {
                    continue;
                }
                else if (string.Equals(dataType, "SCALEFACTOR"))
                {
                    double dResult;
                    double sResult;
                    // Reads indexes 1 and 2 of the sub-block as mantissa and exponent, so the
                    // sub-block needs at least three entries.
                    if (double.TryParse(item.Propertys[1].Data, out dResult) &&
                    double.TryParse(item.Propertys[2].Data, out sResult))
                    {
                        // Example: mantissa "15" and exponent "-1" give 15 × 10^-1 = 1.5; mantissa
                        // "2" with exponent "3" gives 2000.
                        this.Zoom = dResult * System.Math.Pow(10, sResult);
                    }
                    else
                    {
                        // A failed parse reports the whole scale block with an empty parent name,
                        // not the SCALEFACTOR sub-block.
                        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                    }
                }
                else if (string.Equals(dataType, "UNIT"))
                {
                    // Null or empty unit text is reported and leaves Unit as it was.
                    if (!string.IsNullOrEmpty(item.Propertys[1].Data))
                    {
                        this.Unit = item.Propertys[1].Data;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                    }
                }
                else if (item == data.Propertys[1])
                {
                    continue;
                }
                else
                {
                    // Any other entry is reported on its own, with the parent's type name as
                    // context.
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }

        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy; the fields declared here are two doubles and a
        /// string, so setting the copy's Zoom, Size or Unit leaves the original's values unchanged.
        /// </summary>
        public virtual ScaleData Clone()
        {
            ScaleData retData = (ScaleData)this.MemberwiseClone();
            return retData;
        }
        #endregion
    }

    /// <summary>
    /// Wraps a single WRITTEN sub-block and forwards the version check to it.
    /// </summary>
    [DataContract(Name = "StatusData")]
    public class StatusData : AbstractParsecData
    {
        /// <summary>
        /// Written starts as an empty WrittenData, not null, so IsCanConvertVersion can reach
        /// DataOrigin even when no WRITTEN entry was parsed; only the after-notification is raised
        /// here.
        /// </summary>
        public StatusData()
        {
            this.written = new WrittenData();
            this.OnAfterPropertyChanged("Written", this);
        }

        #region Parameters
        private WrittenData written;
        [DataMember]
        public WrittenData Written
        {
            get
            {
                return this.written;
            }
            set
            {
                // The equality test runs only when a value is already held; if Written is null,
                // any value, null included, is stored with notifications.
                if (this.written != null)
                {
                    // Whatever WrittenData.Equals treats as equal counts as unchanged and
                    // suppresses both notifications.
                    if (this.written.Equals(value)) return;
                }

                #region 参照元を更新
                this.OnBeforePropertyChanged("Written", this);
                this.written = value;
                this.OnAfterPropertyChanged("Written", this);
                #endregion
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Unlike the scale, program, origin and library blocks, this only requires Propertys to be
        /// non-null; an empty list produces no errors.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    string dataType = item.GetTypeName();
                    if (dataType == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(dataType, "WRITTEN"))
                    {
                        // The sub-block is parsed by the command registered under "WRITTEN"; the
                        // result is cast with as, so a command returning another type is handled
                        // like a failure.
                        WrittenData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as WrittenData;
                        if (temData != null)
                        {
                            this.Written = temData;
                        }
                        else
                        {
                            // On failure the default WrittenData from the constructor stays in
                            // place.
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // WRITTEN is the only keyword accepted here; any other entry is reported.
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                // A null Propertys reports the whole block with an empty parent name.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }

        }

        /// <summary>
        /// The status block adds no converted objects; its only output is the version check.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Call after SetDatas. The call passes through Written to DataOrigin, which sets
        /// OrCADFileHelper.Instance.IsExcludedVersion.
        /// </summary>
        public void IsCanConvertVersion(string edifName)
        {
            this.Written.IsCanConvertVersion(edifName);
        }

        /// <summary>
        /// Shallow copy: the clone shares the same WrittenData instance, so changes made through
        /// either object's Written affect both until one of them assigns a new Written.
        /// </summary>
        public virtual StatusData Clone()
        {
            StatusData retData = (StatusData)this.MemberwiseClone();
            return retData;
        }
        #endregion
    }

    /// <summary>
    /// Collects TIMESTAMP and AUTHOR text plus the PROGRAM and DATAORIGIN sub-records.
    /// </summary>
    [DataContract(Name = "WrittenData")]
    public class WrittenData : AbstractParsecData
    {
        /// <summary>
        /// Program and DataOrigin start as empty records, while TimeStamp and Author stay null. If
        /// no DATAORIGIN is parsed, the default record's Version is null, so the version check
        /// marks the version as excluded.
        /// </summary>
        public WrittenData()
        {
            this.dataOrigin = new DataOriginData();
            this.OnAfterPropertyChanged("DataOrigin", this);
            this.program = new ProgramData();
            this.OnAfterPropertyChanged("Program", this);
        }

        #region Parameters
        private string timeStamp;
        [DataMember]
        public string TimeStamp
        {
            get
            {
                return this.timeStamp;
            }
            set
            {
                // This setter and the following reference-typed setters share one pattern: a null
                // field is always overwritten, and otherwise Equals decides whether anything
                // happens.
                if (this.timeStamp == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("TimeStamp", this);
                    this.timeStamp = value;
                    this.OnAfterPropertyChanged("TimeStamp", this);
                    #endregion
                    return;
                }

                if (this.timeStamp.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("TimeStamp", this);
                this.timeStamp = value;
                this.OnAfterPropertyChanged("TimeStamp", this);
                #endregion
            }
        }
        private ProgramData program;
        [DataMember]
        public ProgramData Program
        {
            get
            {
                return this.program;
            }
            set
            {
                if (this.program == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Program", this);
                    this.program = value;
                    this.OnAfterPropertyChanged("Program", this);
                    #endregion
                    return;
                }

                if (this.program.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Program", this);
                this.program = value;
                this.OnAfterPropertyChanged("Program", this);
                #endregion
            }
        }
        private string author;
        [DataMember]
        public string Author
        {
            get
            {
                return this.author;
            }
            set
            {
                if (this.author == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Author", this);
                    this.author = value;
                    this.OnAfterPropertyChanged("Author", this);
                    #endregion
                    return;
                }

                if (this.author.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Author", this);
                this.author = value;
                this.OnAfterPropertyChanged("Author", this);
                #endregion
            }
        }
        private DataOriginData dataOrigin;
        [DataMember]
        public DataOriginData DataOrigin
        {
            get
            {
                return this.dataOrigin;
            }
            set
            {
                if (this.dataOrigin == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("DataOrigin", this);
                    this.dataOrigin = value;
                    this.OnAfterPropertyChanged("DataOrigin", this);
                    #endregion
                    return;
                }

                if (this.dataOrigin.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("DataOrigin", this);
                this.dataOrigin = value;
                this.OnAfterPropertyChanged("DataOrigin", this);
                #endregion
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Each recognised keyword fills one property, and a repeated keyword overwrites the
        /// earlier value. Failures are reported per entry and the loop continues.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                foreach (var item in data.Propertys)
                {
                    string dataType = item.GetTypeName();
                    if (dataType == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(dataType, "TIMESTAMP"))
                    {
                        // A bare TIMESTAMP entry with only its keyword (count 1) or with empty
                        // text is reported, and TimeStamp keeps its previous value.
                        if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                        {
                            this.TimeStamp = item.Propertys[1].Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(dataType, "PROGRAM"))
                    {
                        // PROGRAM and DATAORIGIN are nested blocks parsed by their registered
                        // commands; a null or wrongly typed result is reported and the
                        // constructor's default record stays.
                        ProgramData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as ProgramData;
                        if (temData != null)
                        {
                            this.Program = temData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(dataType, "AUTHOR"))
                    {
                        // Same rule as TIMESTAMP: a second entry with non-empty text is required.
                        if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                        {
                            this.Author = item.Propertys[1].Data;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(dataType, "DATAORIGIN"))
                    {
                        DataOriginData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as DataOriginData;
                        if (temData != null)
                        {
                            this.DataOrigin = temData;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                // As in the other blocks, a null Propertys reports the block itself with an empty
                // parent name.
                Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Delegates to DataOrigin, which exists from the constructor on unless a setter stored
        /// null.
        /// </summary>
        public void IsCanConvertVersion(string edifName)
        {
            this.DataOrigin.IsCanConvertVersion();
        }

        /// <summary>
        /// Shallow copy: Program and DataOrigin are the same instances in the clone and the
        /// original.
        /// </summary>
        public virtual WrittenData Clone()
        {
            WrittenData retData = (WrittenData)this.MemberwiseClone();
            return retData;
        }
        #endregion
    }

    /// <summary>
    /// Holds a program name taken from the block's second entry and an optional VERSION sub-block.
    /// </summary>
    [DataContract(Name = "ProgramData")]
    public class ProgramData : AbstractParsecData
    {
        public ProgramData()
        {
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        #region Parameters
        private NameData name;
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                    #endregion
                    return;
                }

                if (this.name.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Name", this);
                this.name = value;
                this.OnAfterPropertyChanged("Name", this);
                #endregion
            }
        }
        private string version;
        [DataMember]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                if (this.version == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Version", this);
                    this.version = value;
                    this.OnAfterPropertyChanged("Version", this);
                    #endregion
                    return;
                }

                if (this.version.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Version", this);
                this.version = value;
                this.OnAfterPropertyChanged("Version", this);
                #endregion
            }
        }

        #endregion

        #region Methods
        public void SetDatas(ParsecData data)
        {
            // At least two entries are required because the second one is the program name;
            // otherwise the block is reported and nothing is set.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            // The guard above already ensures a non-null list with more than one entry, so this
            // test only filters empty name text, which keeps the default NameData.
            if (data.Propertys != null &&
            data.Propertys.Count > 1 &&
            !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                // The same string becomes both SystemName and Value; for example, a second entry
                // "Tool" gives SystemName "Tool" and Value "Tool".
                this.Name = new NameData()
                {
                    SystemName = data.Propertys[1].Data,
                    Value = data.Propertys[1].Data,
                };
            }

            // The loop covers every entry, including the second one just read; entries of the
            // parent's own type are skipped.
            foreach (var item in data.Propertys)
            {
                string dataType = item.GetTypeName();
                if (dataType == data.GetTypeName())
                {
                    continue;
                }
                else if (string.Equals(dataType, "VERSION"))
                {
                    // VERSION needs a second entry with non-empty text; a bare VERSION entry is
                    // reported and Version stays null.
                    if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                    {
                        this.Version = item.Propertys[1].Data;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }

        /// <summary>
        /// The program record adds no converted objects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Shallow copy: the clone shares the same NameData instance.
        /// </summary>
        public virtual ProgramData Clone()
        {
            ProgramData retData = (ProgramData)this.MemberwiseClone();
            return retData;
        }
        #endregion
    }

    /// <summary>
    /// Parsed the same way as ProgramData; its Version drives the shared excluded-version flag.
    /// </summary>
    [DataContract(Name = "DataOriginData")]
    public class DataOriginData : AbstractParsecData
    {
        public DataOriginData()
        {
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        #region Parameters
        private NameData name;
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                    #endregion
                    return;
                }

                if (this.name.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Name", this);
                this.name = value;
                this.OnAfterPropertyChanged("Name", this);
                #endregion
            }
        }
        private string version;
        [DataMember]
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                if (this.version == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Version", this);
                    this.version = value;
                    this.OnAfterPropertyChanged("Version", this);
                    #endregion
                    return;
                }

                if (this.version.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Version", this);
                this.version = value;
                this.OnAfterPropertyChanged("Version", this);
                #endregion
            }
        }
        #endregion

        #region Methods
        public void SetDatas(ParsecData data)
        {
            // Same shape as ProgramData.SetDatas: the second entry is required and gives the name.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            if (data.Propertys != null &&
            data.Propertys.Count > 1 &&
            !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                // SystemName and Value both take the second entry's text.
                this.Name = new NameData()
                {
                    SystemName = data.Propertys[1].Data,
                    Value = data.Propertys[1].Data,
                };
            }

            foreach (var item in data.Propertys)
            {
                string dataType = item.GetTypeName();
                if (dataType == data.GetTypeName())
                {
                    continue;
                }
                else if (string.Equals(dataType, "VERSION"))
                {
                    // Version is set only from a VERSION sub-block with non-empty text, which is
                    // what the version check below depends on.
                    if (item.Propertys.Count > 1 && !string.IsNullOrEmpty(item.Propertys[1].Data))
                    {
                        this.Version = item.Propertys[1].Data;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }

        public override List<AbstractData> ToObjects()
        {
            return new List<AbstractData>();
        }

        /// <summary>
        /// Example: a DATAORIGIN with VERSION "9" sets the flag to false; without a usable VERSION
        /// entry Version stays null and the flag becomes true. Each call overwrites the shared
        /// flag, so the most recent call decides it.
        /// </summary>
        public void IsCanConvertVersion()
        {
            OrCADFileHelper.Instance.IsExcludedVersion = string.IsNullOrEmpty(this.Version);
        }

        /// <summary>
        /// Shallow copy: the clone shares the same NameData instance.
        /// </summary>
        public virtual DataOriginData Clone()
        {
            DataOriginData retData = (DataOriginData)this.MemberwiseClone();
            return retData;
        }
        #endregion

    }

    /// <summary>
    /// A library block with a name, level, technology and cells; its ToObjects produces the
    /// converted output for all its cells.
    /// </summary>
    [DataContract(Name = "LibraryData")]
    public class LibraryData : AbstractParsecData
    {
        /// <summary>
        /// Non-null defaults keep later code from failing: SetDatas adds straight to CellList,
        /// ToObjects calls Technology.ToObjects, and both read Name.SystemName.
        /// </summary>
        public LibraryData()
        {
            this.cellList = new ObservableCollection<CellData>();
            this.OnAfterPropertyChanged("CellList", this);
            this.technology = new TechnologyData();
            this.OnAfterPropertyChanged("Technology", this);
            this.name = new NameData();
            this.OnAfterPropertyChanged("Name", this);
        }

        #region Parameters
        private NameData name;
        [DataMember]
        public NameData Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Name", this);
                    this.name = value;
                    this.OnAfterPropertyChanged("Name", this);
                    #endregion
                    return;
                }

                if (this.name.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Name", this);
                this.name = value;
                this.OnAfterPropertyChanged("Name", this);
                #endregion
            }
        }
        /// <summary>
        /// Stays 0 when no EDIFLEVEL entry is present or its text does not parse.
        /// </summary>
        private int edifLevel;
        [DataMember]
        public int EdifLevel
        {
            get
            {
                return this.edifLevel;
            }
            set
            {
                if (this.edifLevel.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("EdifLevel", this);
                this.edifLevel = value;
                this.OnAfterPropertyChanged("EdifLevel", this);
                #endregion
            }
        }
        private TechnologyData technology;
        [DataMember]
        public TechnologyData Technology
        {
            get
            {
                return this.technology;
            }
            set
            {
                if (this.technology == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("Technology", this);
                    this.technology = value;
                    this.OnAfterPropertyChanged("Technology", this);
                    #endregion
                    return;
                }

                if (this.technology.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("Technology", this);
                this.technology = value;
                this.OnAfterPropertyChanged("Technology", this);
                #endregion
            }
        }
        /// <summary>
        /// ObservableCollection does not override Equals, so the setter counts only a different
        /// collection instance as a change, not a collection with different contents.
        /// </summary>
        private ObservableCollection<CellData> cellList;
        [DataMember]
        public ObservableCollection<CellData> CellList
        {
            get
            {
                return this.cellList;
            }
            set
            {
                if (this.cellList == null)
                {
                    #region 参照元を更新
                    this.OnBeforePropertyChanged("CellList", this);
                    this.cellList = value;
                    this.OnAfterPropertyChanged("CellList", this);
                    #endregion
                    return;
                }

                if (this.cellList.Equals(value)) return;
                #region 参照元を更新
                this.OnBeforePropertyChanged("CellList", this);
                this.cellList = value;
                this.OnAfterPropertyChanged("CellList", this);
                #endregion
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Requires a second entry for the name, then reads sub-blocks by keyword. Every entry that
        /// is not a known keyword and not the name entry is converted, and only CellData results
        /// are kept.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // Without a second entry the block is reported and nothing is read, so CellList stays
            // empty.
            if (data.Propertys == null || data.Propertys.Count <= 1)
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }

            if (data.Propertys != null &&
            data.Propertys.Count > 1 &&
            !string.IsNullOrEmpty(data.Propertys[1].Data))
            {
                this.Name = new NameData()
                {
                    SystemName = data.Propertys[1].Data,
                    Value = data.Propertys[1].Data,
                };
            }

            // Order matters: a LIBRARY or EXTERNAL entry replaces the Name set above, and because
            // the last branch compares item.Data with Name.SystemName, a replaced Name changes
            // which later entry is treated as the name.
            foreach (var item in data.Propertys)
            {
                string dataType = item.GetTypeName();
                if (dataType == data.GetTypeName())
                {
                    continue;
                }
                else if (string.Equals(dataType, "LIBRARY"))
                {
                    // LIBRARY and EXTERNAL are both parsed into NameData by their registered
                    // commands; a later one of either kind wins.
                    NameData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as NameData;
                    if (temData != null)
                    {
                        this.Name = temData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(dataType, "EXTERNAL"))
                {
                    NameData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as NameData;
                    if (temData != null)
                    {
                        this.Name = temData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else if (string.Equals(dataType, "EDIFLEVEL"))
                {
                    int intResult;
                    // EDIFLEVEL is read from the entry's own Data, not from a second entry. A
                    // failed parse is not reported, and EdifLevel keeps its value; "0" causes no
                    // notification because the default is already 0.
                    if (int.TryParse(item.Data, out intResult))
                    {
                        this.EdifLevel = intResult;
                    }
                }
                else if (string.Equals(dataType, "TECHNOLOGY"))
                {
                    // A missing or wrongly typed result is reported and the default TechnologyData
                    // stays.
                    TechnologyData temData = ParsecData.Commands[dataType].Excecute(item, data.GetTypeName()) as TechnologyData;
                    if (temData != null)
                    {
                        this.Technology = temData;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
                else
                {
                    // An entry whose Data equals the library's SystemName is the name entry read
                    // above; skipping it keeps the name from being converted as a cell.
                    if (this.Name.SystemName == item.Data)
                    {
                        continue;
                    }
                    // ToConvertData can yield zero or more objects. Each CellData is appended in
                    // order, and each other object reports the entry again, so an entry yielding
                    // two non-cell objects is reported twice.
                    foreach (var byItem in item.ToConvertData(data.GetTypeName()))
                    {
                        if (byItem is CellData)
                        {
                            this.CellList.Add(byItem as CellData);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Call after SetDatas. It registers the library, collects technology objects, then
        /// converts each cell inside library and cell sections on OrCADFileHelper.Instance.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // An empty SystemName is not registered. When a name is already present, the first
            // library registered under it stays and this one does not replace it.
            if (!string.IsNullOrEmpty(this.Name.SystemName))
            {
                if (!OrCADFileHelper.Instance.LibraryList.ContainsKey(this.Name.SystemName))
                {
                    OrCADFileHelper.Instance.LibraryList[this.Name.SystemName] = this;
                }
            }
            List<AbstractData> returnValue = new List<AbstractData>();
            // Technology objects come first in the returned list, ahead of every cell object.
            returnValue.AddRange(this.Technology.ToObjects());

            // The shared Cells map is replaced by a new empty dictionary each time a library is
            // converted, so entries from a previously converted library are gone.
            OrCADFileHelper.Instance.Cells = new Dictionary<string, CellData>();

            // The object returned here is disposed when the block ends, so the current-library
            // section covers the whole cell loop.
            using (OrCADFileHelper.Instance.CreateSection_CurrentLibraryData(this))
            {
                foreach (var item in this.CellList)
				{
					// Each cell gets a nested section named by item.Name.GetNameString(). Within
					// it, SetViewMap and SetPortProperty run before that cell's ToObjects, in that
					// order.
					using (OrCADFileHelper.Instance.CreateSection_CurrentCellName(item.Name.GetNameString()))
					{
						item.SetViewMap();
						item.SetPortProperty();
						returnValue.AddRange(item.ToObjects());
					}
				}
            }
            // Example: if the technology yields 2 objects and cells A and B yield 3 and 1, the
            // list holds 6 objects: the 2 technology objects, then A's 3, then B's 1.
            return returnValue;
        }

        /// <summary>
        /// Shallow copy: CellList, Name and Technology are shared, so adding a cell to the clone's
        /// CellList also adds it to the original's.
        /// </summary>
        public virtual LibraryData Clone()
        {
            LibraryData retData = (LibraryData)this.MemberwiseClone();
            return retData;
        }
        #endregion
    }
}
