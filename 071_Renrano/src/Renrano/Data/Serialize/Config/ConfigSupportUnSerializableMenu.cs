/*
 * Base for menu configurations whose layout is never stored. No menu member is serialized, so the
 * command tree is always built from the subclass's GetDefaultMenu and cached in Commands.
 */
using System.Runtime.Serialization;
using System.Windows;
using ProtoBuf;
using Renrano.Utility.Extension;
using Renrano.Runtime.Serialization;
using Renrano.Data.Extension;
using Renrano.Data.CommandMenu;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "ConfigSupportUnSerializableMenu", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(PopupMenuConfig))]
    [KnownType(typeof(PopupMenuConfig))]
    [XmlInclude(typeof(TitleMenuConfig))]
    [KnownType(typeof(TitleMenuConfig))]
    public abstract class ConfigSupportUnSerializableMenu : ConfigSupport {
        internal Renrano.Data.CommandMenu.CommandMenu commands;
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Data.CommandMenu.CommandMenu Commands {
            get {
                // Built once per instance from the default menu. Assigning null forces a rebuild,
                // and an assigned tree lasts only for this instance because Commands is excluded
                // from serialization.
                return this.commands ?? (this.commands =
                    new Renrano.Data.CommandMenu.CommandMenu(Application.Current.GetICommandAttributeManager())
                        .Initialize(this.GetDefaultMenu(), this.GetType()));
            }
            set {
                this.commands = value;
            }
        }
        public Renrano.Data.CommandMenu.CommandMenu GetDefaultCommands() {
            Menu menu = this.GetDefaultMenu();

            return new Renrano.Data.CommandMenu.CommandMenu(Application.Current.GetICommandAttributeManager()).Initialize(menu, this.GetType());
        }

        public abstract Menu GetDefaultMenu();
    }
}
