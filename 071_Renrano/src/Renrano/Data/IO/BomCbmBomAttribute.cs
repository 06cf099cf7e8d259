/*
 * Builds the attribute row of a CBM BOM upload from a project. The constructor takes each
 * attribute the BOM format lists, looks up the matching project attribute and stores its string
 * value as an UploadBomAttribute. Callers can then read the entries, overwrite a value by name,
 * and call Create to render the header and the quoted value row. The list is filled once in the
 * constructor and shared by every other method.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Utility.Extension;
using Renrano.Soap.CBM;

namespace Renrano.Data.IO
{
	public class BomCbmBomAttribute
	{
		private Data.Project _project;
		private List<UploadBomAttribute> _upload_bom_attributes;

		public BomCbmBomAttribute(Data.Project project, IEnumerable<CbmBomFormat.BomAttributeInfo> bom_attributes, CbmBomAssignSetting setting)
		{
			_project = project;
			SetBomAttribute(bom_attributes, setting);
		}

		public IEnumerable<CbmSettingBomAttribute> GetSettingAttributes() => _upload_bom_attributes.Select(a => new CbmSettingBomAttribute(a.Name, a.Value));

		private void SetBomAttribute(IEnumerable<CbmBomFormat.BomAttributeInfo> bom_attributes, CbmBomAssignSetting setting)
		{
			// The list is created before the null check, so a project with no attributes
			// environment gives an empty list rather than a null one, and Create then returns just
			// the header.
			_upload_bom_attributes = new List<UploadBomAttribute>();

			var pae = _project?.ProjectAttributesEnvironment;
			if (pae == null)
				return;

			var dic = setting.BomAttributes.GroupBy(a => a.Name).ToDictionary(a => a.Key, a => a.Last());

			foreach (var attr in bom_attributes)
			{
				var value = string.Empty;
				var project_attr = pae.GetProjectAttribute(ToProjectAttributeKey(attr.Key));
				if (project_attr != null)
					value = project_attr.Value.GetValue() as string ?? string.Empty;
				_upload_bom_attributes.Add(new UploadBomAttribute(attr.Name, attr.Required, value));
			}
		}

		/// <summary>
		/// Keys other than manufacturer, part number and item code map to the invalid project key.
		/// </summary>
		private ProjectAttribute.ProjectAttributeKey ToProjectAttributeKey(CbmBomFormat.BomAttributeKey key)
		{
			switch (key)
			{
				case CbmBomFormat.BomAttributeKey.BomAttributeKeyManufacture:
					return ProjectAttribute.ProjectAttributeKey.ProjectAttributeCbm2ManufactureName;
				case CbmBomFormat.BomAttributeKey.BomAttributeKeyPartNumber:
					return ProjectAttribute.ProjectAttributeKey.ProjectAttributeCbm2PartNumber;
				case CbmBomFormat.BomAttributeKey.BomAttributeKeyItemCode:
					return ProjectAttribute.ProjectAttributeKey.ProjectAttributeCbm2ItemCode;
			}

			return ProjectAttribute.ProjectAttributeKey.ProjectAttributeInvalid;
		}

		public IEnumerable<UploadBomAttribute> GetUploadBomAttributes()
		{
			// Enumerates a copy of the list, so changes to the list during iteration do not break
			// the loop.
			foreach (var attr in _upload_bom_attributes.ToArray())
				yield return attr;
		}

		public UploadBomAttribute GetUploadBomAttribute(CbmBomFormat.BomAttributeKey key)
		{
			return _upload_bom_attributes.Where(a => a.Key == key).FirstOrDefault();
		}


		public void SetUploadBomAttributeValue(string name, string value)
		{
			// Matching is by exact, case-sensitive name. Only the first match is changed, and an
			// unknown name is ignored.
			var attr = _upload_bom_attributes.Where(a => a.Name.Equals(name)).FirstOrDefault();
			if (attr == null)
				return;
			attr.Value = value;
		}


		public string Create()
		{
			// Values are quoted and embedded quotes are doubled. Two values A and B give
			// "@original@", a line break, then "A","B".
			return "@original@\r\n" + string.Join(",", _upload_bom_attributes.Select(a => Surround(a)));
		}

		/// <summary>
		/// A null value becomes an empty pair of quotes, and He said "hi" becomes "He said ""hi""".
		/// </summary>
		private string Surround(string str) => "\"" + str?.Replace("\"", "\"\"") + "\"";
		private string Surround(UploadBomAttribute a) => Surround(a.Value);

		public class UploadBomAttribute : CbmBomFormat.BomAttributeInfo
		{
			public string Value;
			public UploadBomAttribute(string name, bool required, string value) : base(name, required)
			{
				Value = value;
			}

			public override string ToString()
			{
				return string.Format("Name={0}, Key={1}, Required={2}, Value={3}", Name, Key, Required, Value);
			}
		}
	}
}
