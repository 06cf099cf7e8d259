/*
 * Holds four persisted lists of command identifiers that make up a stroke-circle configuration,
 * and is the base for the nine derived configurations named in its attributes. Each list property
 * creates an empty collection on first read and calls the ConfigSupport change hooks when
 * replaced. After deserialization the base override walks all four lists and removes obsolete
 * commands. Subclass overrides call it first and then install their own defaults into any list
 * left empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Type;

namespace Renrano.Data.Serialize.Config
{
	/// <summary>
	/// XmlSerializer and DataContractSerializer each need the derived types listed here to handle
	/// them through a StrokeCircleConfig reference. A new subclass must therefore be added to both
	/// attribute groups.
	/// </summary>
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PanelStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceBlockStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SolidStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PCBStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(FootPrintStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SymbolStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PinStrokeCircleConfig))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SchematicFrameStrokeCircleConfig))]
	[DataContract(Name = "StrokeCircleConfig", Namespace = "http://schema.vendor.example/2011")]
    [KnownType(typeof(PanelStrokeCircleConfig))]
    [KnownType(typeof(DeviceBlockStrokeCircleConfig))]
    [KnownType(typeof(SolidStrokeCircleConfig))]
    [KnownType(typeof(PCBStrokeCircleConfig))]
    [KnownType(typeof(FootPrintStrokeCircleConfig))]
    [KnownType(typeof(SchematicStrokeCircleConfig))]
    [KnownType(typeof(SymbolStrokeCircleConfig))]
    [KnownType(typeof(PinStrokeCircleConfig))]
    [KnownType(typeof(SchematicFrameStrokeCircleConfig))]
    public class StrokeCircleConfig : ConfigSupport, INotifyPropertyChanged
	{
	    /// <summary>
	    /// The backing fields may be null until first read, or after a setter assigns null; the
	    /// getters replace null with a new empty collection.
	    /// </summary>
	    private ObservableCollection<CommandIdentify> commandsField;
		
		private ObservableCollection<CommandIdentify> controlCommandsField;
		
		private ObservableCollection<CommandIdentify> shiftCommandsField;
		
		private ObservableCollection<CommandIdentify> altCommandsField;

        [DataMember()]
		public virtual ObservableCollection<CommandIdentify> Commands {
			// Lazy creation hands callers a collection rather than null, and creating it raises
			// the after-change hook.
			get {
				if ((this.commandsField == null)) {
					this.commandsField = new ObservableCollection<CommandIdentify>();
                    OnAfterPropertyChanged("commandsField", this);
                }
                return this.commandsField;
			}
			set {
				// ObservableCollection does not override Equals, so this compares references.
				// Assigning a different instance with identical contents still replaces the field
				// and raises both hooks, while reassigning the same instance does nothing.
				if ((this.commandsField == null || this.commandsField.Equals(value) != true)) {
                    // The before hook runs while the old collection is still stored, and the after
                    // hook runs once the new one is in place.
                    OnBeforePropertyChanged("Commands", this);
                    this.commandsField = value;
					this.OnAfterPropertyChanged("Commands", this);
				}
			}
		}
		
        [DataMember()]
		public virtual ObservableCollection<CommandIdentify> ControlCommands {
			get {
				if ((this.controlCommandsField == null)) {
					this.controlCommandsField = new ObservableCollection<CommandIdentify>();
                    OnAfterPropertyChanged("controlCommandsField", this);
                }
                return this.controlCommandsField;
			}
			set {
				if ((this.controlCommandsField == null || this.controlCommandsField.Equals(value) != true)) {
                    OnBeforePropertyChanged("ControlCommands", this);
                    this.controlCommandsField = value;
					this.OnAfterPropertyChanged("ControlCommands", this);
				}
			}
		}
		
        [DataMember()]
		public virtual ObservableCollection<CommandIdentify> ShiftCommands {
			get {
				if ((this.shiftCommandsField == null)) {
					this.shiftCommandsField = new ObservableCollection<CommandIdentify>();
                    OnAfterPropertyChanged("shiftCommandsField", this);
                }
                return this.shiftCommandsField;
			}
			set {
				if ((this.shiftCommandsField == null || this.shiftCommandsField.Equals(value) != true)) {
                    OnBeforePropertyChanged("ShiftCommands", this);
                    this.shiftCommandsField = value;
					this.OnAfterPropertyChanged("ShiftCommands", this);
				}
			}
		}
		
        [DataMember()]
		public virtual ObservableCollection<CommandIdentify> AltCommands {
			get {
				if ((this.altCommandsField == null)) {
					this.altCommandsField = new ObservableCollection<CommandIdentify>();
					this.OnAfterPropertyChanged("altCommandsField", this);
				}
				return this.altCommandsField;
			}
			set {
				if ((this.altCommandsField == null || this.altCommandsField.Equals(value) != true)) {
					this.OnBeforePropertyChanged("AltCommands", this);
					this.altCommandsField = value;
					this.OnAfterPropertyChanged("AltCommands", this);
				}
			}
		}
		
		/// <summary>
		/// Yields the lists in a fixed order: Commands, ControlCommands, ShiftCommands, then
		/// AltCommands. Each is yielded as an IList so the caller can remove items from it.
		/// </summary>
		private IEnumerable<IList<CommandIdentify>> GetCommands()
        {
            if (Commands != null) yield return Commands;
            if (ControlCommands != null) yield return ControlCommands;
            if (ShiftCommands != null) yield return ShiftCommands;
            if (AltCommands != null) yield return AltCommands;
		}
		
		public override void AfterDeserialize()
		{
			base.AfterDeserialize();
		    foreach (var list in GetCommands())
		    {
		        // ToArray takes a snapshot, since removing from the collection while enumerating
		        // it directly would throw. Because of the snapshot, every duplicate obsolete entry
		        // gets its own Remove call.
		        foreach (var command in list.ToArray())
		        {
		            if (command.IsObsolete())
		            {
		                // Remove deletes the first matching item. For a list [A, X, B, X] with X
		                // obsolete, the two Remove(X) calls leave [A, B].
		                list.Remove(command);
		            }
		        }
		    }
		}
	}
}
