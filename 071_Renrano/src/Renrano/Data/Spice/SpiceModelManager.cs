/*
 * Builds an index of model entries when constructed and answers lookups by model name afterwards.
 * The constructor runs cache cleaning and asy analysis through a reader with an empty path. It
 * then reads each device type's model files in parallel, putting IsEx entries in a separate
 * dictionary. Queries use the main dictionary; only GetModelData falls back to the IsEx one.
 * Hierarchy queries walk child names recursively.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Renrano.Utility.Extension;

namespace Renrano.Data.Spice
{
    public class SpiceModelManager
    {
        #region Member

        /// <summary>
        /// Keyed by model name; a later entry with the same name replaces the earlier one.
        /// </summary>
        private Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo> _model_infos;
        private Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo> _ex_model_infos;

        #endregion
        #region Constructor

        public SpiceModelManager(IEnumerable<Renrano.Type.SpiceDeviceType> device_types)
        {
            _model_infos = new Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo>();
            _ex_model_infos = new Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo>();

            _model_infos = new Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo>();
            _ex_model_infos = new Dictionary<SpiceModelFileReader.SpiceModelName, SpiceModelFileReader.ModelInfo>();
            // These two calls run once, before any model file is read.
            var temp = new SpiceModelFileReader(string.Empty, SpiceModelFileReader.ReadType.ReadTypeAll);
            temp.CleaningModelFileCache();
            temp.AnalyzeAsyFiles();
            var lock_object = new object();
            foreach (var device_type in device_types)
            {
                // ToList finishes the lazy path enumeration before the parallel loop starts.
                var filePaths = GetModelFilePaths(device_type).ToList();

                var read_type = SpiceModelFileReader.ReadType.ReadTypeAll;
                // Sub-circuit device types use ReadTypeSubCircuit; every other type uses
                // ReadTypeAll.
                if (device_type.ToBitType() == Renrano.Type.SpiceDeviceType.BitType.Sub_Circuit)
                {
                    read_type = SpiceModelFileReader.ReadType.ReadTypeSubCircuit;
                }
                Parallel.ForEach(filePaths, filePath =>
                {
                    var _reader = new SpiceModelFileReader(filePath, read_type);
                    foreach (var modelInfo in _reader.GetModelInfos())
                    {
                        // Dictionary is not safe for concurrent writes, so one lock guards both
                        // maps. When two files hold the same name, the entry kept is the last
                        // write, and that order is not fixed across parallel files.
                        lock (lock_object)
                        {
                            if (modelInfo.IsEx)
                            {
                                _ex_model_infos[modelInfo.ModelName] = modelInfo;
                            }
                            else
                            {
                                _model_infos[modelInfo.ModelName] = modelInfo;
                            }
                        }
                    }
                });
            }
        }

        #endregion
        #region Public

        public bool IsEncryptedModel(string model_name)
        {
            // Returns false both for a name that is not found and for a model that is not
            // encrypted.
            return _model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name))?.IsEncrypted ?? false;
        }
        public string GetModelFilePath(string model_name, string model_file_path = "")
        {
            return _model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name))?.ModelFilePath ?? string.Empty;
        }
        /// <summary>
        /// The named model itself is left out. Each direct child is expanded with its own fresh
        /// visited set, so a model reached under two children is listed once per child.
        /// </summary>
        public IEnumerable<SpiceModelFileReader.SpiceModelName> GetHierarchyModelNames(string model_name)
        {
            return (_model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name))?.GetChildModelNames() ?? new SpiceModelFileReader.SpiceModelName[0]).SelectMany(GetHierarchyModelNames);
        }
        public string GetModelData(string model_name)
        {
            // Only this lookup falls back to the IsEx entries when the main map yields nothing.
            return (_model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name)) ?? _ex_model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name)))?.GetModelData() ?? string.Empty;
        }
        public string[] GetPinNode(string model_name)
        {
            // Empty pin entries are dropped; an unknown model gives an empty array.
            return (_model_infos.At(new SpiceModelFileReader.SpiceModelName(model_name))?.GetSpiceOrder() ?? new string[0]).Where(a => !a.IsEmpty()).ToArray();
        }

        public string GetSpiceOrder(string model_name, string model_file_path = "")
        {
            var sper_order = GetPinNode(model_name);
            // Pins 1, 2 and 3 become "1 2 3".
            return string.Join(" ", sper_order);
        }
        #endregion
        #region Assist Function

        private IEnumerable<string> GetModelFilePaths(Renrano.Type.SpiceDeviceType device_type)
        {
            SpiceFilePath spice_file_path = new SpiceFilePath();
            // One device type may map to several comma-separated file names, each resolving to
            // zero or more paths; null or empty yields no files.
            string all_file_path = device_type.ToModelFileName() ?? string.Empty;
            if (all_file_path.IsEmpty())
            {
                yield break;
            }
            foreach (var file_name in all_file_path.Split(','))
            {
                foreach (var file in spice_file_path.GetSpiceFilePaths(file_name))
                {
                    yield return file;
                }
            }
        }

        private IEnumerable<SpiceModelFileReader.SpiceModelName> GetHierarchyModelNames(SpiceModelFileReader.SpiceModelName model_name)
        {
            return GetHierarchyModelNames(model_name, new HashSet<SpiceModelFileReader.SpiceModelName>());
        }

        private IEnumerable<SpiceModelFileReader.SpiceModelName> GetHierarchyModelNames(SpiceModelFileReader.SpiceModelName model_name, HashSet<SpiceModelFileReader.SpiceModelName> dupulicate_check)
        {
            // Add fails for a name already visited, which stops cycles and repeats within one
            // walk.
            if (!dupulicate_check.Add(model_name))
            {
                yield break;
            }

            yield return model_name;

            // The walk is pre-order. Take model A with children B and C, where B also has child C:
            // the result is A, B, C. The second C is then skipped by the check above, because the
            // shared set already holds it.
            var child_model_names = _model_infos.At(model_name)?.GetChildModelNames()?.Where(a => !dupulicate_check.Contains(a))?.ToArray() ?? new SpiceModelFileReader.SpiceModelName[0];
            foreach (var child_model_name in child_model_names.SelectMany(a => GetHierarchyModelNames(a, dupulicate_check)))
            {
                yield return child_model_name;
            }
        }
		#endregion
    }
}
