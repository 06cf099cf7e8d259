/*
 * Registers EDIF bracket keywords as commands. All walks a fixed table of keyword and
 * factory-method pairs and yields one FactoryCommand for each pair. When that command is executed,
 * it passes the parsed bracket straight to its ParsecDataFactory Create method and returns the
 * result. The parent argument of Excecute is ignored, so a keyword builds the same kind of object
 * wherever it appears. IntegerDataCreator is a separate cached entry point that reaches integer
 * creation through the same factory.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.OrCAD.ConvertData;

namespace Renrano.Converter.Sch.OrCAD.Command
{
    /// <summary>
    /// The command of an EDIF keyword that has no command class of its own: it hands the bracket to the matching Create method of
    /// ParsecDataFactory.
    /// </summary>
    public sealed class FactoryCommand : AbstractCommand
    {
        /// <summary>
        /// The keyword is exposed through the _key override. It is stored exactly as written,
        /// including the lower-case "userData" and "pt".
        /// </summary>
        readonly string key;
        /// <summary>
        /// A method group bound to the one factory fetched in All, so every command from a single
        /// enumeration calls into that same factory object.
        /// </summary>
        readonly Func<ParsecData, AbstractParsecData> create;

        /// <summary>
        /// The constructor is private, so commands only come from All, and a new keyword needs a
        /// new line in that table.
        /// </summary>
        FactoryCommand(string key, Func<ParsecData, AbstractParsecData> create)
        {
            this.key = key;
            this.create = create;
        }

        /// <summary>
        /// The parent name is never passed on: the result depends only on the bracket data and on
        /// which delegate this command holds.
        /// </summary>
        public override AbstractParsecData Excecute(ParsecData data, string parent) => create(data);

        protected override string _key => key;

        /// <summary>
        /// An iterator, so nothing is created until enumeration starts. Each enumeration calls
        /// GetInstance again and builds new command objects, so enumerating twice gives two
        /// separate sets.
        /// </summary>
        public static IEnumerable<FactoryCommand> All()
        {
            // Fetched once per enumeration. If the factory's cached instance is replaced later,
            // the commands already built keep calling this one, because each delegate holds its
            // target.
            var factory = ParsecDataFactory.GetInstance();
            // Each key maps to exactly one Create method, but several keys may share a method, as
            // the type-name keys at the end show.
            yield return new FactoryCommand("String", factory.CreateString);
            yield return new FactoryCommand("Name", factory.CreateName);
            yield return new FactoryCommand("Rename", factory.CreateRename);
            yield return new FactoryCommand("Status", factory.CreateStatus);
            yield return new FactoryCommand("Written", factory.CreateWritten);
            yield return new FactoryCommand("DataOrigin", factory.CreateDataOrigin);
            yield return new FactoryCommand("Program", factory.CreateProgram);
            yield return new FactoryCommand("Edif", factory.CreateEdif);
            yield return new FactoryCommand("Technology", factory.CreateTechnology);
            yield return new FactoryCommand("NumberDefinition", factory.CreateNumberDefinition);
            yield return new FactoryCommand("Scale", factory.CreateScale);
            yield return new FactoryCommand("GridMap", factory.CreateGridMap);
            yield return new FactoryCommand("Cell", factory.CreateCell);
            yield return new FactoryCommand("CellRef", factory.CreateCellRef);
            yield return new FactoryCommand("CommentGraphics", factory.CreateCommentGraphics);
            yield return new FactoryCommand("Contents", factory.CreateContents);
            yield return new FactoryCommand("InstanceBackAnnotate", factory.CreateInstanceBackAnnotate);
            yield return new FactoryCommand("Instance", factory.CreateInstance);
            yield return new FactoryCommand("Interface", factory.CreateInterface);
            yield return new FactoryCommand("Library", factory.CreateLibrary);
            yield return new FactoryCommand("LibraryRef", factory.CreateLibraryRef);
            yield return new FactoryCommand("OffPageConnector", factory.CreateOffPageConnector);
            yield return new FactoryCommand("PinArray", factory.CreatePinArray);
            yield return new FactoryCommand("Port", factory.CreatePort);
            yield return new FactoryCommand("PortImplementation", factory.CreatePortImplementation);
            yield return new FactoryCommand("PortInstance", factory.CreatePortInstance);
            yield return new FactoryCommand("Symbol", factory.CreateSymbol);
            // The key is lower-case "userData" and the method it maps to is CreateUser.
            yield return new FactoryCommand("userData", factory.CreateUser);
            yield return new FactoryCommand("View", factory.CreateView);
            yield return new FactoryCommand("ViewMap", factory.CreateViewMap);
            yield return new FactoryCommand("ViewRef", factory.CreateViewRef);
            yield return new FactoryCommand("PortRef", factory.CreatePortRef);
            yield return new FactoryCommand("Member", factory.CreateMember);
            yield return new FactoryCommand("InstanceRef", factory.CreateInstanceRef);
            yield return new FactoryCommand("Net", factory.CreateNet);
            yield return new FactoryCommand("NetBackAnnotate", factory.CreateNetBackAnnotate);
            yield return new FactoryCommand("NetRef", factory.CreateNetRef);
            yield return new FactoryCommand("Page", factory.CreatePage);
            yield return new FactoryCommand("Display", factory.CreateDisplay);
            yield return new FactoryCommand("Figure", factory.CreateFigure);
            yield return new FactoryCommand("FigureGroup", factory.CreateFigureGroup);
            yield return new FactoryCommand("FigureGroupOverride", factory.CreateFigureGroupOverride);
            yield return new FactoryCommand("FillPattern", factory.CreateFillPattern);
            yield return new FactoryCommand("Property", factory.CreateProperty);
            yield return new FactoryCommand("Annotate", factory.CreateAnnotate);
            yield return new FactoryCommand("Arc", factory.CreateArc);
            yield return new FactoryCommand("Circle", factory.CreateCircle);
            yield return new FactoryCommand("Dot", factory.CreateDot);
            yield return new FactoryCommand("Path", factory.CreatePath);
            yield return new FactoryCommand("Rectangle", factory.CreateRectangle);
            yield return new FactoryCommand("Polygon", factory.CreatePolygon);
            yield return new FactoryCommand("StringDisplay", factory.CreateStringDisplay);
            yield return new FactoryCommand("Orientation", factory.CreateOrientation);
            // The point keyword is the short lower-case "pt".
            yield return new FactoryCommand("pt", factory.CreatePoint);
            yield return new FactoryCommand("Transform", factory.CreateTransform);
            // PropertyData and NetBackAnnotateData tell these records by their data type names and ask the table for them
            // under those names.
            yield return new FactoryCommand(nameof(NameData), factory.CreateName);
            // nameof yields the bare type name, here "StringData", so renaming the type changes
            // the key with it. NameData and StringData therefore each have two keys: their keyword
            // and their type name.
            yield return new FactoryCommand(nameof(StringData), factory.CreateString);
            // Integer data has only this type-name key in the table; IntegerDataCreator below
            // reaches the same CreateInteger directly.
            yield return new FactoryCommand(nameof(IntegerData), factory.CreateInteger);
            yield return new FactoryCommand(nameof(NetRefData), factory.CreateNetRef);
        }
    }

    /// <summary>
    /// Creates the integer data of an integer bracket (or of a bare number).
    /// </summary>
    public sealed class IntegerDataCreator
    {
        /// <summary>
        /// Null until the first GetInstance call. The ??= check takes no lock, so simultaneous
        /// first calls may each build a creator; the class holds no state of its own.
        /// </summary>
        static IntegerDataCreator instance;

        public static IntegerDataCreator GetInstance() => instance ??= new IntegerDataCreator();

        /// <summary>
        /// Fetches the factory on every call instead of keeping it, so it always uses whatever the
        /// factory's cached instance is at that moment.
        /// </summary>
        public AbstractParsecData Create(ParsecData data) => ParsecDataFactory.GetInstance().CreateInteger(data);
    }
}
