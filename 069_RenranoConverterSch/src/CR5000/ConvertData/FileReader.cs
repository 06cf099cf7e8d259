/*
 * Reads a CR5000 schematic text file into converted data. The base class splits the file into
 * brackets, accepts a single top-level edif bracket and converts it with an empty parent name.
 * CR5000FileReader_pcf records the path and encoding in its constructor, and Setup must be called
 * afterwards to fill ParsecData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using Renrano.Utility.IO;
using Renrano.Utility;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    public abstract class CR5000FileReader
    {
        public string Path { get; protected set; }
        public Encoding Encoding { get; protected set; }

        protected ParsecData _file2parsec_data__donnt_use_fparsec(string path)
        {
            // Uses the encoding set in the constructor, or else detects one from the file; when
            // neither gives an encoding, the file cannot be read, so the method throws at once.
            Encoding encoding = Encoding ?? BigTextHelper.get_encoding(path);
            if (encoding == null) throw new Exception("Unknown Encoding!");
            using (StreamReader sr = new StreamReader(path, encoding))
            {
                foreach (BigTextHelper.static_bracket bracket in BigTextHelper.static_bracket.ReadBrackets(new BigTextHelper(BigTextHelper.CADType.CR5000SD), sr))
                {
                    // Only the first bracket is examined: an edif bracket, in any letter case, is
                    // returned, anything else throws, and a file with no brackets falls through to
                    // return null.
                    if (bracket.BracketName.ToLower() == "edif") return ParsecData.Create(bracket);
                    else throw new FormatException("pcf form exception!");
                }
            }
            return null;
        }

        protected List<AbstractParsecData> _file2q_obj(string path)
        {
            ParsecData parsecData = _file2parsec_data__donnt_use_fparsec(path);
            Renrano.Utility.GCs.RunGC();
            return parsecData?.ToConvertData(string.Empty);
        }
    }

    public class CR5000FileReader_pcf : CR5000FileReader
    {
        public EdifData ParsecData { get; private set; }

        public CR5000FileReader_pcf(string path, Encoding encode = null)
        {
            Path = path;
            Encoding = encode ?? BigTextHelper.get_encoding(path);
        }

        public void Setup()
        {
            _file2q_obj_setup();
            Renrano.Utility.GCs.RunGC();
        }

        private void _file2q_obj_setup()
        {
            // ParsecData stays null when no data came back, and also when the first object is not
            // an EdifData.
            List<AbstractParsecData> tmp_list = _file2q_obj(Path);
            if (tmp_list == null) return;
            ParsecData = tmp_list.FirstOrDefault() as EdifData;
        }
    }
}
