/*
 * Resolves Key through System.LM.GetResource when XAML evaluates the extension; Type decides
 * whether the result is returned as an absolute Uri, a BitmapFrame or the plain string.
 */
using System.ComponentModel;
using System;
using System.Windows.Markup;
using System.Windows.Media.Imaging;

namespace Renrano.Resources.WpfUtility
{
	/// <summary>
	/// リソースから文字列等を取得する TExtensionクラス
	/// </summary>
	[TypeConverter(typeof(TExtensionTypeConverter))]
	[MarkupExtensionReturnType(typeof(string))]
	public class TExtension : MarkupExtension
	{
		[ConstructorArgument("key")]
		public string Key { get; set; }

		[ConstructorArgument("type")]
		public string Type { get; set; }

		public TExtension()
		{
		}

		public TExtension(string key)
		{
			this.Key = key;
		}

		public override object ProvideValue(IServiceProvider serviceProvider)
		{
			string s = Type;
			// A null or unrecognised Type falls to default and returns the string unchanged, while
			// "uri" or "image" with text that does not parse as a URI breaks out and yields null.
			switch (s)
			{
				case "System.Uri":
				case "Uri":
				case "uri":
					Uri r;
					if (Uri.TryCreate(System.LM.GetResource(Key), UriKind.Absolute, out r))
					{
						return r;
					}
					break;
				case "image":
					Uri src;
					if (Uri.TryCreate(System.LM.GetResource(Key), UriKind.RelativeOrAbsolute, out src))
					{
						return BitmapFrame.Create(src);
					}
					break;
				default:
					return System.LM.GetResource(Key);
			}
			return null;
		}

		public override string ToString()
		{
			return System.LM.GetResource(Key);
		}

	}
}
