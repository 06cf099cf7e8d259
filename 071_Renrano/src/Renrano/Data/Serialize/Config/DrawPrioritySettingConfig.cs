/*
 * Abstract serializable root for draw-priority settings, holding an ordered, lazily created
 * Commands collection of PriorityGroup. The first read of Commands while the field is null creates
 * an empty collection and raises OnAfterPropertyChanged with "commandsField", which subclasses use
 * to seed their default groups. Assigning Commands raises before and after notifications named
 * "Commands" instead, so no seeding happens. Both concrete subclasses are registered through
 * XmlInclude and KnownType so the XML and data-contract serializers can resolve them.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Serialize.Config
{
    /// <summary>
    /// ツールID:     DCF 5002<br />
    /// 概要　　　　: 描画優先順表示設定のルート<br />
    /// version　  : 1.0.0<br />
    /// </summary>
    [DataContract(Name = "DrawPrioritySettingConfig", Namespace = "http://schema.vendor.example/2011"),
    XmlInclude(typeof(PCBDrawPrioritySettingConfig)),
    KnownType(typeof(PCBDrawPrioritySettingConfig)),
    XmlInclude(typeof(SchematicDrawPrioritySettingConfig)),
    KnownType(typeof(SchematicDrawPrioritySettingConfig))]
    public abstract class DrawPrioritySettingConfig : ConfigSupport
    {
        private ObservableCollection<PriorityGroup> commandsField;

        /// <summary>
        /// 優先度別のコマンド一覧
        /// </summary>
        [DataMember]
        public virtual ObservableCollection<PriorityGroup> Commands
        {
            get
            {
                if (commandsField == null)
                {
                    commandsField = new ObservableCollection<PriorityGroup>();
                    // The field is assigned before this notification, so a handler that reads
                    // Commands gets this same collection and does not recreate it or recurse.
                    OnAfterPropertyChanged("commandsField", this);
                }
                return commandsField;
            }
            set
            {
                // Reassigning the same instance is a no-op. Assigning null over a set collection
                // clears the field, so the next read creates and reseeds a fresh collection.
                if (this.commandsField == null || !this.commandsField.Equals(value))
                {
                    OnBeforePropertyChanged("Commands", this);
                    this.commandsField = value;
                    OnAfterPropertyChanged("Commands", this);
                }
            }
        }
    }
}
