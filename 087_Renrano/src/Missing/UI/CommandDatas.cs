using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.UI
{
    /// <summary>
    /// One row of the shortcut-key list (ShortCutKeyPanel.GetCommands fills it; the stroke-circle panels list the same
    /// rows and CirclePanel takes one dropped): the command, its menu category, name, icon and assigned key. The key
    /// notifies, as the list shows edits of it.
    /// </summary>
    public class CommandData : INotifyPropertyChanged
    {
        private string shortCut;

        public CommandData(CommandIdentify identify)
        {
            Identify = identify;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public CommandIdentify Identify { get; }
        public string Category { get; set; }
        public string Name { get; set; }
        public string Command { get; set; }
        public object Icon { get; set; }

        public string ShortCut
        {
            get => shortCut;
            set
            {
                if (shortCut == value) return;
                shortCut = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ShortCut)));
            }
        }
    }

    /// <summary>The rows of the shortcut-key list.</summary>
    public class CommandDatas : ObservableCollection<CommandData>
    {
        /// <summary>The rows the key is already assigned to, as (key, command name) for the panel's warning.</summary>
        public List<Pair<string, string>> GetUsedCommandList(string key)
        {
            return this.Where(c => !string.IsNullOrEmpty(c.ShortCut) && c.ShortCut == key)
                .Select(c => Pair.New(c.ShortCut, c.Name)).ToList();
        }

        /// <summary>The assigned keys with their commands, as the shortcut config stores them (ReadShortCutKey reads them back).</summary>
        public IEnumerable<ShortCutKeyData> GetShortCutKeyDatas()
        {
            return this.Where(c => !string.IsNullOrEmpty(c.ShortCut))
                .GroupBy(c => c.ShortCut)
                .Select(g => new ShortCutKeyData(g.Key, g.Select(c => c.Command).ToArray()));
        }
    }
}
