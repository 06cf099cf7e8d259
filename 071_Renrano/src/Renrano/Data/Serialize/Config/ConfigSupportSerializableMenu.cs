/*
 * Base for menu configurations whose layout is persisted. Menus is serialized, while Commands, the
 * command tree built from it through the application's command attribute manager, is cached and
 * kept out of serialization. Subclasses provide only GetDefaultMenu, which fills Menus the first
 * time it is read while empty. Before serialization, the menu is re-initialized from the command
 * tree.
 */
using System;
using System.Runtime.Serialization;
using System.Windows;
using ProtoBuf;
using Renrano.Utility.Extension;
using Renrano.Runtime.Serialization;
using Renrano.Data.Extension;
using Renrano.Data.CommandMenu;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "ConfigSupportSerializableMenu", Namespace = "http://schema.vendor.example/2011")]
    [XmlInclude(typeof(ToolBarMenuConfig))]
    [KnownType(typeof(ToolBarMenuConfig))]
    [XmlInclude(typeof(RibbonMenuConfig))]
    [KnownType(typeof(RibbonMenuConfig))]
    public abstract class ConfigSupportSerializableMenu : ConfigSupport {
        private Menu menusField;
        internal Renrano.Data.CommandMenu.CommandMenu commands;
        public ConfigSupportSerializableMenu() { 
        }
        [DataMember]
        public virtual Menu Menus {
            get {
                // The first read of an empty slot yields GetDefaultMenu() through the menusField
                // hook; assigning null brings the default back on the next read.
                if(this.menusField == null) {
                    this.menusField = new Menu();
                    this.OnAfterPropertyChanged("menusField", this);
                }
                return this.menusField;
            }
            set {
                if((this.menusField != null)
                        && (this.menusField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Menus", this);
                this.menusField = value;
                this.OnAfterPropertyChanged("Menus", this);
            }
        }
        public override void BeforeSerialize() {
            base.BeforeSerialize();
            // Menus is read before Commands, so a command tree that is not yet built is first
            // built from the current menu. The result is cast with as, so a non-Menu result would
            // be stored as null and replaced by the default on the next read.
            this.Menus = this.Menus.Initialize(this.Commands) as Menu;
        }
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Data.CommandMenu.CommandMenu Commands {
            get {
                // Built once from Menus and the concrete type, then cached in the commands field;
                // assigning null forces a rebuild on the next read.
                return this.commands ?? (this.commands =
                    new Renrano.Data.CommandMenu.CommandMenu(Application.Current.GetICommandAttributeManager())
                        .Initialize(this.Menus, this.GetType()));
            }
            set {
                this.commands = value;
            }
        }
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender) {
            if(propertyName == "menusField") {
                this.menusField = this.GetDefaultMenu();
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        /// <summary>
        /// Returns a new, uncached tree from the default menu and leaves Commands and Menus
        /// untouched.
        /// </summary>
        public Renrano.Data.CommandMenu.CommandMenu GetDefaultCommands() {
            Menu menu = this.GetDefaultMenu();

            return new Renrano.Data.CommandMenu.CommandMenu(Application.Current.GetICommandAttributeManager()).Initialize(menu, this.GetType());
        }

        public Renrano.Data.CommandMenu.CommandMenu GetCommands(Menu menu) {
            return new Renrano.Data.CommandMenu.CommandMenu(Application.Current.GetICommandAttributeManager()).Initialize(menu, this.GetType());
        }

        public abstract Menu GetDefaultMenu();
    }
}
