/*
 * Maps OnlineDRCType to bool? through the base class, comparing ToString text. ON reads as true
 * and Disable as false, and OFF is written back for null.
 */
using Renrano.Type;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// bool?とデザインを変換する
    /// </summary>
    [ValueConversion(typeof(OnlineDRCType), typeof(bool?))]
    public class OnlineDRCTypeToBool3Converter : ObjectToBool3Converter
    {
        public OnlineDRCTypeToBool3Converter()
            : base(OnlineDRCType.ON, OnlineDRCType.Disable, OnlineDRCType.OFF)
        { }
    }
}
