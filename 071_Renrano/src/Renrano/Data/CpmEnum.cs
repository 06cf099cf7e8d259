namespace Renrano.Data
{
	public enum CpmFileType : int
	{
		CpmFileTypeProjectFile = 0,
		CpmFileTypeSettingsFile = 1,
		CpmFileTypeSchematicsFile = 2,
		CpmFileTypePcbFile = 3,
		CpmFileTypePanelFile = 4,
		CpmFileTypeInvalid = 5,
		// Named by 089's CPM browser download (a CAD export file).
		CadExportFile,
	}
	public enum CreatingMode
	{
		NoneCreate,
		FirstClick,
		SecondClick,
		MultiClick,
		// The schematic creation methods the draw engine (072) tells apart.
		Normal,
		TwoPointDraw,
		ThreePointDraw,
		// The schematic commands' creation steps (064); the last ones are other names of the members above.
		BesideCross,
		CHOOSE,
		CIRCLE_DOING1,
		CIRCLE_DOING2,
		Classical,
		Confirming,
		Created,
		Creating,
		Dragging,
		GoalMode,
		InProgress,
		InterpolationCopy,
		LINE_DOING,
		MODE_PARTS,
		MULTIPLE_WITHOUT_CLICK,
		NOW,
		Objects,
		OnChangeParallelWidth,
		OnCreating,
		PolygonCreating,
		RECTANGLE,
		Ready,
		RectangleCreating,
		Selector,
		Temp2,
		TempDrag,
		ThirdClick,
		WITH_CLICK,
		ONE_LINE,
		NoCreating = NoneCreate,
		// The steps another version's pointer-move handlers (064 MoveCommand.cs) name: the triangle's after its first and
		// second click, and the parallel wires' once their bundle is gathered.
		ORTHOGONAL = Dragging,
		PENDULUM = TempDrag,
		PARALLEL = InterpolationCopy,
		None = NoneCreate,
		NONE = NoneCreate,
		NOMAL = Normal,
		// The start other tools' first steps name (064 circle, arc, three-point circle, bus, arrow, triangles, parallel and auto
		// wires; entering a mode sets None), the triangles' pointer-move step after their second click, and the parallel wires'
		// click handler's step once their bundle is gathered; the auto wire's preview step once its start is taken.
		Defalut = NoneCreate,
		LINE_NONE = NoneCreate,
		PRE = NoneCreate,
		Reset = NoneCreate,
		CIRCLE_NONE = NoneCreate,
		StartMode = NoneCreate,
		FIX_THICKNESS = CIRCLE_DOING2,
		Polyline = InterpolationCopy,
		STEP = GoalMode
	}
	public enum ErrorDataDictionaryType
	{
		DRC,
		SOLDAFEN,
		FRC
	}
	public enum ExportDXFDialog_DwgVersion : int
	{
		vAC025 = 9,
		vAC026 = 10,
		vAC09 = 11,
		vAC10 = 13,
		vAC12 = 16,
		vAC13 = 19,
		vAC14 = 21,
		vAC15 = 23,
		vAC18 = 25,
		vAC21 = 27,
		vAC24 = 29,
		vAC27 = 31,
		vAC32 = 33,
		// Names the DXF/DWG export view models of 089 use (another generation): the same formats, and one
		// without an equal.
		AutoCADAlias20062012,
		ACAD_2018 = vAC32,
		ACAD_2013 = vAC27,
		R2013 = vAC27,
		V2013 = vAC27,
		ACAD_2010 = vAC24,
		ACAD_2007 = vAC21,
		ACAD_2004 = vAC18,
		ACAD_2000 = vAC15,
		ACAD_R15 = vAC15,
		ACAD_R14 = vAC14,
		ACAD_R13 = vAC13,
		ACAD_R12 = vAC12,
		ACAD_R11 = vAC12
	}
	public enum ExportDXFDialog_MeasurementValue
	{
		kEnglish,
		kMetric,
		// Names the DXF/DWG export view models of 089 use (another generation).
		PCBMeasurement,
		MM = kMetric,
		Metric = kMetric,
		INCH = kEnglish
	}
	public enum ExportDXFDialog_RouteType
	{
		Width,
		Center,
		Outline,
		// Route modes the DXF export (078) asks for; no dialog of this version sets them.
		OnePath,
		RoutePath,
		RouteMode2,
		// Named by 089's board DXF/DWG export view model (another generation).
		RouteSegment
	}
	public enum ExportDXFDialog_SaveType
	{
		kDwg,
		kDxf,
		kDxb,
		// What the DXF/DWG export view models of 089 save (another generation).
		PCB,
		PCB3D,
		SCHEMATIC,
		Both,
		PCBAndSchematic,
		SeparateDXF,
		// The name the board and sheet exports (062, 064) name a DXF file by: the DXF save type the settings carry.
		DXF = kDxf
	}
	public enum ExportSettingType
	{
		SchNetList,
		SchLtspiceNetList,
		SchBom,
		SchTemplateBom,
		SchDxfAscii,
		SchDxfBinary,
		SchDwg,
		SchPdf,
		PcbNetlist,
		PcbReverseNetList,
		PcbOdb,
		PcbIpc2581b,
		PcbGerber,
		PcbNcDrill,
		PcbRenranoDesign,
		PcbPartCoordinate,
		PcbPartPlace,
		PcbBom,
		PcbTemplateBom,
		PcbDxfAscii,
		PcbDxfBinary,
		PcbDwg,
		PcbIdf,
		PcbStep,
		PcbPaf
	}
	public enum RestrictedColumnsType
	{
		RestrictedColumnsMaxTextLengthLimit,
		RestrictedColumnsRegexLimit
	}
	public enum SnapMode
	{
		Free,
		Snap,
		SignalSnap,
		// The schematic commands' snap kinds (064); the last ones are other names of the members above.
		Dot,
		GRID,
		Grid,
		GridAndPoint,
		HANDLE,
		Lattice,
		Pin,
		Plus,
		SnapAll,
		SnapPoint,
		None = Free,
		OFF = Free,
		Signal = SignalSnap
	}
	public enum ViewDirection
	{
		Top,
		Bottom,
		Front,
		Back,
		Left,
		Right
	}
}
