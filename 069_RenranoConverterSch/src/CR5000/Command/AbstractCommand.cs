/*
 * Maps each keyword to a small command object whose Excecute passes a ParsecData node to the
 * matching Handle_FromParsec_ method on the object returned by AbstractHandler.GetInstance(), and
 * returns that method's AbstractParsecData result. Every subclass supplies only its keyword
 * through _key and a one-line forward. Key lower-cases that keyword, so lookups can compare it
 * with lower-cased bracket names. The commands hold no fields of their own, so all conversion work
 * and any state live in the handler. Nothing here catches exceptions, so a failure inside a
 * handler method reaches whoever called Excecute.
 */
using Renrano.Converter.Sch.CR5000.ConvertData;
using System;

namespace Renrano.Converter.Sch.CR5000.Command
{
    /// <summary>
    /// Base for the keyword commands: a caller can choose a subclass by comparing Key, then call
    /// Excecute to turn a parsed node into its converted data object.
    /// </summary>
    public abstract class AbstractCommand
    {
        /// <summary>
        /// Every override has this same signature, including parent, so any command can be called
        /// in the same way without knowing its concrete type.
        /// </summary>
        public abstract AbstractParsecData Excecute(ParsecData data, string parent);
        /// <summary>
        /// The raw keyword as each subclass spells it; it may contain upper-case letters, so
        /// comparisons should go through Key rather than this value.
        /// </summary>
        protected abstract string _key { get; }

        /// <summary>
        /// Recomputed from _key on every read, so a subclass only has to supply the spelling, and
        /// the value returned is always lower case.
        /// </summary>
        public string Key => _key.ToLower();
    }
    /// <summary>
    /// First of the keywords whose names match the AbstractGeometryData subtypes listed in
    /// Entity.cs: annotate, arc, circle and dot here, with path, polygon and rectangle further
    /// down.
    /// </summary>
    public class AnnotateCommand : AbstractCommand
    {
        /// <summary>
        /// Like every override, this expression body calls GetInstance on each call rather than
        /// keeping a reference, so it always uses whatever handler GetInstance returns at that
        /// moment.
        /// </summary>
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Annotate(data);
        protected override string _key => "annotate";
    }

    public class ArcCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Arc(data);
        protected override string _key => "arc";
    }

    public class CircleCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Circle(data);
        protected override string _key => "circle";
    }

    public class DotCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Dot(data);
        protected override string _key => "dot";
    }

    public class DisplayCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Display(data);
        protected override string _key => "display";
    }

    /// <summary>
    /// edif is also the only top-level bracket name that CR5000FileReader accepts, and
    /// CR5000FileReader_pcf expects the first converted object to be an EdifData.
    /// </summary>
    public class EdifCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Edif(data);
        protected override string _key => "edif";
    }

    public class FigureCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Figure(data);
        protected override string _key => "figure";
    }

    public class FigureGroupCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_FigureGroup(data);
        protected override string _key => "figuregroup";
    }

    public class FillPatternCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_FillPattern(data);
        protected override string _key => "fillpattern";
    }

    public class FigureGroupOverrideCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_FigureGroupOverride(data);
        protected override string _key => "figuregroupoverride";
    }

    public class GridMapCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_GridMap(data);
        protected override string _key => "gridmap";
    }

    public class ScaleCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Scale(data);
        protected override string _key => "scale";
    }

    public class NumberDefinitionCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_NumberDefinition(data);
        protected override string _key => "numberdefinition";
    }

    public class TechnologyCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Technology(data);
        protected override string _key => "technology";
    }

    public class CellCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Cell(data);
        protected override string _key => "cell";
    }

    public class CellRefCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_CellRef(data);
        protected override string _key => "cellref";
    }

    /// <summary>
    /// This is the only key written in mixed case; Key still turns it into "commentgraphics", so it
    /// matches the same way as the others.
    /// </summary>
    public class CommentGraphicsCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_CommentGraphics(data);
        protected override string _key => "CommentGraphics";
    }

    public class ContentsCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Contents(data);
        protected override string _key => "contents";
    }

    public class InstanceCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Instance(data);
        protected override string _key => "instance";
    }

    public class InstanceRefCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_InstanceRef(data);
        protected override string _key => "instanceref";
    }

    public class InterfaceCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Interface(data);
        protected override string _key => "interface";
    }

    public class LibraryCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Library(data);
        protected override string _key => "library";
    }

    public class LibraryRefCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_LibraryRef(data);
        protected override string _key => "libraryref";
    }

    public class MemberCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Member(data);
        protected override string _key => "member";
    }

    public class NetCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Net(data);
        protected override string _key => "net";
    }

    public class OffPageConnectorCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_OffPageConnector(data);
        protected override string _key => "offpageconnector";
    }

    public class PageCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Page(data);
        protected override string _key => "page";
    }

    public class PinArrayCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_PinArray(data);
        protected override string _key => "pinarray";
    }

    public class PortCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Port(data);
        protected override string _key => "port";
    }

    public class PortImplementationCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_PortImplementation(data);
        protected override string _key => "portimplementation";
    }

    public class PortInstanceCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_PortInstance(data);
        protected override string _key => "portinstance";
    }

    /// <summary>
    /// Starts the keywords for plain values (integer, name, rename and, further down, string),
    /// whose names match IntegerData, NameData and StringData in the known-type lists of Entity.cs.
    /// </summary>
    public class IntegerCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Integer(data);
        protected override string _key => "integer";
    }

    public class NameCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Name(data);
        protected override string _key => "name";
    }

    public class RenameCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Rename(data);
        protected override string _key => "rename";
    }

    public class OrientationCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Orientation(data);
        protected override string _key => "orientation";
    }

    public class PathCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Path(data);
        protected override string _key => "path";
    }

    public class PolygonCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Polygon(data);
        protected override string _key => "polygon";
    }

    public class PtCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Pt(data);
        protected override string _key => "pt";
    }

    public class RectangleCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Rectangle(data);
        protected override string _key => "rectangle";
    }

    public class StringCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_String(data);
        protected override string _key => "string";
    }

    public class StringDisplayCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_StringDisplay(data);
        protected override string _key => "stringdisplay";
    }

    public class ScaleXCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_ScaleX(data);
        protected override string _key => "scalex";
    }

    public class ScaleYCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_ScaleX(data);
        protected override string _key => "scaley";
    }
    public class PropertyCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Property(data);
        protected override string _key => "property";
    }

    public class StatusCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Status(data);
        protected override string _key => "status";
    }

    public class TransformCommand : AbstractCommand
    {
        public override AbstractParsecData Excecute(ParsecData data, string parent) => AbstractHandler.GetInstance().Handle_FromParsec_Transform(data);
        protected override string _key => "transform";
    }
}
