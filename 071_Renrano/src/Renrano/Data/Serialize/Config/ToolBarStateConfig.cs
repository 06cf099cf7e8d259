/*
 * Persists a list of toolbar locations, each keyed by a menu header's text. After deserialization,
 * it links each location to the matching header object in the toolbar menu's live command tree.
 * When no locations exist, one is generated per header of the toolbar menu's default commands,
 * numbered from 0 in order. Initalize does nothing while the application has no command attribute
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using Renrano.Data.CommandMenu;
using Renrano.Runtime.Serialization;
using Renrano.Data.Extension;


namespace Renrano.Data.Serialize.Config {
    [DataContract(Name = "ToolBarStateConfig", Namespace = "http://schema.vendor.example/2011")]
    public class ToolBarStateConfig : ConfigSupport {
        public ToolBarStateConfig() { 
        }
        [DataMember]
        public virtual ObservableCollection<ToolBarLocation> Locations {
            get {
                // Creates an empty list on first read; no override here swaps in defaults, so
                // defaults come only from Initalize.
                if(this.locationsField == null) {
                    this.locationsField = new ObservableCollection<ToolBarLocation>();
                    this.OnAfterPropertyChanged("locationsField", this);
                }
                return this.locationsField;
            }
            set {
                if((this.locationsField != null)
                        && (this.locationsField.Equals(value))) {
                    return;
                }
                this.OnBeforePropertyChanged("Locations", this);
                this.locationsField = value;
                this.OnAfterPropertyChanged("Locations", this);
            }
        }
        private ObservableCollection<ToolBarLocation> locationsField;
        public override void AfterDeserialize() {
            base.AfterDeserialize();
            this.Initalize();            
        }
        public void Initalize() {
            if(Application.Current.GetICommandAttributeManager() == null) {
                return;
            }
            // Reads the field, not the property, so a missing list gets the defaults rather than
            // the getter's empty list.
            if(this.locationsField == null) {
                this.locationsField = new ObservableCollection<ToolBarLocation>(this.GetDefaultLocations());
            }
            // Non-header items are skipped. Each header attaches to the first location whose
            // Header equals its text; headers with no location are ignored, and locations with no
            // matching header keep whatever header they held.
            foreach (var header in AbstractConfig.ToolBarMenu.Commands.Items.OfType<CommandMenuItemHeader>()) {
                ToolBarLocation location = null;
                foreach(var item in this.locationsField) {
                    if(item.Header == header.Text) {
                        location = item;
                        break;
                    }
                }
                if(location != null) {
                    location.CommandMenuItemHeader = header;
                }
            }
        }
        public IEnumerable<ToolBarLocation> GetDefaultLocations() {
            var commands = AbstractConfig.ToolBarMenu.GetDefaultCommands();
            if (commands != null) {
                int i = 0;
                // The foreach casts every top-level item, so a non-header item throws
                // InvalidCastException during enumeration. The iterator body runs only when the
                // result is enumerated, as by the collection constructor in Initalize.
                foreach (CommandMenuItemHeader header in commands.Items) {
                    yield return new ToolBarLocation(header.Text, i++);
                }
            }
        }

    }
}
