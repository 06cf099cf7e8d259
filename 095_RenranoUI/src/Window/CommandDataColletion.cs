/*
 * An observable list of commands, filled at construction from an XML file in the application
 * folder when that file exists. GetCommandDatas answers lookups against the list by exact command
 * name or by case-insensitive prefix.
 */
using Renrano.Data;
using Renrano.Utility.Const;
using Renrano.Utility.IO;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Renrano.UI.Window
{
    /// <summary>
    /// Commandのはり付けコレクション
    /// </summary>
    public class CommandDataColletion : ObservableCollection<CommandData>
    {
        private CommandType m_command_type;

        public CommandDataColletion()
        {
            // The file name depends on m_command_type. For any type other than Circuit or PCB, the
            // path is empty, File.Exists returns false and the list starts empty.
            if (File.Exists(this.GetCommandDataFillePath()))
            {
                var xmlSerializer = new XmlSerializer<List<CommandData>>(GetCommandDataFillePath());
                xmlSerializer.DoDeserialize();
                foreach (var item in xmlSerializer.State)
                {
                    this.Add(item);
                }
            }
        }

        private string GetCommandDataFillePath()
        {
            switch (this.m_command_type)
            {
                case CommandType.Circuit:
                    return GetCommandFolderPath() + "/CircuitCommandFile.xml";
                case CommandType.PCB:
                    return GetCommandFolderPath() + "/PcbCommandFile.xml";
            }
            return string.Empty;
        }

        private string GetCommandFolderPath()
        {
            return ApplicationPath.GetApplicationPath();
        }

        public IEnumerable<CommandData> GetCommandDatas(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return this.OrderBy(command => command.CommandName);
            }

            // For a call like "Move(1,2)" the name is "Move".
            var name = text.Split('(')[0];
            var result = this.Where(s => s.CommandName == name);
            // The result is returned only when exactly one command has that exact name. Otherwise
            // the full text, arguments included, is used as a case-insensitive prefix, and matches
            // are sorted by name.
            if (result.Count() == 1) return result;
            return this.Where(s => s.CommandName.ToUpper().StartsWith(text.ToUpper())).OrderBy(cmd => cmd.CommandName);
        }
    }
}
