using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.Spice
{
    public partial class SpiceModelFileReader
    {
        /// <summary>
        /// Splits one top-level .subckt ... .ends block (its lines as _divided_subckt collects them)
        /// into subcircuits: each .subckt line with the text from it to its own .ends. Nested
        /// subcircuits give entries of their own after the one that holds them.
        /// </summary>
        public class AnalyzeSubCkt
        {
            private readonly List<string> _lines;

            public AnalyzeSubCkt(IEnumerable<string> lines)
            {
                _lines = lines?.ToList() ?? new List<string>();
            }

            public IEnumerable<(string command, string details)> GetSubckt()
            {
                var result = new List<(string command, string details)>();
                for (var start = 0; start < _lines.Count; start++)
                {
                    if (!_lines[start].StartsWith(".subckt", true, null)) { continue; }
                    var depth = 0;
                    for (var end = start; end < _lines.Count; end++)
                    {
                        if (_lines[end].StartsWith(".subckt", true, null)) { depth++; }
                        else if (_lines[end].StartsWith(".ends", true, null)) { depth--; }
                        if (depth == 0)
                        {
                            result.Add((_lines[start], string.Join("\r\n", _lines.Skip(start).Take(end - start + 1))));
                            break;
                        }
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Binary (encrypted) model libraries are a format of the simulator's maker that this
        /// program does not describe; none is decoded here, so such a file gives no models.
        /// </summary>
        private IEnumerable<ModelInfo> _get_model_infos_from_binary_file(string model_file_path)
        {
            return Enumerable.Empty<ModelInfo>();
        }
    }
}
