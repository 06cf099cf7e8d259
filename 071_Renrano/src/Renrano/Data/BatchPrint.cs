using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

namespace Renrano.Data
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.cadvendor.example/2011")]
	[XmlRoot(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true)]
	[DataContract(Name = "BatchPrintDataItem", Namespace = "http://schemas.cadvendor.example/2011")]
	public class BatchPrintDataItem : Entity
	{
		public const string ItemTypeProperty = "ItemType";

		protected BatchPrintData.ItemTypes _ItemType;

		public const string DeviceTypeProperty = "DeviceType";

		protected BatchPrintData.DeviceTypes _DeviceType;

		public const string ItemTypesSourceProperty = "ItemTypesSource";

		protected ObservableCollection<BatchPrintData.ItemTypes> _ItemTypesSource;

		public const string SubItemTypesSourceProperty = "SubItemTypesSource";

		protected ObservableCollection<string> _SubItemTypesSource;

		public const string DeviceTypesSourceProperty = "DeviceTypesSource";

		protected ObservableCollection<BatchPrintData.DeviceTypes> _DeviceTypesSource;

		private string subItemTypeField;

		private string outputNameField;

		private bool isCheckedField;

		[DataMember]
		public string SubItemType
		{
			get
			{
				return subItemTypeField;
			}
			set
			{
				if ((subItemTypeField == null) || !subItemTypeField.Equals(value))
				{
					OnBeforePropertyChanged("SubItemType", this);
					subItemTypeField = value;
					OnAfterPropertyChanged("SubItemType", this);
				}
			}
		}

		[DataMember]
		public string OutputName
		{
			get
			{
				return outputNameField;
			}
			set
			{
				if ((outputNameField == null) || !outputNameField.Equals(value))
				{
					OnBeforePropertyChanged("OutputName", this);
					outputNameField = value;
					OnAfterPropertyChanged("OutputName", this);
				}
			}
		}

		[DataMember]
		public bool IsChecked
		{
			get
			{
				return isCheckedField;
			}
			set
			{
				if (!isCheckedField.Equals(value))
				{
					OnBeforePropertyChanged("IsChecked", this);
					isCheckedField = value;
					OnAfterPropertyChanged("IsChecked", this);
				}
			}
		}

		[DataMember]
		public virtual BatchPrintData.ItemTypes ItemType
		{
			get
			{
				return _ItemType;
			}
			set
			{
				if (value != _ItemType)
				{
					OnBeforePropertyChanged(ItemTypeProperty, this);
					_ItemType = value;
					OnAfterPropertyChanged(ItemTypeProperty, this);
				}
			}
		}

		[DataMember]
		public virtual BatchPrintData.DeviceTypes DeviceType
		{
			get
			{
				return _DeviceType;
			}
			set
			{
				if (value != _DeviceType)
				{
					OnBeforePropertyChanged(DeviceTypeProperty, this);
					_DeviceType = value;
					OnAfterPropertyChanged(DeviceTypeProperty, this);
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ObservableCollection<BatchPrintData.ItemTypes> ItemTypesSource
		{
			get
			{
				return _ItemTypesSource;
			}
			set
			{
				if ((object)value != _ItemTypesSource)
				{
					OnBeforePropertyChanged(ItemTypesSourceProperty, this);
					_ItemTypesSource = value;
					OnAfterPropertyChanged(ItemTypesSourceProperty, this);
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ObservableCollection<string> SubItemTypesSource
		{
			get
			{
				return _SubItemTypesSource;
			}
			set
			{
				if ((object)value != _SubItemTypesSource)
				{
					OnBeforePropertyChanged(SubItemTypesSourceProperty, this);
					_SubItemTypesSource = value;
					OnAfterPropertyChanged(SubItemTypesSourceProperty, this);
				}
			}
		}

		[XmlIgnore]
		[IgnoreDataMember]
		public virtual ObservableCollection<BatchPrintData.DeviceTypes> DeviceTypesSource
		{
			get
			{
				return _DeviceTypesSource;
			}
			set
			{
				if ((object)value != _DeviceTypesSource)
				{
					OnBeforePropertyChanged(DeviceTypesSourceProperty, this);
					_DeviceTypesSource = value;
					OnAfterPropertyChanged(DeviceTypesSourceProperty, this);
				}
			}
		}

		public BatchPrintDataItem()
		{
			isCheckedField = true;
		}

		internal void BuildSourceLists()
		{
			SubItemTypesSource = null;
			DeviceTypesSource = null;
			ItemTypesSource = new ObservableCollection<BatchPrintData.ItemTypes>
			{
				BatchPrintData.ItemTypes.Schematic,
				BatchPrintData.ItemTypes.Bomlist,
				BatchPrintData.ItemTypes.Drc,
				BatchPrintData.ItemTypes.Soldafen,
				BatchPrintData.ItemTypes.Netlist
			};
			switch (ItemType)
			{
			case BatchPrintData.ItemTypes.Schematic:
				DeviceTypesSource = new ObservableCollection<BatchPrintData.DeviceTypes>
				{
					BatchPrintData.DeviceTypes.Printer,
					BatchPrintData.DeviceTypes.Printer2,
					BatchPrintData.DeviceTypes.Printer3
				};
				break;
			case BatchPrintData.ItemTypes.Bomlist:
				DeviceTypesSource = new ObservableCollection<BatchPrintData.DeviceTypes>
				{
					BatchPrintData.DeviceTypes.Csv
				};
				break;
			case BatchPrintData.ItemTypes.Drc:
				DeviceTypesSource = new ObservableCollection<BatchPrintData.DeviceTypes>
				{
					BatchPrintData.DeviceTypes.Csv
				};
				break;
			case BatchPrintData.ItemTypes.Soldafen:
				DeviceTypesSource = new ObservableCollection<BatchPrintData.DeviceTypes>
				{
					BatchPrintData.DeviceTypes.Csv
				};
				break;
			case BatchPrintData.ItemTypes.Netlist:
				DeviceTypesSource = new ObservableCollection<BatchPrintData.DeviceTypes>
				{
					BatchPrintData.DeviceTypes.Text
				};
				SubItemTypesSource = new ObservableCollection<string>
				{
					CadType.CR5000.ToString(),
					CadType.Pads.ToString(),
					CadType.Telesis.ToString(),
					CadType.Eagle.ToString()
				};
				break;
			}
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			if (propertyName == ItemTypeProperty)
			{
				OutputName = string.Empty;
				SubItemType = null;
				BuildSourceLists();
				switch (ItemType)
				{
				case BatchPrintData.ItemTypes.Drc:
					OutputName = "DRC-report.csv";
					break;
				case BatchPrintData.ItemTypes.Soldafen:
					OutputName = "SOLDAFEN-report.csv";
					break;
				}
			}
			else if (propertyName == "SubItemType")
			{
				if (ItemType == BatchPrintData.ItemTypes.Bomlist)
				{
					OutputName = $"BOM-{SubItemType}.csv";
				}
				else if (ItemType == BatchPrintData.ItemTypes.Netlist)
				{
					OutputName = $"Netlist-{SubItemType}.txt";
				}
			}
			else if (propertyName == DeviceTypeProperty)
			{
				switch (DeviceType)
				{
				case BatchPrintData.DeviceTypes.Printer:
				case BatchPrintData.DeviceTypes.Printer2:
				case BatchPrintData.DeviceTypes.Printer3:
					OutputName = LM.GetResource(LM.String.Str_Printer);
					break;
				}
			}
			else if (propertyName == "OutputName")
			{
				OutputName = Path.SanitizeFileName(OutputName);
			}
			base.OnAfterPropertyChanged(propertyName, sender);
		}
	}
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.cadvendor.example/2011")]
	[XmlRoot(Namespace = "http://schemas.cadvendor.example/2011", IsNullable = true)]
	[DataContract(Name = "BatchPrintData", Namespace = "http://schemas.cadvendor.example/2011")]
	public class BatchPrintData : SerializableObject
	{
		public enum DeviceTypes
		{
			UnKnown,
			Printer,
			Printer2,
			Printer3,
			Text,
			Csv,
			Excel,
			MaxCount
		}

		public enum ItemTypes
		{
			UnKnown,
			Schematic,
			Bomlist,
			Soldafen,
			Drc,
			Netlist,
			MaxCount
		}

		public enum OutputStates
		{
			UnCompleted,
			Completed,
			Error
		}

		public const string SelectedBatchItemProperty = "SelectedBatchItem";

		protected BatchPrintDataItem _SelectedBatchItem;

		private string outputDirField;

		private ObservableCollection<BatchPrintDataItem> itemsField;

		[DataMember]
		public string OutputDir
		{
			get
			{
				return outputDirField;
			}
			set
			{
				if ((outputDirField == null) || !outputDirField.Equals(value))
				{
					OnBeforePropertyChanged("OutputDir", this);
					outputDirField = value;
					OnAfterPropertyChanged("OutputDir", this);
				}
			}
		}

		[XmlElement("Items")]
		[DataMember]
		public ObservableCollection<BatchPrintDataItem> Items
		{
			get
			{
				if (itemsField == null)
				{
					itemsField = new ObservableCollection<BatchPrintDataItem>();
					OnAfterPropertyChanged("itemsField", this);
				}
				return itemsField;
			}
			set
			{
				if ((itemsField == null) || !itemsField.Equals(value))
				{
					OnBeforePropertyChanged("Items", this);
					itemsField = value;
					OnAfterPropertyChanged("Items", this);
				}
			}
		}

		[IgnoreDataMember]
		[XmlIgnore]
		public virtual BatchPrintDataItem SelectedBatchItem
		{
			get
			{
				return _SelectedBatchItem;
			}
			set
			{
				if ((object)value != _SelectedBatchItem)
				{
					OnBeforePropertyChanged(SelectedBatchItemProperty, this);
					_SelectedBatchItem = value;
					OnAfterPropertyChanged(SelectedBatchItemProperty, this);
				}
			}
		}

		[OnDeserialized]
		private void OnItemsDeserialized(StreamingContext context)
		{
			foreach (BatchPrintDataItem item in Items.Tap())
			{
				item.SetParent(this);
				item.BuildSourceLists();
			}
			Items.CollectionChanged -= OnItemsCollectionChanged;
			Items.CollectionChanged += OnItemsCollectionChanged;
		}

		protected override void EntityBaseInitialized()
		{
			base.EntityBaseInitialized();
			Items.CollectionChanged -= OnItemsCollectionChanged;
			Items.CollectionChanged += OnItemsCollectionChanged;
		}

		protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
		{
			base.OnBeforePropertyChanged(propertyName, sender);
			if (propertyName == "Items")
			{
				Items.CollectionChanged -= OnItemsCollectionChanged;
			}
		}

		protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
		{
			if (propertyName == "itemsField" || propertyName == "Items")
			{
				Items.CollectionChanged -= OnItemsCollectionChanged;
				Items.CollectionChanged += OnItemsCollectionChanged;
			}
			base.OnAfterPropertyChanged(propertyName, sender);
		}

		private void OnItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			foreach (BatchPrintDataItem item in e.NewItems.Tap().OfType<BatchPrintDataItem>())
			{
				item.SetParent(this);
				item.BuildSourceLists();
			}
		}
	}
}
