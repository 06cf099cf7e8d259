/*
 * Persists the selected unit as text and exposes it as a UnitType for binding. After
 * deserialization, an empty selection becomes UnitType.mm. Every change of SelectedUnitTypeString
 * reaches the OnAfterPropertyChanged override, which refreshes AbstractConfig.GridRange, raises
 * UnitTypeChanged and raises PropertyChanged for SelectedUnitType, in that order, before the base
 * handler.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using System;
using System.Windows.Controls;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using ProtoBuf;
using System.Threading;

namespace Renrano.Data.Serialize.Config
{
  
	[DataContract(Name="UnitTypeConfig", Namespace="http://schema.vendor.example/2011")]		
	public class UnitTypeConfig : ConfigSupport
  	{
		private string selectedUnitTypeStringField;
		[DataMember]
		public virtual string SelectedUnitTypeString 
		{
			get 
			{
				return selectedUnitTypeStringField;
			}
			set
			{
				if (selectedUnitTypeStringField == null || !selectedUnitTypeStringField.Equals(value))
				{
					OnBeforePropertyChanged("SelectedUnitTypeString", this);
					selectedUnitTypeStringField = value;
					OnAfterPropertyChanged("SelectedUnitTypeString", this);
				}
			}
		}
    
		public override void AfterDeserialize()
		{
			// Base processing runs first. Assigning the default then goes through the setter, so
			// it also triggers the grid refresh and UnitTypeChanged.
			base.AfterDeserialize();
	  
			if (SelectedUnitTypeString.IsEmpty())
			{
				SelectedUnitTypeString = UnitType.mm.ToString();
			}
	  
		}
		#region Presentation模型
    
		private SelectionChangedEventHandler UnitTypeChangedEvent;
    
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public Dictionary<string, UnitType >.KeyCollection UnitTypes
		{
			// Returns the dictionary's live key view rather than a copy.
			get 
			{
				return UnitType.Dictionary.Keys;
			}
		}
    
		[IgnoreDataMember]
		[XmlIgnore]
		[ProtoIgnore]
		public UnitType SelectedUnitType 
		{
			get
			{
				return SelectedUnitTypeString.ToUnitType();
			}
			set
			{				
				SelectedUnitTypeString = value.ToStringOrNull();	
			}
		}
		
		public event SelectionChangedEventHandler UnitTypeChanged
		{
			// Builds the combined delegate from a snapshot and stores it only if the field still
			// holds that snapshot. Otherwise CompareExchange returns the newer delegate and the
			// loop retries, so a concurrent subscription is not lost.
			add
			{
				SelectionChangedEventHandler handler = UnitTypeChangedEvent;
				SelectionChangedEventHandler assumed;

				do
				{
					assumed = handler;
					SelectionChangedEventHandler value2 = (SelectionChangedEventHandler)Delegate.Combine(assumed, value);
					handler = Interlocked.CompareExchange(ref UnitTypeChangedEvent, value2, assumed);
				}
				while (handler != assumed);
			}
			remove
			{
				SelectionChangedEventHandler handler = UnitTypeChangedEvent;
				SelectionChangedEventHandler assumed;

				do
				{
					assumed = handler;
					// Delegate.Remove returns the list unchanged when the handler was never
					// subscribed.
					SelectionChangedEventHandler value2 = (SelectionChangedEventHandler)Delegate.Remove(assumed, value);
					handler = Interlocked.CompareExchange(ref UnitTypeChangedEvent, value2, assumed);
				}
				while (handler != assumed);
			}
		}
    
		private void OnUnitTypeChanged()
		{
			if(UnitTypeChangedEvent != null)
				UnitTypeChangedEvent(this, null);
		}
    
		#endregion
    
		protected override void OnAfterPropertyChanged(string propertyName, Renrano.Data.EntityBase sender)
		{
			switch (propertyName)
			{
				case "SelectedUnitTypeString":
				{
					AbstractConfig.GridRange.RefreshRanges();
					OnUnitTypeChanged();
					// SelectedUnitType has no backing field, so its change notification is raised
					// here for bindings to refresh.
					OnPropertyChanged("SelectedUnitType");
					break;
				}
				default:
					break;				
			}

			base.OnAfterPropertyChanged(propertyName, sender);
		}
	}
}
