/*
 * Flag values for loading XML; kFilePath is zero, hence the default.
 */
namespace QUALENIX.CommonApplications.Xml2Visualize {

[System.Flags]
public enum OdTvVisualizeXmlFiler_LoadXmlOptions_Type {
  kFilePath = 0,
  kBuffer = 1
}

}
