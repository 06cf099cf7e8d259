/*
 * Bundles the settings ImportableFileControl is configured with: the import mode, the
 * similar-assign flag, the visibility of two options, factory delegates that build import objects
 * from a file path, and a SelectFilesDirectoryPath. Each property has a private setter and is
 * assigned only in the constructor, so an instance keeps its values after creation. A different
 * configuration needs a new instance, which the control copies into its view model when its
 * ImportableFileControlArgument property changes.
 */
namespace Renrano.UI.Dialog
{
	using System;
	using Renrano.Interface.Manager;
	using Renrano.UserControlLibrary;
	using Renrano.Interface.UI.Dialog;
	using Renrano.Interface.UI;
	using System.Windows.Forms;
	using Renrano.Utility.Extension;
	using Renrano.Utility;
	using System.Windows;

	public class ImportableFileControlArgument
	{
		private ImportableFileMode _importable_file_mode;
		private bool _is_similar_assing;
		private Visibility _visible_similar_assign;
		private Visibility _visible_output_layer_compare;
		/// <summary>
		/// The Gerber and NC drill factories take only a file path. The sheet factories also take a
		/// PCB or panel data core, and the schematic factory takes a project manager and returns
		/// IImportSchematicsFile instead of IImportPcbFile.
		/// </summary>
		private Func<string, IImportPcbFile> _create_import_gerber_file;
		private Func<string, IImportPcbFile> _create_import_nc_drill_file;
		/// <summary>
		/// Each sheet kind has a plain factory and a WithNcDrill factory with the same signature,
		/// so the choice between them rests on which property is read, not on type.
		/// </summary>
		private Func<IPanelDataCore, string, IImportPcbFile> _create_import_panel_sheet_file;
		private Func<IPanelDataCore, string, IImportPcbFile> _create_import_panel_sheet_file_with_nc_drill;
		private Func<IPCBDataCore, string, IImportPcbFile> _create_import_pcb_sheet_file;
		private Func<IPCBDataCore, string, IImportPcbFile> _create_import_pcb_sheet_file_with_nc_drill;
		private Func<IProjectManager, string, IImportSchematicsFile> _create_import_sch_file;
		/// <summary>
		/// ImportFileSelector reads the recorded folders of the SelectFilesDirectoryPath it
		/// receives and overwrites them with the folder of each confirmed selection.
		/// </summary>
		private SelectFilesDirectoryPath _select_files_directory_path;


		public ImportableFileMode ImportableFileMode
		{
			get { return _importable_file_mode; }
			private set { _importable_file_mode = value; }
		}
		public bool IsSimilarAssign
		{
			get { return _is_similar_assing; }
			private set { _is_similar_assing = value; }
		}
		public Visibility VisibleSimilarAssign
		{
			get { return _visible_similar_assign; }
			private set { _visible_similar_assign = value; }
		}
		public Visibility VisibleOutputLayerCompare
		{
			get { return _visible_output_layer_compare; }
			private set { _visible_output_layer_compare = value; }
		}
		public Func<string, IImportPcbFile> CreateImportGerberFile
		{
			get { return _create_import_gerber_file; }
			private set { _create_import_gerber_file = value; }
		}
		public Func<string, IImportPcbFile> CreateImportNcDrillFile
		{
			get { return _create_import_nc_drill_file; }
			private set { _create_import_nc_drill_file = value; }
		}
		public Func<IPanelDataCore, string, IImportPcbFile> CreateImportPanelSheetFile
		{
			get { return _create_import_panel_sheet_file; }
			private set { _create_import_panel_sheet_file = value; }
		}
		public Func<IPanelDataCore, string, IImportPcbFile> CreateImportPanelSheetFileWithNcDrill
		{
			get { return _create_import_panel_sheet_file_with_nc_drill; }
			private set { _create_import_panel_sheet_file_with_nc_drill = value; }
		}
		public Func<IPCBDataCore, string, IImportPcbFile> CreateImportPcbSheetFile
		{
			get { return _create_import_pcb_sheet_file; }
			private set { _create_import_pcb_sheet_file = value; }
		}
		public Func<IPCBDataCore, string, IImportPcbFile> CreateImportPcbSheetFileWithNcDrill
		{
			get { return _create_import_pcb_sheet_file_with_nc_drill; }
			private set { _create_import_pcb_sheet_file_with_nc_drill = value; }
		}
		public Func<IProjectManager, string, IImportSchematicsFile> CreateImportSchFile
		{
			get { return _create_import_sch_file; }
			private set { _create_import_sch_file = value; }
		}
		public SelectFilesDirectoryPath SelectFilesDirectoryPath
		{
			get { return _select_files_directory_path; }
			private set { _select_files_directory_path = value; }
		}

		/// <summary>
		/// Nothing is validated: null delegates or a null directory-path object are stored as
		/// given. The constructor takes the PCB sheet factories before the panel sheet factories,
		/// the reverse of the field order. Their first parameters differ in type (IPCBDataCore
		/// versus IPanelDataCore), so swapping the two pairs fails to compile. The two Visibility
		/// parameters are optional and default to Collapsed.
		/// </summary>
		public ImportableFileControlArgument(
			ImportableFileMode importable_file_mode,
			bool is_similar_assign,
			Func<string, IImportPcbFile> create_import_gerber_file,
			Func<string, IImportPcbFile> create_import_nc_drill_file,
			Func<IPCBDataCore, string, IImportPcbFile> create_import_pcb_sheet_file,
			Func<IPCBDataCore, string, IImportPcbFile> create_import_pcb_sheet_file_with_nc_drill,
			Func<IPanelDataCore, string, IImportPcbFile> create_import_panel_sheet_file,
			Func<IPanelDataCore, string, IImportPcbFile> create_import_panel_sheet_file_with_nc_drill,
			Func<IProjectManager, string, IImportSchematicsFile> create_import_sch_file,
			SelectFilesDirectoryPath select_files_directory_path,
			Visibility visible_similar_assign = Visibility.Collapsed,
			Visibility visible_output_layer_compare = Visibility.Collapsed)
		{
			this.ImportableFileMode = importable_file_mode;
			this.IsSimilarAssign = is_similar_assign;
			this.VisibleSimilarAssign = visible_similar_assign;
			this.VisibleOutputLayerCompare = visible_output_layer_compare;
			this.CreateImportGerberFile = create_import_gerber_file;
			this.CreateImportNcDrillFile = create_import_nc_drill_file;
			this.CreateImportPcbSheetFile = create_import_pcb_sheet_file;
			this.CreateImportPcbSheetFileWithNcDrill = create_import_pcb_sheet_file_with_nc_drill;
			this.CreateImportPanelSheetFile = create_import_panel_sheet_file;
			this.CreateImportPanelSheetFileWithNcDrill = create_import_panel_sheet_file_with_nc_drill;
			this.CreateImportSchFile = create_import_sch_file;
			this.SelectFilesDirectoryPath = select_files_directory_path;
		}
	}
}
