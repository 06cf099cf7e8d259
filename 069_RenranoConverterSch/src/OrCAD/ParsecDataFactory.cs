/*
 * Turns one parsed node, a ParsecData, into a typed AbstractParsecData object. Each Create method
 * builds one data type, lets that type read the node through its SetDatas, and returns it. The
 * factory is shared through GetInstance, which builds it on first use and stores it in a static
 * field. It holds no other state, so its methods can be called in any order. CreateRename alone
 * does not pass the node itself to SetDatas; it picks the node's child properties by position
 * instead.
 */
using Renrano.Converter.Sch.OrCAD.ConvertData;
using System;

namespace Renrano.Converter.Sch.OrCAD
{
	/// <summary>
	/// No constructor is declared, so the default public one still lets code build separate
	/// factories; GetInstance only shares the one stored in instance.
	/// </summary>
	internal sealed class ParsecDataFactory
	{
		/// <summary>
		/// Public and writable, so any code can replace or clear the shared factory; GetInstance
		/// then returns the replacement, or builds a new one if the field was set to null.
		/// </summary>
		public static ParsecDataFactory instance;

		/// <summary>
		/// Creates the factory on the first call and returns that same object on every later call,
		/// as long as the field is left alone.
		/// </summary>
		public static ParsecDataFactory GetInstance()
		{
			if (ParsecDataFactory.instance == null)
			{
				ParsecDataFactory.instance = new ParsecDataFactory();
			}
			return ParsecDataFactory.instance;
		}

		/// <summary>
		/// This and every other Create method except CreateRename build a new object on each call,
		/// so the same node given twice yields two separate objects; which parts of the node are
		/// read is decided by that type's SetDatas, not here.
		/// </summary>
		public AbstractParsecData CreateInteger(ParsecData data)
		{
			IntegerData integer = new IntegerData();
			integer.SetDatas(data);
			// Returned as AbstractParsecData so callers can keep results of every kind in one
			// variable or collection, and cast back when they need the concrete type.
			return integer;
		}

		public AbstractParsecData CreateString(ParsecData data)
		{
			// The @ prefix lets the keyword string serve as a variable name; @interface further
			// down works the same way.
			StringData @string = new StringData();
			@string.SetDatas(data);
			return @string;
		}

		/// <summary>
		/// Hands the whole node to NameData.SetDatas; CreateRename builds the same type but reads
		/// its parts from child positions instead.
		/// </summary>
		public AbstractParsecData CreateName(ParsecData data)
		{
			ConvertData.NameData name = new ConvertData.NameData();
			name.SetDatas(data);
			return name;
		}

		/// <summary>
		/// Builds a NameData from child properties by position: the second child gives the name,
		/// and the third gives Value when its text is non-empty. The node's own text and its first
		/// child are not read.
		/// </summary>
		public AbstractParsecData CreateRename(ParsecData data)
		{
			ConvertData.NameData nameData = new ConvertData.NameData();
			// With fewer than two children SetDatas is never called, and the NameData comes back
			// with whatever defaults its constructor sets.
			if (data.Propertys.Count > 1)
			{
				nameData.SetDatas(data.Propertys[1]);
				// If SetDatas leaves SystemName null or empty, the second child's raw text is used
				// instead; for a child whose Data is "R1", SystemName becomes "R1".
				if (string.IsNullOrEmpty(nameData.SystemName))
				{
					nameData.SystemName = data.Propertys[1].Data;
				}
			}
			// Checked apart from the name step. For children [a, b, c] with c.Data "x", the name
			// comes from b and Value becomes "x"; if c.Data is empty, Value keeps what SetDatas
			// gave it.
			if (data.Propertys.Count > 2 && !string.IsNullOrEmpty(data.Propertys[2].Data))
			{
				nameData.Value = data.Propertys[2].Data;
			}
			return nameData;
		}

		public AbstractParsecData CreateStatus(ParsecData data)
		{
			ConvertData.StatusData status = new ConvertData.StatusData();
			status.SetDatas(data);
			return status;
		}

		public AbstractParsecData CreateWritten(ParsecData data)
		{
			ConvertData.WrittenData written = new ConvertData.WrittenData();
			written.SetDatas(data);
			return written;
		}

		public AbstractParsecData CreateDataOrigin(ParsecData data)
		{
			ConvertData.DataOriginData dataOrigin = new ConvertData.DataOriginData();
			dataOrigin.SetDatas(data);
			return dataOrigin;
		}

		public AbstractParsecData CreateProgram(ParsecData data)
		{
			ConvertData.ProgramData program = new ConvertData.ProgramData();
			program.SetDatas(data);
			return program;
		}

		public AbstractParsecData CreateEdif(ParsecData data)
		{
			ConvertData.EdifData edif = new ConvertData.EdifData();
			edif.SetDatas(data);
			return edif;
		}

		public AbstractParsecData CreateTechnology(ParsecData data)
		{
			ConvertData.TechnologyData technology = new ConvertData.TechnologyData();
			technology.SetDatas(data);
			return technology;
		}

