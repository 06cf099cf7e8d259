using Renrano.Utility.Const;

namespace Renrano.Data.Web.Resource
{
    /// <summary>
    /// Names the licence screens read with a licence (093's LicenseUpdateViewModel): the product prefixes of the
    /// licence attributes (an attribute "&lt;prefix&gt;ID" belongs to that product's licence, as "Profile.Signature"
    /// belongs to the profile) and the program that opens the screens from inside the design application.
    /// </summary>
    public static class Strings
    {
        /// <summary>Prefix of the PCB licence's attributes.</summary>
        public const string Pcb_Product = "Pcb.";

        /// <summary>Prefix of the schematic (circuit) licence's attributes.</summary>
        public const string Cir_Product = "Sch.";

        /// <summary>The design application's start program; run from it, the screens use no network.</summary>
        public const string AppInternalName = AppVerInfo.APP_EXE;
    }
}
