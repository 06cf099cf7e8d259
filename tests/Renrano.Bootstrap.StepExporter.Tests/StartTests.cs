/*
 * Runs the STEP exporter in-process and as a child process, with no native kernel present. A
 * direct Export fails with DllNotFoundException underneath. The program itself swallows that
 * failure and every argument error, exits with 0 and writes no output. Each test instance gets its
 * own temporary folder and deletes it in Dispose.
 */
using System;
using System.Diagnostics;
using System.IO;
using Path = System.IO.Path;
using StepPath = Renrano.StepData.Path;
using Renrano.StepData;
using Xunit;

namespace Renrano.Bootstrap.StepExporter.Tests
{
    /// <summary>
    /// Runs the program itself as a child process, as the design program starts it.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance keeps parallel runs from sharing files.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), "stepexporter-" + Guid.NewGuid().ToString("N"));

        public StartTests() => Directory.CreateDirectory(_folder);

        /// <summary>
        /// Deletes the folder recursively, so every file a test wrote goes with it.
        /// </summary>
        public void Dispose() => Directory.Delete(_folder, true);

        /// <summary>
        /// Each argument is wrapped in double quotes, so paths with spaces reach the program as
        /// single arguments. On Mono the assembly is not started directly: mono is started with the
        /// assembly path as its first argument.
        /// </summary>
        static int Run(params string[] args)
        {
            var exe = typeof(Renrano.Bootstrap.StepExporter.StepExporter).Assembly.Location;
            var quoted = string.Join(" ", Array.ConvertAll(args, a => "\"" + a + "\""));
            var on_mono = System.Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(on_mono ? "mono" : exe, on_mono ? "\"" + exe + "\" " + quoted : quoted)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
            };
            using var process = Process.Start(info);
            // A 60-second limit turns a hanging child into a test failure instead of a stalled
            // run.
            Assert.True(process.WaitForExit(60000));
            return process.ExitCode;
        }

        [Fact]
        public void Export_of_a_model_file_ends_quietly_without_output_when_the_kernel_is_absent()
        {
            var input = Path.Combine(_folder, "model.dat");
            var output = Path.Combine(_folder, "board.step");
            new StepModelData { Board = { Thickness = 1.6, Outline = new AbstractPath[] { new StepPath(0, 0), new StepPath(1, 0), new StepPath(1, 1) } } }.Write(input);

            // In the program's own export, the first kernel call (starting the STEP services) finds no native
            // kernel here; the start catches that and ends without writing OUT.
            var model = StepModelData.Read(input);
            // The exception may be wrapped several times, so the loop below walks InnerException
            // down to the root cause.
            var error = Assert.ThrowsAny<Exception>(() => new Renrano.Bootstrap.StepExporter.StepExporter().Export(model, output));
            while (error.InnerException != null) error = error.InnerException;
            Assert.IsType<DllNotFoundException>(error);
            // The failed export leaves the model it read unchanged.
            Assert.Equal(1.6, model.Board.Thickness);

            // Exit code 0 even though the export failed, with no output file written.
            Assert.Equal(0, Run("--export", input, output));
            Assert.False(File.Exists(output));
        }

        [Fact]
        public void Wrong_arguments_other_operations_missing_or_malformed_input_are_refused_quietly()
        {
            var output = Path.Combine(_folder, "board.step");
            var malformed = Path.Combine(_folder, "malformed.dat");
            File.WriteAllText(malformed, "not a model");

            // The cases below are, in order: the output path is missing, the operation is not
            // export, the input file does not exist, and the input does not parse. Each one exits
            // 0 without output.
            Assert.Equal(0, Run("--export", malformed));
            Assert.Equal(0, Run("--import", malformed, output));
            Assert.Equal(0, Run("--export", Path.Combine(_folder, "missing.dat"), output));
            Assert.Equal(0, Run("--export", malformed, output));
            Assert.False(File.Exists(output));
        }
    }
}