		public AbstractParsecData CreateNumberDefinition(ParsecData data)
		{
			ConvertData.NumberDefinitionData numberDefinition = new ConvertData.NumberDefinitionData();
			numberDefinition.SetDatas(data);
			return numberDefinition;
		}

		public AbstractParsecData CreateScale(ParsecData data)
		{
			ConvertData.ScaleData scale = new ConvertData.ScaleData();
			scale.SetDatas(data);
			return scale;
		}

		public AbstractParsecData CreateGridMap(ParsecData data)
		{
			ConvertData.GridMapData gridMap = new ConvertData.GridMapData();
			gridMap.SetDatas(data);
			return gridMap;
		}

		public AbstractParsecData CreateCell(ParsecData data)
		{
			ConvertData.CellData cell = new ConvertData.CellData();
			cell.SetDatas(data);
			return cell;
		}

		public AbstractParsecData CreateCellRef(ParsecData data)
		{
			ConvertData.CellRefData cellRef = new ConvertData.CellRefData();
			cellRef.SetDatas(data);
			return cellRef;
		}

		public AbstractParsecData CreateCommentGraphics(ParsecData data)
		{
			ConvertData.CommentGraphicsData commentGraphics = new ConvertData.CommentGraphicsData();
			commentGraphics.SetDatas(data);
			return commentGraphics;
		}

		public AbstractParsecData CreateContents(ParsecData data)
		{
			ConvertData.ContentsData contents = new ConvertData.ContentsData();
			contents.SetDatas(data);
			return contents;
		}

		public AbstractParsecData CreateInstanceBackAnnotate(ParsecData data)
		{
			ConvertData.InstanceBackAnnotateData instanceBackAnnotate = new ConvertData.InstanceBackAnnotateData();
			instanceBackAnnotate.SetDatas(data);
			return instanceBackAnnotate;
		}

		/// <summary>
		/// Inside this method the local variable instance hides the static field of the same name;
		/// the shared factory is not touched.
		/// </summary>
		public AbstractParsecData CreateInstance(ParsecData data)
		{
			ConvertData.InstanceData instance = new ConvertData.InstanceData();
			instance.SetDatas(data);
			return instance;
		}

		public AbstractParsecData CreateInterface(ParsecData data)
		{
			ConvertData.InterfaceData @interface = new ConvertData.InterfaceData();
			@interface.SetDatas(data);
			return @interface;
		}

		public AbstractParsecData CreateLibrary(ParsecData data)
		{
			ConvertData.LibraryData library = new ConvertData.LibraryData();
			library.SetDatas(data);
			return library;
		}

		public AbstractParsecData CreateLibraryRef(ParsecData data)
		{
			ConvertData.LibraryRefData libraryRef = new ConvertData.LibraryRefData();
			libraryRef.SetDatas(data);
			return libraryRef;
		}

		public AbstractParsecData CreateOffPageConnector(ParsecData data)
		{
			ConvertData.OffPageConnectorData offPageConnector = new ConvertData.OffPageConnectorData();
			offPageConnector.SetDatas(data);
			return offPageConnector;
		}

		public AbstractParsecData CreatePinArray(ParsecData data)
		{
			ConvertData.PinArrayData pinArray = new ConvertData.PinArrayData();
			pinArray.SetDatas(data);
			return pinArray;
		}

		public AbstractParsecData CreatePort(ParsecData data)
		{
			ConvertData.PortData port = new ConvertData.PortData();
			port.SetDatas(data);
			return port;
		}

		public AbstractParsecData CreatePortImplementation(ParsecData data)
		{
			ConvertData.PortImplementationData portImplementation = new ConvertData.PortImplementationData();
			portImplementation.SetDatas(data);
			return portImplementation;
		}

		public AbstractParsecData CreatePortInstance(ParsecData data)
		{
			ConvertData.PortInstanceData portInstance = new ConvertData.PortInstanceData();
			portInstance.SetDatas(data);
			return portInstance;
		}

		public AbstractParsecData CreateSymbol(ParsecData data)
		{
			ConvertData.SymbolData symbol = new ConvertData.SymbolData();
			symbol.SetDatas(data);
			return symbol;
		}

		public AbstractParsecData CreateUser(ParsecData data)
		{
			ConvertData.UserData user = new ConvertData.UserData();
			user.SetDatas(data);
			return user;
		}

		public AbstractParsecData CreateView(ParsecData data)
		{
			ConvertData.ViewData view = new ConvertData.ViewData();
			view.SetDatas(data);
			return view;
		}

		public AbstractParsecData CreateViewMap(ParsecData data)
		{
			ConvertData.ViewMapData viewMap = new ConvertData.ViewMapData();
			viewMap.SetDatas(data);
			return viewMap;
		}

		public AbstractParsecData CreateViewRef(ParsecData data)
		{
			ConvertData.ViewRefData viewRef = new ConvertData.ViewRefData();
			viewRef.SetDatas(data);
			return viewRef;
		}

		public AbstractParsecData CreatePortRef(ParsecData data)
		{
			ConvertData.PortRefData portRef = new ConvertData.PortRefData();
			portRef.SetDatas(data);
			return portRef;
		}

