namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets of the messages between PCBDimensionDialog and its view model (in no file): the dialog's listener switches on
    /// DialogMesssageTargetFactory, the view model sends HEnumString. OK and Cancel close the dialog, a changed layer
    /// refreshes the preview objects, changed settings fit the preview again.
    /// </summary>
    internal static class DialogMesssageTargetFactory
    {
        public const string OK = nameof(OK);
        public const string CANCEL = nameof(CANCEL);
        public const string PREVIEWFIT = nameof(PREVIEWFIT);
        public const string UPDATECURRENTLAYERINFO = nameof(UPDATECURRENTLAYERINFO);
    }

    internal static class HEnumString
    {
        public const string TargetMessageOkDimension = DialogMesssageTargetFactory.OK;
        public const string TargetMessageCancelDimension = DialogMesssageTargetFactory.CANCEL;
        public const string TargetMessageLayerChanged = DialogMesssageTargetFactory.UPDATECURRENTLAYERINFO;
        public const string TargetMessagePCBSettingChanged = DialogMesssageTargetFactory.PREVIEWFIT;
    }
}
