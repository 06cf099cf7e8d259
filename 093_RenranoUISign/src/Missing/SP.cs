namespace Renrano.UI.Sign
{
    /// <summary>
    /// Names of a licence's attributes (the licence the administrator makes, AdminSignMakeLicViewModel): the client
    /// and profile keys that the sign-in (Authentication.AuthSign) reads, and the product headers and date names
    /// whose "&lt;header&gt;&lt;name&gt;" keys License.Create reads (the headers are Strings.Cir_Product and
    /// Strings.Pcb_Product of Renrano.Data.Web.Resource).
    /// </summary>
    internal static class SP
    {
        public const string At_ClientID = "ID";
        public const string At_ClientSignature = "Profile.Signature";
        public const string At_ClientTeamCommercial = "Profile.TeamCommercial";
        public const string At_ClientStorageCommercial = "Profile.StorageCommercial";
        public const string At_ClientUseCloudStorage = "Profile.UseCloudStorage";
        public const string At_ClientVIP = "Profile.VIP";
        public const string At_ClientSch = Renrano.Data.Web.Resource.Strings.Cir_Product;
        public const string At_ClientPcb = Renrano.Data.Web.Resource.Strings.Pcb_Product;
        public const string At_ClientLicOrderAt = "OrderAt";
        public const string At_ClientLicLimitAt = "LimitAt";
        public const string At_ClientLicActiveStartAt = "ActiveStartAt";
        public const string At_ClientLicActiveEndAt = "ActiveEndAt";
    }

    /// <summary>Command parameters of the licence dialogs.</summary>
    internal static class SignConst
    {
        /// <summary>The Cancel button's parameter (the one MessageDialog.Result_Cancel names).</summary>
        public const string CommandName_Cancel = Renrano.Utility.Dialog.MessageDialog.Result_Cancel;
    }
}
