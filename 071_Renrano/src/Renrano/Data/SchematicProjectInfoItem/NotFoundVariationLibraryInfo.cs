/*
 * Stands in for a variation library whose library could not be found. It is built with a null
 * Library and holds an alternate QID plus its own attribute dictionary. Every virtual member of
 * the base is overridden, and IBomGroupingItem is implemented again, so these calls answer from
 * fixed values or the dictionary instead of the null library. The item is always treated as
 * exported and output to the BOM, and never as CCM2.
 */
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Type;
using static System.LM;
using System.Collections.Generic;
using System;

namespace Renrano.Data.SchematicProjectInfoItem
{
	public class NotFoundVariationLibraryInfo : VariationLibraryInfo, IBomGroupingItem
	{
		private QID.QID _alternate_qid;
		private Dictionary<string, string> _attributes;
		
		public NotFoundVariationLibraryInfo(QID.QID alternate_qid) : base(null)
		{
			_alternate_qid = alternate_qid;
			_attributes = new Dictionary<string, string>();
		}

		public override QID.QID GetQid()
		{
			return _alternate_qid;
		}

		public override bool IsExportBom()
		{
			return true;
		}

		public override bool IsOutputBom()
		{
			return true;
		}

		public override bool IsCcm2()
		{
			return false;
		}

		public override string GetBomAttribute(string attribute, IDictionary<string, string> link_cache)
		{
			// PartsName yields the not-found message and path-like attributes yield empty. Any
			// other name is looked up in the dictionary under its view name, the same key
			// SetAttribute writes. link_cache is ignored here.
			var def_attr = attribute.ToDefinitionedAttribute();
			switch (def_attr?.ToBitType())
			{
				case DefinitionedAttribute.BitType.PartsName:
					return Renrano_.Message(System.LM.String.Str_NotFoundAndName, string.Empty);
				case DefinitionedAttribute.BitType.GenericHref:
				case DefinitionedAttribute.BitType.FilePath:
				case DefinitionedAttribute.BitType.BomGroupName:
				case DefinitionedAttribute.BitType.DeviceSheetPath:
					return string.Empty;
				case DefinitionedAttribute.BitType.IsOnlyExportBase:
					return true.ToString();
			}

			string view_name = DefinitionedAttribute.ToViewName(attribute);
			// When At gives null, the result is an empty string rather than null.
			return _attributes.At(view_name) ?? string.Empty;
		}

		public override void SetAttribute(string attribute, string value)
		{
			string view_name = DefinitionedAttribute.ToViewName(attribute);
			_attributes[view_name] = value;
		}

		/// <summary>
		/// No library exists, so grouping sees a null Library.
		/// </summary>
		Interface.ILibrary IBomGroupingItem.Library => null;

		string IBomGroupingItem.LibReference => _attributes.At(DefinitionedAttribute.Reference.ToString()) ?? string.Empty;

		/// <summary>
		/// Negation of IsExportBom, which here is always true.
		/// </summary>
		bool IBomGroupingItem.IsNoMount => !IsExportBom();

		string IBomGroupingItem.GetAttributeValue(string attribute_name, Dictionary<string, string> link_cache)
		{
			return GetBomAttribute(attribute_name, link_cache);
		}
	}
}
