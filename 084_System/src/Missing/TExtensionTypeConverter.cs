using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Globalization;

namespace Renrano.Resources.WpfUtility
{
	/// <summary>
	/// TExtensionを XAML に書き出すための TypeConverter
	/// Turns a TExtension into the constructor call TExtension(Key), so that a serializer writes
	/// {T Key} back.
	/// </summary>
	public class TExtensionTypeConverter : TypeConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(InstanceDescriptor) || base.CanConvertTo(context, destinationType);
		}

		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			var extension = value as TExtension;
			if (destinationType == typeof(InstanceDescriptor) && extension != null)
			{
				return new InstanceDescriptor(typeof(TExtension).GetConstructor(new[] { typeof(string) }), new object[] { extension.Key });
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