		public AbstractParsecData CreateMember(ParsecData data)
		{
			ConvertData.MemberData member = new ConvertData.MemberData();
			member.SetDatas(data);
			return member;
		}

		public AbstractParsecData CreateInstanceRef(ParsecData data)
		{
			ConvertData.InstanceRefData instanceRef = new ConvertData.InstanceRefData();
			instanceRef.SetDatas(data);
			return instanceRef;
		}

		public AbstractParsecData CreateNet(ParsecData data)
		{
			ConvertData.NetData net = new ConvertData.NetData();
			net.SetDatas(data);
			return net;
		}

		public AbstractParsecData CreateNetBackAnnotate(ParsecData data)
		{
			ConvertData.NetBackAnnotateData netBackAnnotate = new ConvertData.NetBackAnnotateData();
			netBackAnnotate.SetDatas(data);
			return netBackAnnotate;
		}

		public AbstractParsecData CreateNetRef(ParsecData data)
		{
			ConvertData.NetRefData netRef = new ConvertData.NetRefData();
			netRef.SetDatas(data);
			return netRef;
		}

		public AbstractParsecData CreatePage(ParsecData data)
		{
			ConvertData.PageData page = new ConvertData.PageData();
			page.SetDatas(data);
			return page;
		}

		public AbstractParsecData CreateDisplay(ParsecData data)
		{
			ConvertData.DisplayData display = new ConvertData.DisplayData();
			display.SetDatas(data);
			return display;
		}

		public AbstractParsecData CreateFigure(ParsecData data)
		{
			ConvertData.FigureData figure = new ConvertData.FigureData();
			figure.SetDatas(data);
			return figure;
		}

		public AbstractParsecData CreateFigureGroup(ParsecData data)
		{
			ConvertData.FigureGroupData figureGroup = new ConvertData.FigureGroupData();
			figureGroup.SetDatas(data);
			return figureGroup;
		}

		public AbstractParsecData CreateFigureGroupOverride(ParsecData data)
		{
			ConvertData.FigureGroupOverrideData figureGroupOverride = new ConvertData.FigureGroupOverrideData();
			figureGroupOverride.SetDatas(data);
			return figureGroupOverride;
		}

		public AbstractParsecData CreateFillPattern(ParsecData data)
		{
			ConvertData.FillPatternData fillPattern = new ConvertData.FillPatternData();
			fillPattern.SetDatas(data);
			return fillPattern;
		}

		public AbstractParsecData CreateProperty(ParsecData data)
		{
			ConvertData.PropertyData property = new ConvertData.PropertyData();
			property.SetDatas(data);
			return property;
		}

		public AbstractParsecData CreateAnnotate(ParsecData data)
		{
			ConvertData.AnnotateData annotate = new ConvertData.AnnotateData();
			annotate.SetDatas(data);
			return annotate;
		}

		public AbstractParsecData CreateArc(ParsecData data)
		{
			ConvertData.ArcData arc = new ConvertData.ArcData();
			arc.SetDatas(data);
			return arc;
		}

		public AbstractParsecData CreateCircle(ParsecData data)
		{
			ConvertData.CircleData circle = new ConvertData.CircleData();
			circle.SetDatas(data);
			return circle;
		}

		public AbstractParsecData CreateDot(ParsecData data)
		{
			ConvertData.DotData dot = new ConvertData.DotData();
			dot.SetDatas(data);
			return dot;
		}

		public AbstractParsecData CreatePath(ParsecData data)
		{
			ConvertData.PathData path = new ConvertData.PathData();
			path.SetDatas(data);
			return path;
		}

		public AbstractParsecData CreateRectangle(ParsecData data)
		{
			ConvertData.RectangleData rectangle = new ConvertData.RectangleData();
			rectangle.SetDatas(data);
			return rectangle;
		}

		public AbstractParsecData CreatePolygon(ParsecData data)
		{
			ConvertData.PolygonData polygon = new ConvertData.PolygonData();
			polygon.SetDatas(data);
			return polygon;
		}

		public AbstractParsecData CreateStringDisplay(ParsecData data)
		{
			ConvertData.StringDisplayData stringDisplay = new ConvertData.StringDisplayData();
			stringDisplay.SetDatas(data);
			return stringDisplay;
		}

		public AbstractParsecData CreateOrientation(ParsecData data)
		{
			ConvertData.OrientationData orientation = new ConvertData.OrientationData();
			orientation.SetDatas(data);
			return orientation;
		}

		public AbstractParsecData CreatePoint(ParsecData data)
		{
			ConvertData.PointData point = new ConvertData.PointData();
			point.SetDatas(data);
			return point;
		}

		/// <summary>
		/// As in the other Create methods, nothing here checks what kind of node was given; it goes
		/// to SetDatas as is, and the outcome depends on that method.
		/// </summary>
		public AbstractParsecData CreateTransform(ParsecData data)
		{
			ConvertData.TransformData transform = new ConvertData.TransformData();
			transform.SetDatas(data);
			return transform;
		}
	}
}
