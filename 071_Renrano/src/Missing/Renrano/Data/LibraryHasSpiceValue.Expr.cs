using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data
{
    public partial class LibraryHasSpiceValue
    {
        /// <summary>
        /// The value as the UL converter's device and template attributes give it: its words are the
        /// string value (joined by a space).
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public string[] expr
        {
            get => this.Value.StringValue == null ? null : new[] { this.Value.StringValue };
            set => SetValue(value == null ? null : string.Join(" ", value));
        }

        /// <summary>
        /// The kind number the UL converter gives a device (1) or a template (2) value.
        /// </summary>
        [XmlIgnore, IgnoreDataMember]
        public int valType { get; set; }
    }
}
