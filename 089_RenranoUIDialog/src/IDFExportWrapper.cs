/*
 * Builds an IDF 3.0 parameter set from the values a caller supplies through
 * IGetableIDFExportParameter, then runs an IDFExporter over the given board data. It returns the
 * exporter's success flag, output path and error message unchanged.
 */
using Renrano.Command.MainFrame.IDF;
using Renrano.Data.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    public class IDFExportWrapper : IExpotableIDF
    {

        public (bool result, string out_file_path, string out_err_message) Execute(IPCBDataCore pcb, IGetableIDFExportParameter parameter, string export_path)
        {
            IDFExporter exporter;
            {
                // The version is fixed at IDF 3.0 whatever the parameter object holds. Units and
                // digit count go through setter methods, while the remaining options are copied
                // one field at a time.
                IDFParameter idf_parameter = new IDFParameter
                {
                    Version = IDFVersionType.IDF_30
                };
                idf_parameter.SetUnits(parameter.UnitType);
                idf_parameter.SetNumberOfDigits(parameter.OutputDigit);
                idf_parameter.Attribute01 = parameter.Attribute01;
                idf_parameter.Attribute02 = parameter.Attribute02;
                idf_parameter.BoardExtension = parameter.BoardExtension;
                idf_parameter.LibExtension = parameter.LibExtension;
                idf_parameter.BoardHeight = parameter.BoardHeight;
                idf_parameter.UseArcObjects = parameter.UseArcObjects;
                idf_parameter.PostMirror = parameter.PostMirror;
                exporter = new IDFExporter(pcb, idf_parameter);
            }
            return exporter.Execute(export_path);
        }
    }
}
