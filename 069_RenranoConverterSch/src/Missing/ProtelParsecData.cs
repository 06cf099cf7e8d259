using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Converter.Sch.Protel.Command;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// One node of a Protel text schematic as ProtelFileReader builds it: the root, a record (one |KEY=VALUE| line,
    /// keyed by its Index, holding its pairs and the records it owns), or one KEY=VALUE pair (TypeName and Data).
    /// </summary>
    public partial class ParsecData
    {
        public string TypeName { get; set; }

        public string Data { get; set; }

        public string Index { get; set; }

        public List<ParsecData> Propertys { get; set; } = new List<ParsecData>();

        /// <summary>
        /// The kind names of the RECORD numbers of the format, as the commands are keyed. 31 is the sheet's own settings and
        /// fonts, which HeaderData reads; the root that holds every record is the SHEET.
        /// </summary>
        static readonly Dictionary<string, string> RecordNames = new Dictionary<string, string>
        {
            ["1"] = "COMPONENT", ["2"] = "PIN", ["3"] = "IEEE", ["4"] = "LABEL", ["5"] = "BEZIER", ["6"] = "POLYLINE",
            ["7"] = "POLYGON", ["8"] = "CIRCLE", ["9"] = "FILLARC", ["10"] = "ROUNDRECTANGLE", ["11"] = "ELLIPSEARC",
            ["12"] = "ARC", ["13"] = "PATH", ["14"] = "RECTANGLE", ["15"] = "SHEETSYMBOL", ["16"] = "SHEETENTRY",
            ["17"] = "POWERPORT", ["18"] = "PORT", ["22"] = "NOERC", ["25"] = "LABEL", ["26"] = "BUS", ["27"] = "WIRE",
            ["28"] = "TEXTFRAME", ["29"] = "JUNCTION", ["30"] = "IMAGE", ["31"] = "HEADER", ["32"] = "SHEETNAME",
            ["33"] = "MODELNAME", ["34"] = "DESIGNATOR", ["37"] = "BUS_ENTRY", ["39"] = "SHEETTEMPLATE", ["209"] = "NOTE",
        };

        /// <summary>
        /// The conversion command of each kind name.
        /// </summary>
        public static Dictionary<string, AbstractCommand> Commands { get; } = CreateCommands();

        static Dictionary<string, AbstractCommand> CreateCommands()
        {
            var commands = new Dictionary<string, AbstractCommand>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in PartTypes.Loadable()
                .Where(t => !t.IsAbstract && typeof(AbstractCommand).IsAssignableFrom(t) && t.GetConstructor(System.Type.EmptyTypes) != null))
            {
                var command = (AbstractCommand)Activator.CreateInstance(type);
                if (!commands.ContainsKey(command.Key)) commands.Add(command.Key, command);
            }
            return commands;
        }

        /// <summary>The value of this record's pair named key, or null.</summary>
        string Find(string key) => Propertys.FirstOrDefault(p => p.Propertys.Count == 0 && string.Equals(p.TypeName, key, StringComparison.OrdinalIgnoreCase))?.Data;

        /// <summary>
        /// The RECORD number of a record; a record's own RECORD pair answers the same number, so a record can tell that
        /// pair from its fields. Null for the root and for other pairs.
        /// </summary>
        public string GetRecord() => Record("RECORD");

        /// <summary>The same as GetRecord for the BINARYRECORD number of an embedded binary record.</summary>
        public string GetBinaryRecord() => Record("BINARYRECORD");

        string Record(string key) => Propertys.Count == 0 ? (string.Equals(TypeName, key, StringComparison.OrdinalIgnoreCase) ? Data : null) : Find(key);

        /// <summary>The index of the record that owns this one; empty for a record of the sheet.</summary>
        public string GetOwnerIndex() => Find("OWNERINDEX");

        /// <summary>
        /// The key of a pair; the kind name of a record (its RECORD number when the kind has no name); SHEET for the root,
        /// which holds every record of the sheet.
        /// </summary>
        public string GetTypeName()
        {
            if (TypeName != null) return TypeName;
            var record = GetRecord();
            if (record == null) return Index == null ? "SHEET" : null;
            return RecordNames.TryGetValue(record, out var name) ? name : record;
        }

        /// <summary>
        /// Converts a record (or the root) through the command of its kind; a pair, or a record of a kind with no
        /// command, converts to nothing.
        /// </summary>
        public List<AbstractParsecData> ToConvertData(string parent)
        {
            var list = new List<AbstractParsecData>();
            var type = GetTypeName();
            if (Propertys.Count > 0 && type != null && Commands.TryGetValue(type, out var command))
            {
                var converted = command.Excecute(this, parent);
                if (converted != null) list.Add(converted);
            }
            return list;
        }
    }
}
