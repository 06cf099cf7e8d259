using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;

namespace Renrano.Data
{
	// --- System.SerializableAttribute
	[Serializable]
	// --- System.CodeDom.Compiler.GeneratedCodeAttribute
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	// --- System.ComponentModel.DesignerCategoryAttribute
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	// --- XmlType
	[XmlType(Namespace = "http://schemas.vendor.example/2011")]
	// --- XmlRoot
	[XmlRoot(Namespace = "http://schemas.vendor.example/2011", IsNullable = true)]
	// --- System.Runtime.Serialization.DataContractAttribute
	[DataContract(Name = "BomSetting", Namespace = "http://schemas.vendor.example/2011")]
	public class BomSetting : Entity, IEnvironmentableObject
	{
		private RaiseEventList<BomSettingAttributeHeader> attributeHeaderField;

		private bool isViewNoneBomExportLibraryField;

		private bool isCountNoMountPartsField;

		private bool isGroupingSameAttributeField;

		private bool isGroupingViewFormatListingField;

		private string exportPathField;

		private string variationNameField;

		#region Convert
		/// <summary>
		/// ParnelFileIdentifierからの変換
		/// </summary>
		public void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type)
		{
			ModelConverter.Convert(from_ver, type, this);
		}

		/// <summary>
		/// PCBFileIdentifierからの変換
		/// </summary>
		public void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type)
		{
			ModelConverter.Convert(from_ver, type, this);
		}

		/// <summary>
		/// ProjectEnvironmentからの変換
		/// </summary>
		public void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver, EditType type)
		{
			ModelConverter.Convert(from_ver, type, this);
		}

		void IEnvironmentableObject.AfterReadEnvironment(string model, object root)
		{
			ModelConverter.SyncHeaders((root is ProjectEnvironment), this);
		}
		#endregion Convert

		/// <summary>
		/// 設定を複製
		/// </summary>
		/// <returns>複製された設定</returns>
		public BomSetting Clone()
		{
			return this.Clone<BomSetting>() ?? new BomSetting();
		}

		/// <summary>
		/// デフォルトの設定を代入
		/// </summary>
		public void SetDefaultSetting(bool schematic = false)
		{
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Item.ViewName, IsVisible = true });
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Quantity.ToString(), IsVisible = true, ColumnLength = 40 });
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Reference.ToString(), IsVisible = true });
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Value.ToString(), IsVisible = true });
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.ExportBom.ToString(), IsVisible = true, ColumnLength = 66 });
			AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.OutputBom.ToString(), IsVisible = true, ColumnLength = 66 });
			IsViewNoneBomExportLibrary = true;
			IsCountNoMountParts = false;
			IsGroupingSameAttribute = true;
			IsGroupingViewFormatListing = true;
		}

		public static string[] GetRequiredAttributeNames(bool schematic)
		{
			return new string[]
			{
				DefinitionedAttribute.Quantity.ToString(),
				DefinitionedAttribute.Reference.ToString()
			};
		}

		public static string GetDigikeyAttributePrefix(string value = null)
		{
			return "Digi-Key." + value;
		}

		/// <summary>
		/// 並び替えに使う属性名を取得
		/// </summary>
		public string GetSortedAttribute()
		{
			var result = string.Empty;
			var e = AttributeHeader.At(0);
			var s = AttributeHeader.At(1);

			if (e != null)
			{
				if (e.AttributeName == DefinitionedAttribute.Quantity.ToString())
				{
					if (s != null)
					{
						result = s.AttributeName;
					}
				}
				else
				{
					result = e.AttributeName;
				}
			}

			foreach (var item in AttributeHeader)
			{
				if (item.AttributeName == DefinitionedAttribute.Reference.ToString())
				{
					result = item.AttributeName;
					break;
				}
			}

			return result;
		}

		[XmlElement("AttributeHeader")]
		[System.Runtime.Serialization.DataMember()]
		public RaiseEventList<BomSettingAttributeHeader> AttributeHeader
		{
			get
			{
				if ((this.attributeHeaderField == null))
				{
					this.attributeHeaderField = new RaiseEventList<BomSettingAttributeHeader>();
					this.OnAfterPropertyChanged("attributeHeaderField", this);
				}
				return this.attributeHeaderField;
			}
			set
			{
				if ((this.attributeHeaderField == null)
							|| (this.attributeHeaderField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("AttributeHeader", this);
					this.attributeHeaderField = value;
					this.OnAfterPropertyChanged("AttributeHeader", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool IsViewNoneBomExportLibrary
		{
			get
			{
				return this.isViewNoneBomExportLibraryField;
			}
			set
			{
				if ((this.isViewNoneBomExportLibraryField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsViewNoneBomExportLibrary", this);
					this.isViewNoneBomExportLibraryField = value;
					this.OnAfterPropertyChanged("IsViewNoneBomExportLibrary", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool IsCountNoMountParts
		{
			get
			{
				return this.isCountNoMountPartsField;
			}
			set
			{
				if ((this.isCountNoMountPartsField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsCountNoMountParts", this);
					this.isCountNoMountPartsField = value;
					this.OnAfterPropertyChanged("IsCountNoMountParts", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool IsGroupingSameAttribute
		{
			get
			{
				return this.isGroupingSameAttributeField;
			}
			set
			{
				if ((this.isGroupingSameAttributeField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsGroupingSameAttribute", this);
					this.isGroupingSameAttributeField = value;
					this.OnAfterPropertyChanged("IsGroupingSameAttribute", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public bool IsGroupingViewFormatListing
		{
			get
			{
				return this.isGroupingViewFormatListingField;
			}
			set
			{
				if ((this.isGroupingViewFormatListingField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("IsGroupingViewFormatListing", this);
					this.isGroupingViewFormatListingField = value;
					this.OnAfterPropertyChanged("IsGroupingViewFormatListing", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public string ExportPath
		{
			get
			{
				return this.exportPathField;
			}
			set
			{
				if ((this.exportPathField == null)
							|| (this.exportPathField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("ExportPath", this);
					this.exportPathField = value;
					this.OnAfterPropertyChanged("ExportPath", this);
				}
			}
		}

		[System.Runtime.Serialization.DataMember()]
		public string VariationName
		{
			get
			{
				return this.variationNameField;
			}
			set
			{
				if ((this.variationNameField == null)
							|| (this.variationNameField.Equals(value) != true))
				{
					this.OnBeforePropertyChanged("VariationName", this);
					this.variationNameField = value;
					this.OnAfterPropertyChanged("VariationName", this);
				}
			}
		}

		[OnDeserialized]
		private void OnDeserialized(StreamingContext context)
		{
			SplitMaxHeightHeader();
		}

		private void SplitMaxHeightHeader()
		{
			var headers = AttributeHeader.Where(a => a.AttributeName == DefinitionedAttribute.ComponentMaxHeight.ToString()).ToArray();
			if (!headers.Any())
			{
				return;
			}
			var item = headers.FirstOrDefault();
			var index = AttributeHeader.IndexOf(item);
			AttributeHeader.Insert(index, new BomSettingAttributeHeader()
			{
				AttributeName = DefinitionedAttribute.MaxHeightTop.ToString(),
				ColumnLength = item.ColumnLength,
				IsVisible = item.IsVisible
			});
			AttributeHeader.Insert(index + 1, new BomSettingAttributeHeader()
			{
				AttributeName = DefinitionedAttribute.MaxHeightBottom.ToString(),
				ColumnLength = item.ColumnLength,
				IsVisible = item.IsVisible
			});
			AttributeHeader.Remove(item);
		}

		private static class ModelConverter
		{
			public static void Convert(Web.ProjectNode.PanelFileIdentifier_Model from_ver, EditType type, BomSetting target)
			{
				if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value3, from_ver))
				{
					var collection = new RaiseEventList<BomSettingAttributeHeader>();
					foreach (var item in target.AttributeHeader.ToArray())
					{
						if (item.AttributeName == "PartName")
						{
							item.AttributeName = DefinitionedAttribute.ComponentFileName.ToString();
						}
						collection.Add(item);
					}
					target.AttributeHeader.Clear();
					foreach (var item in collection)
					{
						target.AttributeHeader.Add(item);
					}
					SyncHeaders(false, target, true);
				}
				if (Web.ProjectNode.Models_PanelFileIdentifier.IsConvertModel(Web.ProjectNode.PanelFileIdentifier_Model.Value12, from_ver))
				{
					var v3 = target.AttributeHeader.Where(a => a.AttributeName == DefinitionedAttribute.ComponentSide.ViewName).ToArray();
					if (v3.Any())
					{
						var v4 = v3.FirstOrDefault();
						v4.AttributeName = DefinitionedAttribute.PlacementSide.ToString();
					}
				}
			}

			public static void Convert(Web.ProjectNode.PCBFileIdentifier_Model from_ver, EditType type, BomSetting target)
			{
				if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value4, from_ver))
				{
					var collection = new RaiseEventList<BomSettingAttributeHeader>();
					foreach (var item in target.AttributeHeader.ToArray())
					{
						if (item.AttributeName == "PartName")
						{
							item.AttributeName = DefinitionedAttribute.ComponentFileName.ToString();
						}
						collection.Add(item);
					}
					target.AttributeHeader.Clear();
					foreach (var item in collection)
					{
						target.AttributeHeader.Add(item);
					}
				}
				if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value14, from_ver))
				{
					SyncHeaders(false, target, true);
				}
				if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value18, from_ver))
				{
					var collection = new RaiseEventList<BomSettingAttributeHeader>();
					foreach (var item in target.AttributeHeader.ToArray())
					{
						collection.Add(item);
					}

					target.AttributeHeader.Clear();
					target.AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Item.ViewName, IsVisible = true });

					foreach (var item in collection)
					{
						target.AttributeHeader.Add(item);
					}
				}
				if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value26, from_ver))
				{
					var v3 = target.AttributeHeader.Where(a => a.AttributeName == DefinitionedAttribute.ComponentHeight.ViewName).ToArray();
					if (v3.Any())
					{
						var v4 = v3.FirstOrDefault();
						v4.AttributeName = DefinitionedAttribute.ComponentMaxHeight.ToString();
					}
				}
				if (Web.ProjectNode.Models_PCBFileIdentifier.IsConvertModel(Web.ProjectNode.PCBFileIdentifier_Model.Value30, from_ver))
				{
					var v3 = target.AttributeHeader.Where(a => a.AttributeName == DefinitionedAttribute.ComponentSide.ViewName).ToArray();
					if (v3.Any())
					{
						var v4 = v3.FirstOrDefault();
						v4.AttributeName = DefinitionedAttribute.PlacementSide.ToString();
					}
				}
			}

			public static void Convert(Web.ProjectNode.ProjectEnvironment_Model from_ver, EditType type, BomSetting target)
			{
				if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value3, from_ver))
				{
					var collection = new RaiseEventList<BomSettingAttributeHeader>();
					foreach (var item in target.AttributeHeader.ToArray())
					{
						if (item.AttributeName == "PartName")
						{
							item.AttributeName = DefinitionedAttribute.ComponentFileName.ToString();
						}
						collection.Add(item);
					}
					target.AttributeHeader.Clear();
					foreach (var item in collection)
					{
						target.AttributeHeader.Add(item);
					}
				}
				if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value8, from_ver))
				{
					SyncHeaders(true, target, true);
				}
				if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value9, from_ver))
				{
					var collection = new RaiseEventList<BomSettingAttributeHeader>();
					foreach (var item in target.AttributeHeader.ToArray())
					{
						collection.Add(item);
					}

					target.AttributeHeader.Clear();
					target.AttributeHeader.Add(new BomSettingAttributeHeader() { AttributeName = DefinitionedAttribute.Item.ViewName, IsVisible = true });

					foreach (var item in collection)
					{
						target.AttributeHeader.Add(item);
					}
				}
				if (Web.ProjectNode.Models_ProjectEnvironment.IsConvertModel(Web.ProjectNode.ProjectEnvironment_Model.Value10, from_ver))
				{
					var v3 = target.AttributeHeader.Where(a => a.AttributeName == DefinitionedAttribute.ComponentHeight.ViewName).ToArray();
					if (v3.Any())
					{
						var v4 = v3.FirstOrDefault();
						v4.AttributeName = DefinitionedAttribute.ComponentMaxHeight.ToString();
					}
				}
			}

			public static void SyncHeaders(bool schematic, BomSetting target, bool force = false)
			{
				var v1 = new HashSet<string>(GetRequiredAttributeNames(schematic));
				var v2 = new HashSet<string>(GetRequiredAttributeNames(!schematic).Except(v1));
				var v3 = new HashSet<string>(target.AttributeHeader.Select(a => a.AttributeName));

				if (force || !v3.IsSupersetOf(v1))
				{
					var v4 = new BomSetting();
					v4.SetDefaultSetting(schematic);
					var v5 = v4.AttributeHeader.Select(a => a.AttributeName).ToArray();
					var old = new List<BomSettingAttributeHeader>(target.AttributeHeader);
					target.AttributeHeader.Clear();

					foreach (var item in v4.AttributeHeader)
					{
						if (!v1.Contains(item.AttributeName))
						{
							continue;
						}
						target.AttributeHeader.Add(item);
					}

					foreach (var item in old.AsEnumerable())
					{
						var v = item.AttributeName ?? "";
						if (v1.Contains(v))
						{
							continue;
						}
						if (!v5.Contains(v))
						{
							item.IsVisible = true;
						}
						target.AttributeHeader.Add(item);
					}
				}

				for (int i = target.AttributeHeader.Count - 1; 0 <= i; --i)
				{
					var v = target.AttributeHeader[i].AttributeName;
					var attribute = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(v);
					var remove = false;
					if (attribute != null)
					{
						remove |= attribute.IsNotUsed;
						remove |= (schematic && attribute.IsNotUsedInSch);
						remove |= (!schematic && attribute.IsNotUsedInPCB);
					}
					remove |= v.StartsWith(GetDigikeyAttributePrefix());
					remove |= v2.Contains(v);
					if (remove) { target.AttributeHeader.RemoveAt(i); }
				}
			}
		}
	}
}
