using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.IO;

namespace Renrano.DesignConverter.CR5000.PCB.Utility
{
    /// <summary>
    /// One parsed bracket of a CR-5000 board or footprint text file, or one bare token inside it. A bracket holds its
    /// keyword as the first entry of Propertys, followed by its tokens and nested brackets in file order; a token holds
    /// its text in Data. The type name of a bracket is its keyword, that of a token its text.
    /// </summary>
    public class ParsecData
    {
        /// <summary>The text of a bare token; null for a bracket.</summary>
        public string Data { get; set; }

        /// <summary>The keyword token followed by the contents of a bracket; empty for a token.</summary>
        public List<ParsecData> Propertys { get; set; } = new List<ParsecData>();

        public string GetTypeName() => Propertys.Count > 0 ? Propertys[0].Data : Data;

        /// <summary>Keywords of the arrow shape and arrow length settings of a dimension arrow.</summary>
        public const string KEY_DSAS = "DSAS";
        public const string KEY_DSAL = "DSAL";

        /// <summary>
        /// The conversion command of each keyword (keys are lower case, see AbstractCommand.Key): the command classes,
        /// then the records that convert alike under any parent (ParsecDataConvertor.RecordFactories).
        /// </summary>
        public static Dictionary<string, Command.AbstractCommand> Commands { get; } = CreateCommands();

        static Dictionary<string, Command.AbstractCommand> CreateCommands()
        {
            var commands = new Dictionary<string, Command.AbstractCommand>();
            foreach (var type in typeof(Command.AbstractCommand).Assembly.GetTypes()
                .Where(t => !t.IsAbstract && typeof(Command.AbstractCommand).IsAssignableFrom(t) && t.GetConstructor(System.Type.EmptyTypes) != null))
            {
                var command = (Command.AbstractCommand)Activator.CreateInstance(type);
                if (!commands.ContainsKey(command.Key)) commands.Add(command.Key, command);
            }
            foreach (var record in ConvertData.ParsecDataConvertor.RecordFactories())
            {
                if (!commands.ContainsKey(record.Key)) commands.Add(record.Key, new Command.RecordCommand(record.Key, record.Value));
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
        /// Converts a bracket through the command of its keyword, which is told the keyword of the enclosing bracket.
        /// A bracket with no command hands on the results of its contents; a bare token converts to nothing.
        /// </summary>
        public List<ConvertData.AbstractParsecData> ToConvertData(string parent)
        {
            var list = new List<ConvertData.AbstractParsecData>();
            if (Propertys.Count == 0) return list;
            var type = GetTypeName();
            if (type != null && Commands.TryGetValue(type.ToLower(), out var command))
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
