using Renrano.Utility.Converter;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// ToBool as the dialogs call it on a check box's IsChecked (bool?): hands on to ConvertHelper.ToBool (null counts as false).
    /// </summary>
    public static class NullableBoolToBool_
    {
        public static bool ToBool(this bool? value) => ConvertHelper.ToBool(value);
    }
}
