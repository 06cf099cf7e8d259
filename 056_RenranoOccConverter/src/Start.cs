/*
 * Command-line entry point for the converter. It expects exactly three arguments: an operation, an
 * input path and an output path. "--export" reads the input file, builds a STEP document through
 * StepExporter and writes it to the output path. "--import" currently has no effect, and any other
 * operation is ignored.
 */
using System;
using System.Linq;

namespace Renrano.OccConverter
{
    class Start
    {
        static void Main(string[] args)
        {
            var param = new ConverterArgument();
            if (param.Parse(args) == false)
            {
                return;
            }

            var operation = param.GetOperation();
            switch (operation)
            {
                case "--export":
                    _export(param.GetFilePath(), param.GetExportPath());
                    break;
                case "--import":
                    _import();
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the input file does not exist or cannot be read, or when the merge
        /// returns null. Any exception is caught and discarded, so the process exits without
        /// reporting an error.
        /// </summary>
        static void _export(string in_path, string ex_path)
        {
            try
            {
                if (System.IO.File.Exists(in_path))
                {
                    var cad = Renrano.Occ.OccData.Read(in_path);
                    if (cad == null)
                    {
                        return;
                    }
                    var se = new StepExporter(cad);
                    var step_doc = se.Make_GOD();
                    if (step_doc != null)
                    {
                        step_doc.WriteStepFile(ex_path);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        static void _import()
        {

        }

        class ConverterArgument
        {
            private string _operation { get; set; }
            private string _filepath { get; set; }
            private string _exportpath { get; set; }

            public ConverterArgument()
            {

            }

            public bool Parse(string[] args)
            {
                // Exactly three positional arguments are required even for "--import". A different
                // count makes Main return silently.
                if (args.Length != 3)
                {
                    return false;
                }

                _operation = args.ElementAt(0);
                _filepath = args.ElementAt(1);
                _exportpath = args.ElementAt(2);

                return true;
            }

            public string GetOperation()
            {
                return _operation;
            }

            public string GetFilePath()
            {
                return _filepath;
            }

            public string GetExportPath()
            {
                return _exportpath;
            }
        }
    }
}
