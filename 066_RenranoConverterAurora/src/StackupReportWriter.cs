/*
 * Writes an ASCII text report of the PCB stackup's conductive physical layers, giving each layer's
 * name, scaled thickness and material conductivity, and returns the path of the file written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Renrano.Data.PCB;

namespace Renrano.Converter.Aurora
{
    internal sealed class StackupReportWriter
    {
        IPCBDataCoreInfo coreInfo;

        public StackupReportWriter(IPCBDataCoreInfo info)
        {
            coreInfo = info;
        }

        public string WriteReport(string folder)
        {
            Encoding encoding = Encoding.ASCII;
            string filePath = string.Format(ExportStrings.bc(8486), folder, coreInfo.DoucmentName);
            // Passing false overwrites any existing file at this path instead of appending to it.
            using (var writer = new StreamWriter(filePath, false, encoding))
            {
                writer.WriteLine(ExportStrings.bc(8469));
                // Maps material name to conductivity; if two materials share a name, the later one
                // wins.
                var conductivities = new Dictionary<string, double>();
                foreach (var material in coreInfo.Environment.LayerSetting.ConductiveMaterials)
                {
                    conductivities[material.Name] = material.Conductivity;
                }
                foreach (var layer in coreInfo.Environment.LayerSetting.PhysicalLayers)
                {
                    // Only conductive layers are written; all other physical layers are skipped.
                    if (layer is ConductivePhysicalLayer)
                    {
                        // A layer whose material name has no entry in the map is written with
                        // conductivity 0.
                        writer.WriteLine(string.Format(ExportStrings.bc(8451), layer.SharedName, AuroraExporter.ToScaled(layer.SharedThickness), (conductivities.ContainsKey(layer.SharedMaterialName) ? conductivities[layer.SharedMaterialName] : 0)));
                    }
                }
                writer.WriteLine(ExportStrings.bc(8568));
            }
            return filePath;
        }
    }
}
