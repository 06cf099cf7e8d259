/*
 * Runs the line-based script TestScript.test_script from a base directory. Each line that is not
 * blank or a '#' comment is split on spaces and tabs, and its first word picks one step. The steps
 * share three pieces of state. Loader steps set io, load_project builds a project manager from io,
 * and active_* steps pick the data core that export_* steps write out under the result directory.
 * A script therefore has to load, then open the project, then activate, then export. Run redirects
 * the default logger, switches on test settings for the run and restores all of it when the script
 * ends or fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Manager;
using Renrano.Data.Interface;
using Renrano.UI.Manager;
using Renrano.Interface.UI;
using Renrano.Utility.Debug;
using Renrano.Utility.CSharp;
using Renrano.UI.Dialog;

namespace Renrano.UI.Tests.TestScript
{
    public class TestScriptRunner
    {
        private const string TestScriptExtension = ".test_script";

        /// <summary>
        /// Folder that holds the script, passed to the loaders and to two of the exporters.
        /// </summary>
        private string m_base_dir;
        /// <summary>
        /// Folder that receives script.log, script_parse.log and the export output.
        /// </summary>
        private string m_result_base_dir;

        IRenranoWindow m_renrano_window;

        /// <summary>
        /// A directory is runnable only if it holds the fixed file TestScript.test_script.
        /// </summary>
        public static bool IsRunnableDirectory(string path)
        {
            return File.Exists(Path.Combine(path, @"TestScript.test_script"));
        }

        public TestScriptRunner(
            string basedir,
            string result_basedir)
        {
            m_base_dir = basedir;
            m_result_base_dir = result_basedir;
            // Outside the WPF application that implements IRenranoWindow the window stays null,
            // and it is passed to ProjectReader as null.
            var app = System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication;
            if (app is not null) {
                m_renrano_window = app.IRenranoWindow;
            }
        }

        /// <summary>
        /// Using declarations are disposed in reverse order. The three setting sections are
        /// therefore undone first, and the callback runs last. It disposes whatever the loaders
        /// pushed onto the stack and puts the previous default logger back.
        /// </summary>
        public void Run()
        {
            Stack<IDisposable> stack = new Stack<IDisposable>();
            var current_logger = Logger.Default;
            Logger.Default = new FlushedLogger(Path.Combine(m_result_base_dir, "script.log"));
            using var callback = new CallbackSection(() => {
                // Enumerating a Stack goes from the most recently pushed item to the oldest, so
                // later resources are disposed first.
                foreach (var d in stack) d.SafeDispose(true);
                Logger.Default = current_logger;
            });
            using var cs1 = TestUtil.Testing.CreateSection_Change(true);
            // For the whole run, the full type names of FailedToECODialog and MessageListDialog
            // are added to the skip-window setting.
            using var cs2 = Setting.Test_CreateSection_AddSkipWindow(typeof(FailedToECODialog).FullName);
            using var cs3 = Setting.Test_CreateSection_AddSkipWindow(typeof(MessageListDialog).FullName);
            _run(stack);
        }

        private void _run(Stack<IDisposable> disposable_stack)
        {
            // This logger is separate from script.log and records only the parsed lines and any
            // error.
            FlushedLogger _logger = new FlushedLogger(Path.Combine(m_result_base_dir, "script_parse.log"));
            try {
                _logger.Out("Parse file : {0}", Path.Combine(m_base_dir, "TestScript.test_script"));

                using (StreamReader reader = new StreamReader(Path.Combine(m_base_dir, "TestScript.test_script"), Encoding.UTF8)) {
                    string? line = null;

                    // All three start null. A step that runs before the one that sets its input
                    // receives null.
                    IPartsIO io = null;
                    ProjectManager? project_manager = null;
                    IDataCoreBase data_core = null;
                    while ((line = reader.ReadLine()) is not null) {
                        // Whitespace-only lines that get past this check split into no words and
                        // are skipped just below.
                        if (String_.IsEmpty(line) || line.FirstOrDefault() == '#') {
                            continue;
                        }
                        var args = line.WordSplit([' ', '\t']).ToArray();
                        if (args.Length == 0) {
                            continue;
                        }
                        string procedure = args[0];

                        _logger.Out("Parse line : {0}", line);

                        // Each loader step replaces io and each active_* step replaces data_core,
                        // so later steps use only the most recent one.
                        switch (procedure) {
                            case "directory":
                                io = new PartsDirectoryLoader(disposable_stack, _logger, args, m_base_dir).Load();
                                break;
                            case "load_file":
                                io = new PartsIOLoader(disposable_stack, _logger, args, m_base_dir).Load();
                                break;
                            case "database":
                                io = new PartsDirectoryImporter(disposable_stack, _logger, args, m_base_dir).Load();
                                break;
                            case "load_project":
                                project_manager = new ProjectReader(io, args, m_renrano_window).Read();
                                break;
                            case "active_schematic":
                                data_core = new SheetLocator(project_manager, args).Active();
                                break;
                            case "active_pcb":
                                data_core = new PcbLocator(project_manager, args).Active();
                                break;
                            case "active_layout":
                                data_core = new PanelLocator(project_manager, args).Active();
                                break;

                            case "export_merge::schematic":
                                // This step receives the raw line as well as the split args.
                                new NetListExporter2(line, project_manager, data_core, _logger, args, m_result_base_dir).Export();
                                break;

                            case "export_netlist":
                                new NetListExporter(line, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_bom":
                                new BomExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_soldafen":
                                new SoldafenExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_drc":
                                new DrcExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_mrc":
                                new MrcExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_ncdrill":
                                new NcDrillExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_part_coordinate":
                                new PartCoordinateExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_gerber":
                                new GerberExporter(data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_odb":
                                new OdbExporter(data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_design":
                                new RenranoDesignExporter(data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_print":
                                new ProjectPrintExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_ipc2581":
                                new Ipc2581Exporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_spice":
                                new SpiceNetlistExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_silk_cut":
                                new SilkCutExporter(data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_step":
                                new StepExporter(data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_template_bom":
                                // Like export_project, this step also receives the script folder,
                                // as well as the result folder.
                                new TemplateBomExporter(project_manager, data_core, args, m_base_dir, m_result_base_dir).Export();
                                break;
                            case "export_part_place":
                                new PartPlaceInfoExporter(project_manager, data_core, args, m_result_base_dir).Export();
                                break;
                            case "export_project":
                                new ProjectExporter(project_manager, args, m_base_dir, m_result_base_dir).Export();
                                break;
                            default:
                                // An unknown first word throws, and the catch below then stops all
                                // remaining lines from running.
                                throw new Exception(@$"Unknown msg : {line}");
                        }
                    }
                }
            }
            catch (Exception e) {
                // Only the message is logged and nothing is rethrown. Run therefore returns
                // normally, and its sections and callback still restore the settings and the
                // logger.
                _logger.Out("[ERROR] {0}", e.Message);
            }
        }
    }
}
