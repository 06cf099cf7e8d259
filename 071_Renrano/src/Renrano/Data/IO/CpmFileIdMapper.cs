/*
 * Keeps CPM file info records for one project in three places: a slot for the project file, a slot
 * for the settings file, and a string-keyed dictionary for every other file type. Set routes an
 * info into one of these by its FileId.Type and drops invalid ones. Get routes a data identifier
 * the same way, using the identifier's Header.ID as the dictionary key for PCB, panel and
 * schematic identifiers. The indexer, Remove and GetExceptInfos touch only the dictionary, so they
 * never see the project or settings info.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CPM = Renrano.Soap.CPM;
using static Renrano.Utility.Extension.IDictionary_;

namespace Renrano.Data.IO
{
    public class CpmFileIdMapper : Interface.ICpmFileIdMapper
    {
        public Renrano.Data.Interface.ICpmFileInfo ProjectCpmFileInfo
        {
            get => _prj_cpm_file_info;
            set => _prj_cpm_file_info = value;
        }
        private Interface.ICpmFileInfo _prj_cpm_file_info;
        public string ParentCpmProjectName
        {
            get => _cpm_prj_name;
            set => _cpm_prj_name = value;
        }
        private string _cpm_prj_name;

        public Interface.ICpmFileInfo SettingCpmFileInfo
        {
            get => _setting_cpm_file_info;
            set => _setting_cpm_file_info = value;
        }
        private Interface.ICpmFileInfo _setting_cpm_file_info;

        /// <summary>
        /// Holds infos whose type is neither project, settings nor invalid, keyed by whatever
        /// string the caller gave to Set or the indexer.
        /// </summary>
        Dictionary<string, Interface.ICpmFileInfo> _key_cpm_file_info_pairs = new Dictionary<string, Interface.ICpmFileInfo>();

        /// <summary>
        /// Reads go through the At extension rather than the plain indexer; writes add or replace
        /// directly and, unlike Set, do not look at the info's type.
        /// </summary>
        public Interface.ICpmFileInfo this[string key] { get => _key_cpm_file_info_pairs.At(key); set => _key_cpm_file_info_pairs[key] = value; }
        public void Remove(string key)
        {
            _key_cpm_file_info_pairs.Remove(key);
        }
        public IEnumerable<KeyValuePair<string, Interface.ICpmFileInfo>> GetExceptInfos(IEnumerable<string> keys, CpmFileType type)
        {
            // The keys are matched against each info's FileName, not the dictionary key. Example:
            // keys {"a"} with entries whose FileName is "a" and "b" and whose type matches gives
            // only the "b" entry. Where is deferred, so the dictionary is read when the caller
            // enumerates.
            var key_hashset = keys.ToHashSet();
            return _key_cpm_file_info_pairs.Where(_ => !key_hashset.Contains(_.Value.FileName) && _.Value.FileId.Type == type);
        }
        public Interface.ICpmFileInfo Get(AbstractDataIdentifier identifier)
        {
            switch (identifier)
            {
                case Renrano.Data.Project _:
                    return ProjectCpmFileInfo;
                case ProjectSettingIdentifier _:
                    return SettingCpmFileInfo;
                case PCBFileIdentifier _:
                case PanelFileIdentifier _:
                case SchematicFileIdentifier _:
                    // This only finds an entry if Set or the indexer used the same Header.ID
                    // string as its key.
                    return _key_cpm_file_info_pairs.At(identifier.Header.ID);
                default:
                    return null;
            }
        }
        /// <summary>
        /// The key is used only for the dictionary case; project and settings infos replace their
        /// single slot whatever key is passed.
        /// </summary>
        public void Set(string key, Interface.ICpmFileInfo info)
        {
            switch (info.FileId.Type)
            {
                case CpmFileType.CpmFileTypeProjectFile:
                    {
                        ProjectCpmFileInfo = info;
                        break;
                    }
                case CpmFileType.CpmFileTypeSettingsFile:
                    {
                        SettingCpmFileInfo = info;
                        break;
                    }
                case CpmFileType.CpmFileTypeInvalid:
                    {
                        // Invalid infos are discarded, leaving every slot unchanged.
                        break;
                    }
                default:
                    {
                        // A later info under the same key replaces the earlier one.
                        _key_cpm_file_info_pairs[key] = info;
                        break;
                    }
            }
        }
    }
}
