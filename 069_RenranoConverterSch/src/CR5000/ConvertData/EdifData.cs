/*
 * Builds the root record of a parsed input tree and turns it into program objects. SetDatas walks
 * the children of one parsed node. It takes the design name, status, version and level from known
 * keywords and converts the remaining children into library records. Anything of an unexpected
 * shape goes to the shared CommandCheck error list. ToObjects must run afterwards: it resets the
 * shared CR5000FileHelper library table, sets the project name from EdifName, and concatenates the
 * objects each library produces, in list order.
 */
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "EdifData")]
    public class EdifData : AbstractParsecData
    {
        #region private parameter

        /// <summary>
        /// Backing fields for the notifying properties below; the constructor fills libraryList,
        /// status and edifname, so they start non-null before SetDatas runs.
        /// </summary>
        private string edifversion;
        private NameData edifname;
        private string edifLevel;
        private string keywordMap;
        private StatusData status;
        private ObservableCollection<LibraryData> libraryList;
        #endregion
        #region Public Method

        /// <summary>
        /// Reads one parsed node whose Propertys hold its children; when Propertys is null, the
        /// node is reported with an empty parent name and nothing is set.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // The second property, when present and non-empty, gives a first name; for
                // properties [p0, "A1", ...], SystemName and Value both start as "A1", and a later
                // name child can replace it.
                if (data.Propertys.Count > 1 && !string.IsNullOrEmpty(data.Propertys[1].Data))
                {
                    EdifName = new NameData() { SystemName = data.Propertys[1].Data, Value = data.Propertys[1].Data };
                }
                foreach (var prop in data.Propertys)
                {
                    var innerData = prop;
                    string typeName = innerData.GetTypeName();
                    // A child carrying the parent's own type name is skipped rather than processed
                    // or reported.
                    if (typeName == data.GetTypeName())
                    {
                        continue;
                    }
                    // A keyword-map child counts as a name only when its command yields a NameData
                    // with a non-empty SystemName; an empty one is dropped silently, and any other
                    // result type is reported against this child.
                    if (string.Equals(typeName, Constants.keywordMap))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is NameData keyword_map)
                        {
                            if (string.IsNullOrEmpty(keyword_map.SystemName))
                            {
                                continue;
                            }
                            EdifName = keyword_map;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    // Handled like the keyword-map branch; when several name children appear, the
                    // last one in Propertys with a non-empty SystemName is kept.
                    if (string.Equals(typeName, Constants.edifname))
                    {
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is NameData edifname)
                        {
                            if (string.IsNullOrEmpty(edifname.SystemName))
                            {
                                continue;
                            }
                            EdifName = edifname;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    // Version and level are set to fixed strings; the child's own content is not
                    // read.
                    if (string.Equals(typeName, Constants.edifversion))
                    {
                        EdifVersion = "2 0 0";
                        continue;
                    }
                    else if (string.Equals(typeName, Constants.edifLevel))
                    {
                        EdifLevel = "0";
                        continue;
                    }
                    else if (string.Equals(typeName, Constants.keywordMap))
                    {
                        KeywordMap = "0";
                        continue;
                    }
                    else if (string.Equals(typeName, Constants.status))
                    {
                        // Status takes the StatusData the command returns; any other result is
                        // reported, and the constructor's empty StatusData stays.
                        if (ParsecData.Commands[typeName].Excecute(innerData, data.GetTypeName()) is StatusData status)
                        {
                            Status = status;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                        continue;
                    }
                    #region pcb file cash
                    // Skips the child whose Data equals the current name, such as the second
                    // property already taken as the name above, so it is not passed on to
                    // conversion as if it were a library.
                    if (!string.IsNullOrEmpty(EdifName.SystemName) && EdifName.SystemName == innerData.Data)
                    {
                        continue;
                    }
                    #endregion
                    // Every other child is converted; each LibraryData result is appended in
                    // order, and any other result type is reported against this child.
                    var convs = innerData.ToConvertData(data.GetTypeName());
                    foreach (var conv in convs)
                    {
                        if (conv is LibraryData)
                        {
                            LibraryList.Add((LibraryData)conv);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(innerData, data.GetTypeName());
                        }
                    }

                }
                return;
            }
            CommandCheck.Instance.SetErrorCommand(data, string.Empty);
        }

        /// <summary>
        /// Produces the flat object list for the whole design; it relies on SetDatas having already
        /// filled LibraryList and EdifName.
        /// </summary>
        public override List< AbstractData > ToObjects ()
        {
            List< AbstractData > result = new List< AbstractData >();
            // Replaces the shared library table on the helper singleton before any library
            // converts, so nothing left from an earlier call stays in it.
            CR5000FileHelper.Instance.LibraryList = new Dictionary<string, LibraryData>();
            CR5000FileHelper.Instance.SetProjectName(EdifName.GetNameString());
            foreach (var lib in LibraryList)
            {
                result.AddRange(lib.ToObjects());
            }
            return result;
        }
        #endregion
        #region Constructor

        public EdifData()
        {
            // Fields are set directly, which bypasses the setters' comparisons, and only the
            // after-change notification is raised for each.
            libraryList = new ObservableCollection<LibraryData>(); OnAfterPropertyChanged(Constants.libraryList, this);
            status = new StatusData(); OnAfterPropertyChanged(Constants.status, this);
            edifname = new NameData(); OnAfterPropertyChanged(Constants.edifname, this);
        }
        #endregion
        #region Property
        [DataMember]
        public string EdifVersion
        {
            get { return edifversion; }
            // Each setter raises the before and after notifications only when the value differs by
            // Equals on the old value; a null old value always counts as a change.
            set { if ((edifversion == null || !edifversion.Equals(value))) { OnBeforePropertyChanged(Constants.edifversion, this); edifversion = value; OnAfterPropertyChanged(Constants.edifversion, this); } }
        }

        [DataMember]
        public NameData EdifName
        {
            get { return edifname; }
            set { if ((edifname == null || !edifname.Equals(value))) { OnBeforePropertyChanged(Constants.edifname, this); edifname = value; OnAfterPropertyChanged(Constants.edifname, this); } }
        }

        [DataMember]
        public string EdifLevel
        {
            get { return edifLevel; }
            set { if ((edifLevel == null || !edifLevel.Equals(value))) { OnBeforePropertyChanged(Constants.edifLevel, this); edifLevel = value; OnAfterPropertyChanged(Constants.edifLevel, this); } }
        }

        [DataMember]
        public string KeywordMap
        {
            get { return keywordMap; }
            set { if ((keywordMap == null || !keywordMap.Equals(value))) { OnBeforePropertyChanged(Constants.keywordMap, this); keywordMap = value; OnAfterPropertyChanged(Constants.keywordMap, this); } }
        }

        [DataMember]
        public StatusData Status
        {
            get { return status; }
            set { if ((status == null || !status.Equals(value))) { OnBeforePropertyChanged(Constants.status, this); status = value; OnAfterPropertyChanged(Constants.status, this); } }
        }

        [DataMember]
        public ObservableCollection<LibraryData> LibraryList
        {
            get { return libraryList; }
            set { if ((libraryList == null || !libraryList.Equals(value))) { OnBeforePropertyChanged(Constants.libraryList, this); libraryList = value; OnAfterPropertyChanged(Constants.libraryList, this); } }
        }
        #endregion

        #region ICloneble

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares LibraryList, Status and EdifName with
        /// the original; a library added through one shows in the other.
        /// </summary>
        public virtual EdifData Clone()
        {
            return (EdifData)this.MemberwiseClone();
        }

        #endregion
    }
}
