/*
 * Models the composition payload that lists a CAD project entry, its member files and the files to
 * delete, built either from parsed JSON or from upload and delete file descriptions. The JSON path
 * reads each section through StringTable keys and always creates both lists, while the upload path
 * sorts each file into project, item or delete entry and creates a list only once it has an entry.
 * CompositionItemItem converts between ForceCpmFileType values and type strings, and both item
 * classes turn their id into a cache key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.CBM;
using Renrano.Soap.Force;
using Renrano.Soap.Force.CPM;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Utf8jsonExtension;
using String = Renrano.Utility.Extension.String_;

namespace Renrano.Soap.CPM.CadItems
{
    public class Composition
    {
        public CompositionItemCadProject project { get; set; }
        public List<CompositionItemItem> items { get; set; }
        public List<CompositionItemDeleteItem> delete_items { get; set; }

        /// <summary>
        /// Returns null instead of building an object when ext_.Empty reports the token empty.
        /// </summary>
        internal static Composition FromJson(Utf8JsonToken token)
        {
            if (ext_.Empty(token))
                return null;
            return new Composition(token);
        }

        internal Composition(Utf8JsonToken token)
        {
            project = CompositionItemCadProject.FromToken(ext_.In(token, StringTable.Get(6636)));

            items = new List<CompositionItemItem>();
            // Entries whose type and name are both empty are dropped, so the list keeps only
            // entries that name something.
            foreach (Utf8JsonToken itemToken in ext_.Tap(ext_.In(token, StringTable.Get(6612))))
            {
                CompositionItemItem item = CompositionItemItem.FromJson(itemToken);
                if (String.IsEmpty(item.type) && String.IsEmpty(item.name))
                    continue;
                items.Add(item);
            }

            delete_items = new List<CompositionItemDeleteItem>();
            foreach (Utf8JsonToken deleteToken in ext_.Tap(ext_.In(token, StringTable.Get(6610))))
                delete_items.Add(CompositionItemDeleteItem.FromJson(deleteToken));
        }

        /// <summary>
        /// Numbering starts at index and rises once for the project file and once for each kept
        /// item, but not for deletes. Example: index 1 with files project, schematic, deleted, pcb
        /// gives project 1, schematic 2, pcb 3. The numbers feed attached_name for files that carry
        /// a local path.
        /// </summary>
        internal Composition(IForceCpmCadProjectFileId projectFileId, IEnumerable<IUploadFileInfoProvider> files, int index = 1, CcmLink link = null)
        {
            foreach (IUploadFileInfoProvider file in files)
            {
                // A project-type file becomes the project entry even when it is marked for
                // deletion, because this check comes before IsDelete.
                if (file.FileId.Type == ForceCpmFileType.CpmFileTypeProjectFile)
                {
                    if (link != null)
                        project = new CompositionItemCadProject(file, index++, link);
                    else
                        project = new CompositionItemCadProject(file, index++);
                }
                else if (file.IsDelete)
                {
                    if (delete_items == null)
                        delete_items = new List<CompositionItemDeleteItem>();
                    delete_items.Add(new CompositionItemDeleteItem(file));
                }
                else
                {
                    if (items == null)
                        items = new List<CompositionItemItem>();
                    items.Add(new CompositionItemItem(file, index++));
                }
            }

            // A project entry found among the files wins; a null projectFileId means there is
            // nothing to fall back on.
            if (project != null || projectFileId == null)
                return;

            // With a link the project entry is always added from projectFileId so the link travels
            // with the request.
            if (link != null)
            {
                project = new CompositionItemCadProject(projectFileId, link);
                return;
            }

            // Without a link, the project entry is added only when some item has no id yet, that
            // is, a file with no positive id. If files is empty, items stays null and no project
            // entry is made.
            if (items != null && items.Any(item => !item.id.HasValue))
                project = new CompositionItemCadProject(projectFileId);
        }

        internal Composition(IForceCpmCadProjectFileId projectFileId, IEnumerable<IDeleteFileInfoProvider> files)
        {
            // delete_items stays null when files is empty, so the property is omitted rather than
            // sent as an empty list.
            foreach (IDeleteFileInfoProvider file in files)
            {
                if (delete_items == null)
                    delete_items = new List<CompositionItemDeleteItem>();
                delete_items.Add(new CompositionItemDeleteItem(file));
            }
        }
    }

    public class CompositionItemItem
    {
        public int? id { get; set; }
        public string type { get; set; }
        public string name { get; set; }
        public string project_name { get; set; }
        public string filename { get; set; }
        public string attached_name { get; set; }
        public DateTime? updated_at { get; set; }
        public DateTime? revision_updated_at { get; set; }
        public DateTime? locked_at { get; set; }
        public DateTime? protected_at { get; set; }
        public int? locked_user { get; set; }
        public bool? @lock { get; set; }

        /// <summary>
        /// Marked with IgnoreDataMember so serializers that honour the attribute leave the local
        /// path out of the payload.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]public string file_path { get; set; }

        internal static CompositionItemItem FromJson(Utf8JsonToken token)
        {
            if (ext_.Empty(token))
                return null;
            return new CompositionItemItem(token);
        }

        internal CompositionItemItem()
        {
        }

        internal CompositionItemItem(Utf8JsonToken token)
        {
            // Missing fields fall back to -1 for id and empty strings for text, so an item read
            // from JSON always has an id value.
            id = ext_.OrDefault<int>(ext_.In(token, StringTable.Get(6593)), -1);
            type = ext_.OrDefault<string>(ext_.In(token, StringTable.Get(6265)), "");
            name = ext_.OrDefault<string>(ext_.In(token, StringTable.Get(6594)), "");
            project_name = ext_.OrDefault<string>(ext_.In(token, StringTable.Get(6195)), "");
            filename = ext_.OrDefault<string>(ext_.In(token, StringTable.Get(6147)), "");
            updated_at = ext_.OrDefault<DateTime?>(ext_.In(token, StringTable.Get(6244)), null);
            revision_updated_at = ext_.OrDefault<DateTime?>(ext_.In(token, StringTable.Get(6167)), null);
            locked_at = ext_.OrDefault<DateTime?>(ext_.In(token, StringTable.Get(6601)), null);
            protected_at = ext_.OrDefault<DateTime?>(ext_.In(token, StringTable.Get(6154)), null);
            locked_user = ext_.OrDefault<int?>(ext_.In(token, StringTable.Get(6182)), null);
        }

        internal CompositionItemItem(IUploadFileInfoProvider file, int index)
        {
            id = null;
            // Only a positive file id is kept; zero or negative leaves id null, which marks the
            // item as new for the project fallback above.
            if (file.FileId.Id > 0)
                id = file.FileId.Id;

            // An id-only file stops here, leaving name, type, filename and file_path null.
            if (file.IsIdOnly)
                return;

            name = file.Name;
            project_name = null;
            // type is filled only when a name exists.
            if (name != null)
                type = ToTypeString(file.FileId.Type);
            filename = file.FileName;
            updated_at = null;
            revision_updated_at = null;
            locked_at = null;
            protected_at = null;
            locked_user = null;
            file_path = file.FilePath;

            // Files with a local path get an attached name formatted with their number, tying the
            // item to its uploaded part.
            if (String.IsPresent(file_path))
                attached_name = string.Format(StringTable.Get(6249), index);
        }

        internal ForceCpmFileType GetFileType()
        {
            return ToFileType(type);
        }

        /// <summary>
        /// An item without an id cannot form a key: Setting.Break is called and null is returned,
        /// so callers must handle null.
        /// </summary>
        internal ICpmCacheFileKey ToCacheFileKey()
        {
            if (!id.HasValue)
            {
                Setting.Break();
                return null;
            }
            return new ForceCpmFileId(ToFileType(type), id.Value);
        }

        /// <summary>
        /// The project type and any type not listed share one string.
        /// </summary>
        private string ToTypeString(ForceCpmFileType fileType)
        {
            switch (fileType)
            {
                case ForceCpmFileType.CpmFileTypeSchematicsFile:
                    return StringTable.Get(6225);
                case ForceCpmFileType.CpmFileTypePcbFile:
                    return StringTable.Get(6237);
                case ForceCpmFileType.CpmFileTypePanelFile:
                    return StringTable.Get(6233);
                case ForceCpmFileType.CpmFileTypeSettingsFile:
                    return StringTable.Get(6215);
                case ForceCpmFileType.CpmFileTypeProjectFile:
                default:
                    return StringTable.Get(6223);
            }
        }

        /// <summary>
        /// Any unmatched string, including null or empty, falls back to the schematics type.
        /// </summary>
        private ForceCpmFileType ToFileType(string typeName)
        {
            if (typeName == StringTable.Get(6320))
                return ForceCpmFileType.CpmFileTypePcbFile;
            if (typeName == StringTable.Get(6332))
                return ForceCpmFileType.CpmFileTypeSettingsFile;
            if (typeName == StringTable.Get(6328))
                return ForceCpmFileType.CpmFileTypePanelFile;
            if (typeName == StringTable.Get(6310))
                return ForceCpmFileType.CpmFileTypeSchematicsFile;
            if (typeName == StringTable.Get(6318))
                return ForceCpmFileType.CpmFileTypeProjectFile;
            return ForceCpmFileType.CpmFileTypeSchematicsFile;
        }
    }

    public class CompositionItemDeleteItem
    {
        public int? id { get; set; }

        internal static CompositionItemDeleteItem FromJson(Utf8JsonToken token)
        {
            if (ext_.Empty(token))
                return null;
            return new CompositionItemDeleteItem(token);
        }

        internal CompositionItemDeleteItem(Utf8JsonToken token)
        {
            // A missing id falls back to -1, so the value is always present after parsing.
            id = ext_.OrDefault<int>(ext_.In(token, StringTable.Get(6294)), -1);
        }

        internal CompositionItemDeleteItem(IDeleteFileInfoProvider file)
        {
            id = file.FileId.Id;
        }

        internal CompositionItemDeleteItem(IUploadFileInfoProvider file)
        {
            id = file.FileId.Id;
        }

        internal ICpmCacheFileKey ToCacheFileKey()
        {
            if (!id.HasValue)
            {
                Setting.Break();
                return null;
            }
            // A delete entry holds only an id, so the key uses the unknown file type.
            return new ForceCpmFileId(ForceCpmFileType.CpmFileTypeUnknown, id.Value);
        }
    }

    /// <summary>
    /// Holds link destinations and usage; passing one to the upload constructor of Composition
    /// makes it add a project entry and attach the link to it.
    /// </summary>
    public class CcmLink
    {
        public List<CcmLinkDestination> destinations { get; set; }
        public CcmLinkUsage usage { get; set; }

        internal CcmLink()
        {
        }

        internal CcmLink(List<CcmLinkDestination> destinations, CcmLinkUsage usage)
        {
            this.destinations = destinations;
            this.usage = usage;
        }
    }
}
