/*
 * Maps CopperOutLineVisualType to bool? through the base class, comparing ToString text.
 * StaticOnly reads as true and AllVisible as false, and AllHide is written back for null.
 */
using Renrano.Type;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// bool?とデザインを変換する
    /// </summary>
    [ValueConversion(typeof(CopperOutLineVisualType), typeof(bool?))]
    public class CopperOutLineVisualTypeToBool3Converter : ObjectToBool3Converter
    {
        public CopperOutLineVisualTypeToBool3Converter()
            : base(CopperOutLineVisualType.StaticOnly, CopperOutLineVisualType.AllVisible, CopperOutLineVisualType.AllHide)
        { }
    }
}
