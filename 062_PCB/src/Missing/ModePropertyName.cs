namespace Renrano.Command.PCB
{
    /// <summary>
    /// The property names that PCBCommandManager.SetPropertyValueOfMode and GetPropertyValueOfMode take for the options of
    /// the running mode: the rows of the main frame's PCB mode property panel (095, named after their controls) and the
    /// option names of the batch trimming and repeated copy dialogs (089).
    /// </summary>
    public static class ModePropertyName
    {
        public const string DeleteType = "editDeleteModeTypeComboBox";
        public const string Origin = "editCopyOriginTypeComboBox";
        public const string SelectMode = "editSelectModeComboBox";
        public const string SelectTargetType = "SelectTrimmingTargetType";
        public const string State = "CopyObjectRepeatedlyMode";
        public const string MultiSelect = "SelectModeModeType";
        public const string Click = "ClickCoordinates";
    }
}
