using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.IO;

namespace Renrano.Converter.Sch.OrCAD
{
    /// <summary>
    /// One parsed bracket of an OrCAD EDIF (FPARSEC) file, or one bare token inside it. A bracket holds its keyword as
    /// the first entry of Propertys, followed by its tokens and nested brackets in file order; a token holds its text in
    /// Data. The type name of a bracket is its keyword, that of a token its text.
    /// </summary>
    public partial class ParsecData
    {
        /// <summary>The text of a bare token; null for a bracket.</summary>
        public string Data { get; set; }

        /// <summary>The keyword token followed by the contents of a bracket; empty for a token.</summary>
        public List<ParsecData> Propertys { get; set; } = new List<ParsecData>();

        public string GetTypeName() => Propertys.Count > 0 ? Propertys[0].Data : Data;

        /// <summary>The type name (see GetTypeName), as the records compare a token with it.</summary>
        public string TypeName => GetTypeName();

        /// <summary>
        /// The conversion command of each keyword, compared without letter case as EDIF keywords are.
        /// </summary>
        public static Dictionary<string, Command.AbstractCommand> Commands { get; } = CreateCommands();

        static Dictionary<string, Command.AbstractCommand> CreateCommands()
        {
            var commands = new Dictionary<string, Command.AbstractCommand>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in PartTypes.Loadable()
                .Where(t => !t.IsAbstract && typeof(Command.AbstractCommand).IsAssignableFrom(t) && t.GetConstructor(System.Type.EmptyTypes) != null))
            {
                var command = (Command.AbstractCommand)Activator.CreateInstance(type);
                if (!commands.ContainsKey(command.Key)) commands.Add(command.Key, command);
            }
            foreach (var command in Command.FactoryCommand.All())
            {
                if (!commands.ContainsKey(command.Key)) commands.Add(command.Key, command);
            }
            return commands;
        }

        /// <summary>
        /// Builds the tree of a bracket read by BigTextHelper: its name becomes the keyword token.
        /// </summary>
        public static ParsecData Create(BigTextHelper.static_bracket bracket)
        {
            var data = new ParsecData();
            data.Propertys.Add(new ParsecData { Data = bracket.BracketName });
            if (bracket.Cdr != null)
            {
                foreach (var entity in bracket.Cdr)
                {
                    data.Propertys.Add(entity is BigTextHelper.static_bracket child ? Create(child) : new ParsecData { Data = entity.Content });
                }
            }
            return data;
        }

        /// <summary>
        /// Converts a bracket through the command of its keyword. A bracket with no command hands on the results of its
        /// contents; a bare token converts to nothing.
        /// </summary>
        public List<ConvertData.AbstractParsecData> ToConvertData(string parent)
        {
            var list = new List<ConvertData.AbstractParsecData>();
            if (Propertys.Count == 0) return list;
            var type = GetTypeName();
            if (type != null && Commands.TryGetValue(type, out var command))
            {
                var converted = command.Excecute(this, parent);
                if (converted != null) list.Add(converted);
                return list;
            }
            foreach (var child in Propertys.Skip(1))
            {
                list.AddRange(child.ToConvertData(type));
            }
            return list;
        }
    }
}

namespace Renrano.Converter.Sch.CR5000
{
    /// <summary>
    /// One parsed bracket of a CR5000 schematic (EDIF) file, or one bare token inside it. A bracket holds its keyword as
    /// the first entry of Propertys, followed by its tokens and nested brackets in file order; a token holds its text in
    /// Data. The type name of a bracket is its keyword, that of a token its text.
    /// </summary>
    public partial class ParsecData
    {
        /// <summary>The text of a bare token; null for a bracket.</summary>
        public string Data { get; set; }

        /// <summary>The keyword token followed by the contents of a bracket; empty for a token.</summary>
        public List<ParsecData> Propertys { get; set; } = new List<ParsecData>();

        public string GetTypeName() => Propertys.Count > 0 ? Propertys[0].Data : Data;

        /// <summary>The type name (see GetTypeName), as the records compare a token with it.</summary>
        public string TypeName => GetTypeName();

        /// <summary>
        /// The conversion command of each keyword, compared without letter case as EDIF keywords are.
        /// </summary>
        public static Dictionary<string, Command.AbstractCommand> Commands { get; } = CreateCommands();

        static Dictionary<string, Command.AbstractCommand> CreateCommands()
        {
            var commands = new Dictionary<string, Command.AbstractCommand>(StringComparer.OrdinalIgnoreCase);
            foreach (var type in PartTypes.Loadable()
                .Where(t => !t.IsAbstract && typeof(Command.AbstractCommand).IsAssignableFrom(t) && t.GetConstructor(System.Type.EmptyTypes) != null))
            {
                var command = (Command.AbstractCommand)Activator.CreateInstance(type);
                if (!commands.ContainsKey(command.Key)) commands.Add(command.Key, command);
            }
            return commands;
        }

        /// <summary>
        /// Builds the tree of a bracket read by BigTextHelper: its name becomes the keyword token.
        /// </summary>
        public static ParsecData Create(BigTextHelper.static_bracket bracket)
        {
            var data = new ParsecData();
            data.Propertys.Add(new ParsecData { Data = bracket.BracketName });
            if (bracket.Cdr != null)
            {
                foreach (var entity in bracket.Cdr)
                {
                    data.Propertys.Add(entity is BigTextHelper.static_bracket child ? Create(child) : new ParsecData { Data = entity.Content });
                }
            }
            return data;
        }

        /// <summary>
        /// Converts a bracket through the command of its keyword. A bracket with no command hands on the results of its
        /// contents; a bare token converts to nothing.
        /// </summary>
        public List<ConvertData.AbstractParsecData> ToConvertData(string parent)
        {
            var list = new List<ConvertData.AbstractParsecData>();
            if (Propertys.Count == 0) return list;
            var type = GetTypeName();
            if (type != null && Commands.TryGetValue(type, out var command))
            {
                var converted = command.Excecute(this, parent);
                if (converted != null) list.Add(converted);
                return list;
            }
            foreach (var child in Propertys.Skip(1))
            {
                list.AddRange(child.ToConvertData(type));
            }
            return list;
        }
    }
}
