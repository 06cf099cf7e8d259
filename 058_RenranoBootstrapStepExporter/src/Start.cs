/*
 * Command-line entry point that expects an operation, an input model path and an output path. For
 * the --export operation it reads the model and writes it as a STEP file through StepExporter.
 */
using System;
using Renrano.StepData;
using Renrano.CalleNix.Shared.Products;
using System.IO;
using System.Linq;
using System.Diagnostics;

namespace Renrano.Bootstrap.StepExporter
{
    internal class Start
    {
        static private void Main(string[] args)
        {
            var arguments = new ConverterArgument();

            // Any argument count other than exactly three ends the program without output.
            if (!arguments.Parse(args))
            {
                return;
            }

            // Operations other than --export pass parsing but do nothing.
            switch (arguments.GetOperation())
            {
                case "--export":
                    _export(arguments.GetFilePath(), arguments.GetExportPath());
                    break;
            }
        }

        static private void _export(string in_path, string ex_path)
        {
            // Any exception from reading or exporting is caught and discarded, so a failure ends
            // the run with no message.
            try
            {
                // A missing input file or a null read result returns without exporting.
                if (File.Exists(in_path))
                {
                    var step_model_data = StepModelData.Read(in_path);
                    if (step_model_data is null) return;
                    var exporter = new StepExporter();
                    exporter.Export(step_model_data, ex_path);
                    // The process is ended right after the export call, so Main does not return
                    // normally on this path.
                    Process.GetCurrentProcess().Kill();
                }
            }
            catch (System.Exception)
            {
            }
        }

        class ConverterArgument
        {
            string _operation = string.Empty;
            string _file_path = string.Empty;
            string _export_path = string.Empty;

            public ConverterArgument()
            {
            }

            public bool Parse(string[] args)
            {
                // When Parse returns false, the fields stay as empty strings.
                if (args.Length != 3) return false;
                this._operation = args.ElementAt(0);
                this._file_path = args.ElementAt(1);
                this._export_path = args.ElementAt(2);
                return true;
            }

            public string GetOperation()
            {
                return this._operation;
            }

            public string GetFilePath()
            {
                return this._file_path;
            }

            public string GetExportPath()
            {
                return this._export_path;
            }
        }
    }
}
