/*
 * Holds the selections for a netlist option and converts between them and the NetListOption model.
 * InitSelected loads a model into the selections, and ToModel builds a model back from them. The
 * NETCHANGER CAD type is stored in the model as a single string that combines the type and a
 * format, and it is split again when loaded. Encodings are shown by name and stored as code pages.
 * The lists of CAD types, formats and part and value attribute names are built in the constructor,
 * after the initial selections are loaded.
 */
using Renrano.Data;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Renrano.UI.Dialog
{
	internal class NetListOptionViewModel : NetListFormatViewModel
	{
		private string selectedCadType;

		private string selectedEncodingType;

		private string[] cadTypes;

		private string[] encodingTypes;

		public string[] CadTypes
		{
			get
			{
				return cadTypes;
			}
			private set
			{
				cadTypes = value;
			}
		}

		public int EncodingCodePage
		{
			get
			{
				return EncodingTypeToCodePage(SelectedEncodingType);
			}
		}

		public string[] EncodingTypes
		{
			get
			{
				return encodingTypes;
			}
			private set
			{
				encodingTypes = value;
			}
		}

		public string OutCadType
		{
			get
			{
				if (SelectedCadType != Renrano.Type.CadType.NETCHANGER.ToString())
				{
					return SelectedCadType;
				}
				// For NETCHANGER the output joins the type, a StringTable separator and the
				// selected format; every other type is returned unchanged.
				return SelectedCadType + StringTable.GetString(16487) + SelectedFormat;
			}
		}

		public string SelectedCadType
		{
			get
			{
				return selectedCadType;
			}
			set
			{
				// A format is filled in only when the value actually changes to NETCHANGER and no
				// format is chosen yet; the first entry of Formats is used, or null if no list
				// exists.
				if (SetProperty(ref selectedCadType, value, StringTable.GetString(16485)) && SelectedFormat == null && value == Renrano.Type.CadType.NETCHANGER.ToString())
				{
					string[] formats = Formats;
					SelectedFormat = ((formats != null) ? System.Linq.Enumerable.FirstOrDefault(formats) : null);
				}
			}
		}

		public string SelectedEncodingType
		{
			get
			{
				return selectedEncodingType;
			}
			set
			{
				SetProperty(ref selectedEncodingType, value, StringTable.GetString(16501));
			}
		}

		/// <summary>
		/// Example: 932 returns Shift_JIS, 65001 returns UTF8 and 20127 returns ASCII. Any other
		/// code page throws an ArgumentException.
		/// </summary>
		public static string CodePageToEncodingType(int code_page)
		{
			switch (code_page)
			{
			default:
				if (code_page == 65001)
				{
					return Renrano.Type.EncodeType.UTF8.ToString();
				}
				if (code_page == 20127)
				{
					return Renrano.Type.EncodeType.ASCII.ToString();
				}
				break;
			case 932:
				return Renrano.Type.EncodeType.Shift_JIS.ToString();
			}
			throw new ArgumentException(StringTable.GetString(16542));
		}

		/// <summary>
		/// This is the inverse of CodePageToEncodingType; a name outside the three known ones,
		/// including null, throws.
		/// </summary>
		public static int EncodingTypeToCodePage(string encode_type)
		{
			if (encode_type == Renrano.Type.EncodeType.UTF8.ToString())
			{
				return 65001;
			}
			if (encode_type == Renrano.Type.EncodeType.Shift_JIS.ToString())
			{
				return 932;
			}
			if (encode_type == Renrano.Type.EncodeType.ASCII.ToString())
			{
				return 20127;
			}
			throw new ArgumentException(StringTable.GetString(16532));
		}

		public void InitSelected(NetListOption net_list_option)
		{
			// Everything is cleared first so that a format left over from an earlier NETCHANGER
			// option does not remain when the new CAD type is another type.
			SelectedCadType = null;
			SelectedFormat = null;
			SelectedPartName = null;
			SelectedValueName = null;
			SelectedEncodingType = null;
			SelectedEncodingType = CodePageToEncodingType(net_list_option.EncodingCodePage);
			// For NETCHANGER the text before the first '.' becomes the CAD type and the text after
			// it becomes the format.
			if (net_list_option.CadType.StartsWith(Renrano.Type.CadType.NETCHANGER.ToString()))
			{
				string[] array = net_list_option.CadType.Split('.');
				SelectedCadType = array[0];
				SelectedFormat = array[1];
			}
			else
			{
				SelectedCadType = net_list_option.CadType;
			}
			SelectedPartName = net_list_option.PartName;
			SelectedValueName = net_list_option.ValueName;
		}

		public NetListOption ToModel()
		{
			return new NetListOption
			{
				CadType = OutCadType,
				PartName = SelectedPartName,
				ValueName = SelectedValueName,
				EncodingCodePage = EncodingCodePage
			};
		}

		public NetListOptionViewModel(NetListOption net_list_option, IEnumerable<string> attributes)
			: base(attributes)
		{
			// This runs before the arrays are built, so Formats may still be unset when
			// SelectedCadType's setter runs; the format read from the model then overwrites any
			// default.
			InitSelected(net_list_option);
			_init_arrays(attributes);
		}

		private void _init_arrays(IEnumerable<string> attributes)
		{
			_init_parts_names(attributes);
			_init_formats();
			EncodingTypes = new string[3]
			{
				Renrano.Type.EncodeType.UTF8.ToString(),
				Renrano.Type.EncodeType.Shift_JIS.ToString(),
				Renrano.Type.EncodeType.ASCII.ToString()
			};
		}

		private void _init_formats()
		{
            // NETCHANGER is offered as a CAD type only when a cached format list exists; otherwise
            // only the four other types are listed.
            if (Netlist.GetNetChangerFormatListCache() != null)
            {
                Formats = Netlist.GetNetChangerFormatListCache().ToArray();
                CadTypes = new string[5]
                {
                Renrano.Type.CadType.CR5000.ToString(),
                Renrano.Type.CadType.Telesis.ToString(),
                Renrano.Type.CadType.Pads.ToString(),
                Renrano.Type.CadType.Eagle.ToString(),
                Renrano.Type.CadType.NETCHANGER.ToString()
                };
            }
            else
            {
                CadTypes = new string[4]
                {
                Renrano.Type.CadType.CR5000.ToString(),
                Renrano.Type.CadType.Pads.ToString(),
                Renrano.Type.CadType.Eagle.ToString(),
                Renrano.Type.CadType.Telesis.ToString()
                };
            }
		}

		private void _init_parts_names(IEnumerable<string> attributes)
		{
			List<string> list = new List<string>();
			List<string> list2 = new List<string>();
			foreach (string item in attributes)
			{
				// A known attribute is listed as a part name if it is flagged as a part name,
				// otherwise as a value if it is flagged as a value, and otherwise it is dropped.
				// Unknown attributes go into both lists.
				if (Renrano.Type.DefinitionedAttribute.Dictionary.ContainsKey(item))
				{
					if (Renrano.Type.DefinitionedAttribute.Dictionary[item].IsNetListPartName)
					{
						list.Add(item);
						continue;
					}
					if (!Renrano.Type.DefinitionedAttribute.Dictionary[item].IsNetListValue)
					{
						continue;
					}
					list2.Add(item);
					continue;
				}
				list.Add(item);
				list2.Add(item);
			}
			ValueNames = list2.ToArray();
			PartNames = list.ToArray();
		}
	}
}
