// The static export names the project export options read (SR.Export_PCB_NetList ...); their resource table is not in
// the first commit. Each name is an opaque key answered through LM.GetResource (decodes nothing, holds no text).
namespace Renrano.Resources
{
    internal static class StaticResourceLibrary
    {
        internal static string Export_PCB_NetList => System.LM.GetResource(nameof(Export_PCB_NetList));
        internal static string Export_PCB_ReverseNetList => System.LM.GetResource(nameof(Export_PCB_ReverseNetList));
        internal static string Export_PCB_TemplateBomList => System.LM.GetResource(nameof(Export_PCB_TemplateBomList));
        internal static string Export_SCH_NetList => System.LM.GetResource(nameof(Export_SCH_NetList));
        internal static string Export_SCH_TemplateBom => System.LM.GetResource(nameof(Export_SCH_TemplateBom));
    }
}
