using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Renrano.Utility.Extension;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Web
{
	[Serializable]
	[GeneratedCode("xsd2code.run", "1.0.0.0")]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://schemas.zaldarel.com/2011/api")]
	[XmlRoot(Namespace = "http://schemas.zaldarel.com/2011/api", IsNullable = true)]
	[DataContract(Name = "DeviceBlock", Namespace = "http://schemas.zaldarel.com/2011/api")]
	public class DeviceBlock : EntityPartsBase
	{
		private static readonly ModelCollection<Model> models = new ModelCollection<Model>();

		public static ModelCollection<Model> Models
		{
			get
			{
				return models;
			}
		}

		public enum Model
		{
			_Bigin,
			Abc,
			Variant,
			ConvertTarget,
			Alternate,

			_Unknown,
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string iD1Field;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string name1Field;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int categoryIDField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string keyField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private ObservableCollection<LibraryAssign> librariesField;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private ObservableCollection<DeviceBlockAssign> deviceBlocksField;

		public DeviceBlock()
		{
		}

		[XmlElement("ID", Order = 0)]
		[DataMember]
		public virtual string ID1
		{
			get
			{
				return iD1Field;
			}
			set
			{
				if (iD1Field == null || !iD1Field.Equals(value))
				{
					OnBeforePropertyChanged(nameof(ID1), this);
					iD1Field = value;
					OnAfterPropertyChanged(nameof(ID1), this);
				}
			}
		}

		[XmlElement("Name", Order = 1)]
		[DataMember]
		public virtual string Name1
		{
			get
			{
				return name1Field;
			}
			set
			{
				if (name1Field == null || !name1Field.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Name1), this);
					name1Field = value;
					OnAfterPropertyChanged(nameof(Name1), this);
				}
			}
		}

		[XmlElement(Order = 2)]
		[DataMember]
		public virtual int CategoryID
		{
			get
			{
				return categoryIDField;
			}
			set
			{
				if (!categoryIDField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(CategoryID), this);
					categoryIDField = value;
					OnAfterPropertyChanged(nameof(CategoryID), this);
				}
			}
		}

		[XmlElement(Order = 3)]
		[DataMember]
		public virtual string Key
		{
			get
			{
				return keyField;
			}
			set
			{
				if (keyField == null || !keyField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Key), this);
					keyField = value;
					OnAfterPropertyChanged(nameof(Key), this);
				}
			}
		}

		[XmlElement("Libraries", Order = 4)]
		[DataMember]
		public virtual ObservableCollection<LibraryAssign> Libraries
		{
			get
			{
				if (librariesField == null)
				{
					librariesField = new ObservableCollection<LibraryAssign>();
					OnAfterPropertyChanged(nameof(librariesField), this);
				}
				return librariesField;
			}
			set
			{
				if (librariesField == null || !librariesField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(Libraries), this);
					librariesField = value;
					OnAfterPropertyChanged(nameof(Libraries), this);
				}
			}
		}

		[XmlElement("DeviceBlocks", Order = 5)]
		[DataMember]
		public virtual ObservableCollection<DeviceBlockAssign> DeviceBlocks
		{
			get
			{
				if (deviceBlocksField == null)
				{
					deviceBlocksField = new ObservableCollection<DeviceBlockAssign>();
					OnAfterPropertyChanged(nameof(deviceBlocksField), this);
				}
				return deviceBlocksField;
			}
			set
			{
				if (deviceBlocksField == null || !deviceBlocksField.Equals(value))
				{
					OnBeforePropertyChanged(nameof(DeviceBlocks), this);
					deviceBlocksField = value;
					OnAfterPropertyChanged(nameof(DeviceBlocks), this);
				}
			}
		}

        private void UpdateAttributeVisibility(Renrano.Data.ClonableEntity data, Model model)
        {
            if (Models.IsConvertModel(Model.ConvertTarget, model))
            {
                UpdateAttributeVisibility(data);
            }
        }

        private void UpdateAttributeVisibility(Renrano.Data.ClonableEntity data)
        {
            var phls = new Dictionary<string, ProjectHasLibrary>();

            var symbols = new List<Renrano.Data.Symbol>();
            foreach (var v in data.AnyEntities.Where(t => t is DataDictionary).Select(t => t as DataDictionary))
            {
                foreach(var symbol in v.Objects.Where(t => t is Renrano.Data.Symbol).Select(t => t as Renrano.Data.Symbol))
                {
                    symbols.Add(symbol);
                }
            }

            foreach(var entity in data.AnyEntities.Where(t => t is ProjectHasLibrary).Select(t => (ProjectHasLibrary)t))
            {
                phls[entity.Library.InstanceID] = entity;
            }

            foreach (var symbol in symbols.Where(t => !String_.IsEmpty(t.LibraryInstanceID)).Where(t => phls.ContainsKey(t.LibraryInstanceID)))
            {
                foreach(var att in phls[symbol.LibraryInstanceID].Library.Attributes)
                {
                    var text = symbol.GetInnerAttributeText(att.Name);
                    if(text != null)
                        text.Visible = att.Visible;
                }
            }
        }

		public override string ToString()
		{
			return base.ToString();
		}

		public override string[] KnownModels()
		{
			return Models.KnownModels();
		}

		public override object ConvrtBody(object body)
		{
			for (var data = body as Renrano.Data.ClonableEntity; data != null; data = body as Renrano.Data.ClonableEntity)
			{
				var convert_model = Models.Parse(_originModel);

				foreach (var sheet in data.AnyEntities.Where(t => t is DataDictionary).Select(t => t as DataDictionary))
				{
					foreach (var conbe in sheet.Objects)
					{
						conbe.Convert(convert_model);
					}
				}
				foreach (var library in data.AnyEntities.Where(t => t is ProjectHasLibrary).Select(t => (ProjectHasLibrary)t))
				{
					library.Library.Convert(convert_model);
				}

				UpdateAttributeVisibility(data, convert_model);

				break;
			}

			return body;
		}
	}
}
