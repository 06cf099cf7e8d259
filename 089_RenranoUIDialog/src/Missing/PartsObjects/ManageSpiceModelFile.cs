using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Spice;
using Renrano.Type;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The model rows of one SPICE device type (SpiceDevice's model list), read from the device type's model library
    /// files through the core's model file reader: text libraries give ASCII rows (model name, model line, file name),
    /// binary device tables give rows of their record fields.
    /// </summary>
    public class AnalyzeSpiceModelFile
    {
        private readonly List<ModelItem> _ascii_model_items = new List<ModelItem>();
        private readonly List<ModelItem> _binary_model_items = new List<ModelItem>();

        public AnalyzeSpiceModelFile()
        {
        }

        public AnalyzeSpiceModelFile(SpiceDeviceIdentify identify)
        {
            // Sub-circuit devices read only the sub-circuit definitions, as the core's model manager does.
            var read_type = identify.ToSpiceDeviceType() == SpiceDeviceType.BitType.X_SubCircuit
                ? SpiceModelFileReader.ReadType.ReadTypeSubCircuit
                : SpiceModelFileReader.ReadType.ReadTypeAll;
            var spice_file_path = new SpiceFilePath();
            foreach (var file_name in identify.ToModelFileNames())
            {
                foreach (var file_path in spice_file_path.GetSpiceFilePaths(file_name))
                {
                    foreach (var info in new SpiceModelFileReader(file_path, read_type).GetModelInfos())
                    {
                        if (info is SpiceModelFileReader.BSInductorModelInfo || info is SpiceModelFileReader.BSCapacitorModelInfo || info is SpiceModelFileReader.BSResistorModelInfo)
                        {
                            var fields = (info.Parameters ?? new List<string>()).Concat(Enumerable.Repeat(string.Empty, 8)).ToArray();
                            _binary_model_items.Add(new ModelItem { IsAscii = false, Item1 = fields[0], Item2 = fields[1], Item3 = fields[2], Item4 = fields[3], Item5 = fields[4], Item6 = fields[5], Item7 = fields[6], Item8 = fields[7] });
                        }
                        else
                        {
                            _ascii_model_items.Add(new ModelItem { IsAscii = true, Item1 = info.ModelName?.Value, Item2 = info.ModelLine, Item3 = info.ModelFileName });
                        }
                    }
                }
            }
        }

        /// <summary>Drops the core's model and symbol file caches, so the next read sees the files as they are now.</summary>
        public void RefreshModelItems()
        {
            new SpiceModelFileReader(string.Empty).RefreshModelInfos();
        }

        public IEnumerable<ModelItem> GetAsciiModelItems()
        {
            return _ascii_model_items;
        }

        public IEnumerable<ModelItem> GetBinaryModelItems()
        {
            return _binary_model_items;
        }
    }

    /// <summary>
    /// The model rows already read, one analysis per device type, until the device's reload clears them.
    /// </summary>
    public class ManageSpiceModelFile
    {
        private readonly Dictionary<string, AnalyzeSpiceModelFile> _analyzed = new Dictionary<string, AnalyzeSpiceModelFile>();

        public AnalyzeSpiceModelFile GetAnalyzeSpiceModelFile(SpiceDeviceIdentify identify)
        {
            var key = identify.Value ?? string.Empty;
            if (!_analyzed.TryGetValue(key, out var analyzed))
            {
                analyzed = new AnalyzeSpiceModelFile(identify);
                _analyzed[key] = analyzed;
            }
            return analyzed;
        }

        public void ClrAnalyzeSpiceModelFile()
        {
            _analyzed.Clear();
        }
    }
}
