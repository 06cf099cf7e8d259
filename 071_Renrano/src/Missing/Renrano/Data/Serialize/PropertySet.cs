using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Numerics;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// One entry of the property palette: the properties taken from an object (its command sets)
    /// and the item types they may be dropped on (TargetType, a mask of ItemType bits).
    /// </summary>
    public class PropertySet
    {
        /// <summary>
        /// The name the palette shows: the kind of object the properties were taken from.
        /// </summary>
        public string Name2 { get; set; }

        [XmlIgnore]
        public BigInteger TargetType { get; set; }

        /// <summary>
        /// TargetType as decimal text, the form it is kept in the settings file.
        /// </summary>
        [XmlElement("TargetType")]
        public string TargetTypeText
        {
            get => TargetType.ToString(CultureInfo.InvariantCulture);
            set => TargetType = string.IsNullOrEmpty(value) ? BigInteger.Zero : BigInteger.Parse(value, CultureInfo.InvariantCulture);
        }

        public ObservableCollection<CommandSet> CommandSets { get; set; } = new ObservableCollection<CommandSet>();

        public void AddNewCommandSet(string name, string command)
            => AddNewCommandSet(name, new[] { command });

        public void AddNewCommandSet(string name, IEnumerable<string> commands)
            => CommandSets.Add(new CommandSet { Name = name, Commands = new List<string>(commands) });

        public override string ToString() => Name2;
    }

    /// <summary>
    /// One property of a palette entry: its label and the commands that set it on an object
    /// (their first parameter is the object's ID, which the drop replaces).
    /// </summary>
    public class CommandSet
    {
        public string Name { get; set; }

        public List<string> Commands { get; set; } = new List<string>();

        public override string ToString() => Name;
    }
}
