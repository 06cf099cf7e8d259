/*
 * Maps each CR5000 record kind to a typed data object. A caller gets the shared factory from
 * GetInstance and passes one parsed record to the Create method for its kind. It gets back a new
 * object of that kind, typed as the common abstract base, so it must cast to reach members of the
 * concrete class. Each Create method allocates the object, lets the object's own SetDatas read the
 * record, and returns it, so the parsing rules live in the data classes. Only CreateRenameData
 * adds logic of its own: it patches two fields from fixed property positions.
 */
using ConvertData = Renrano.Converter.Sch.CR5000.ConvertData;

/// <summary>
/// Builds one typed data object per parsed record kind; each Create method news up its own object,
/// so no two callers share a result.
/// </summary>
internal sealed class ParsecDataFactory
{
    /// <summary>
    /// Lazily filled by GetInstance; it is public, so a caller can also set or clear it directly.
    /// </summary>
    public static ParsecDataFactory instance = null;

    /// <summary>
    /// The check and the assignment are not locked, so two threads calling at once can each create
    /// and return a different factory. Later calls return whichever one was stored last.
    /// </summary>
    public static ParsecDataFactory GetInstance()
    {
        // The field is read once into a local, so the null test and the returned value come from
        // the same read even if another thread changes the field in between.
        ParsecDataFactory obj = instance;
        if (obj == null)
        {
            // The assignment expression both stores and returns the new factory, so the first
            // caller gets the object that later calls find. The factory has no instance fields, so
            // which instance a caller gets never changes what the Create methods return.
            return instance = new ParsecDataFactory();
        }

        return obj;
    }

    /// <summary>
    /// The pattern for almost every Create method below: make a fresh object and let its own
    /// SetDatas read the record's properties.
    /// </summary>
    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateIntegerData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // The object is returned as SetDatas left it, with no check of its fields. If SetDatas
        // throws, the exception propagates and no object is returned.
        ConvertData.IntegerData integerData = new ConvertData.IntegerData();
        integerData.SetDatas(parsecData);
        return integerData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateStringData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // The method adds no defaults of its own: StringData sees the whole record unchanged, and
        // whatever SetDatas does not set keeps the type's initial value.
        ConvertData.StringData stringData = new ConvertData.StringData();
        stringData.SetDatas(parsecData);
        return stringData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateNameData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // A Name record gets a NameData filled only by SetDatas; CreateRenameData below builds the
        // same type and adds its own fallbacks.
        ConvertData.NameData nameData = new ConvertData.NameData();
        nameData.SetDatas(parsecData);
        return nameData;
    }

    /// <summary>
    /// Rename records reuse NameData. Property 1 becomes the system name only when SetDatas left it
    /// empty, and property 2 becomes the value only when it is non-empty.
    /// </summary>
    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateRenameData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Rename and Name both produce NameData, so a consumer cannot tell the two record kinds
        // apart by type.
        ConvertData.NameData nameData = new ConvertData.NameData();
        // With one property or none, SetDatas is never called, so the object keeps its defaults
        // apart from the optional Value below.
        if (parsecData.Propertys.Count > 1)
        {
            nameData.SetDatas(parsecData);
            if (string.IsNullOrEmpty(nameData.SystemName))
            {
                // Example: with two properties and an empty SystemName after SetDatas, SystemName
                // becomes Propertys[1].Data. If SetDatas had already set a name, that name is
                // kept.
                nameData.SystemName = parsecData.Propertys[1].Data;
            }
        }

        // This check does not depend on the one above, but a count above 2 also passes that one,
        // so SetDatas has already run by now.
        if (parsecData.Propertys.Count > 2 && !string.IsNullOrEmpty(parsecData.Propertys[2].Data))
        {
            // Value is overwritten whatever SetDatas put there, as long as the third property has
            // text. An empty or null third property leaves the Value from SetDatas in place.
            nameData.Value = parsecData.Propertys[2].Data;
        }

        return nameData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateStatusData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // StatusData receives the record exactly as the caller parsed it; nothing is filtered or
        // added here.
        ConvertData.StatusData statusData = new ConvertData.StatusData();
        statusData.SetDatas(parsecData);
        return statusData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateEdifData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.EdifData edifData = new ConvertData.EdifData();
        edifData.SetDatas(parsecData);
        return edifData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateTechnologyData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Unlike CreateRenameData, this method does no count check. How a short or empty record is
        // handled is left entirely to TechnologyData.SetDatas.
        ConvertData.TechnologyData technologyData = new ConvertData.TechnologyData();
        technologyData.SetDatas(parsecData);
        return technologyData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateNumberDefinitionData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.NumberDefinitionData numberDefinitionData = new ConvertData.NumberDefinitionData();
        numberDefinitionData.SetDatas(parsecData);
        return numberDefinitionData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateScaleData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Scale records get their own ScaleData; they are not folded into MagnificationData or
        // TransformData, which have their own Create methods further down.
        ConvertData.ScaleData scaleData = new ConvertData.ScaleData();
        scaleData.SetDatas(parsecData);
        return scaleData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateGridMapData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.GridMapData gridMapData = new ConvertData.GridMapData();
        gridMapData.SetDatas(parsecData);
        return gridMapData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateCellData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Cell and CellRef records produce different types, CellData here and CellRefData below,
        // so the two kinds stay apart by type.
        ConvertData.CellData cellData = new ConvertData.CellData();
        cellData.SetDatas(parsecData);
        return cellData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateCellRefData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.CellRefData cellRefData = new ConvertData.CellRefData();
        cellRefData.SetDatas(parsecData);
        return cellRefData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateCommentGraphicsData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.CommentGraphicsData commentGraphicsData = new ConvertData.CommentGraphicsData();
        commentGraphicsData.SetDatas(parsecData);
        return commentGraphicsData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateContentsData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // ContentsData is filled from this one record alone; no other object built by this factory
        // is passed in.
        ConvertData.ContentsData contentsData = new ConvertData.ContentsData();
        contentsData.SetDatas(parsecData);
        return contentsData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateInstanceData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Instance and InstanceRef records likewise get separate types, InstanceData here and
        // InstanceRefData further down.
        ConvertData.InstanceData instanceData = new ConvertData.InstanceData();
        instanceData.SetDatas(parsecData);
        return instanceData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateInterfaceData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.InterfaceData interfaceData = new ConvertData.InterfaceData();
        interfaceData.SetDatas(parsecData);
        return interfaceData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateLibraryData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Library and LibraryRef records follow the same split: LibraryData here and
        // LibraryRefData next.
        ConvertData.LibraryData libraryData = new ConvertData.LibraryData();
        libraryData.SetDatas(parsecData);
        return libraryData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateLibraryRefData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.LibraryRefData libraryRefData = new ConvertData.LibraryRefData();
        libraryRefData.SetDatas(parsecData);
        return libraryRefData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateOffPageConnectorData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.OffPageConnectorData offPageConnectorData = new ConvertData.OffPageConnectorData();
        offPageConnectorData.SetDatas(parsecData);
        return offPageConnectorData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePinArrayData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PinArrayData pinArrayData = new ConvertData.PinArrayData();
        pinArrayData.SetDatas(parsecData);
        return pinArrayData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePortData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Four port-related record kinds each get their own type: PortData here, then
        // PortImplementationData, PortInstanceData and PortRefData. No two of these kinds share a
        // class.
        ConvertData.PortData portData = new ConvertData.PortData();
        portData.SetDatas(parsecData);
        return portData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePortImplementationData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PortImplementationData portImplementationData = new ConvertData.PortImplementationData();
        portImplementationData.SetDatas(parsecData);
        return portImplementationData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePortInstanceData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PortInstanceData portInstanceData = new ConvertData.PortInstanceData();
        portInstanceData.SetDatas(parsecData);
        return portInstanceData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateSymbolData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // SymbolData is built the same way as every other type in this factory. The factory never
        // looks at what the record contains, so the kind is chosen only by which method the caller
        // calls.
        ConvertData.SymbolData symbolData = new ConvertData.SymbolData();
        symbolData.SetDatas(parsecData);
        return symbolData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateUserData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.UserData userData = new ConvertData.UserData();
        userData.SetDatas(parsecData);
        return userData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateViewData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // View and ViewRef records stay apart as ViewData and ViewRefData, as the other definition
        // and reference pairs do.
        ConvertData.ViewData viewData = new ConvertData.ViewData();
        viewData.SetDatas(parsecData);
        return viewData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateViewRefData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.ViewRefData viewRefData = new ConvertData.ViewRefData();
        viewRefData.SetDatas(parsecData);
        return viewRefData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePortRefData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PortRefData portRefData = new ConvertData.PortRefData();
        portRefData.SetDatas(parsecData);
        return portRefData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateMemberData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Member records get MemberData; the method reads nothing from the record itself before
        // SetDatas runs.
        ConvertData.MemberData memberData = new ConvertData.MemberData();
        memberData.SetDatas(parsecData);
        return memberData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateInstanceRefData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.InstanceRefData instanceRefData = new ConvertData.InstanceRefData();
        instanceRefData.SetDatas(parsecData);
        return instanceRefData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateNetData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Net records get NetData, filled from the record alone. This method passes it no port or
        // instance objects built by the other methods.
        ConvertData.NetData netData = new ConvertData.NetData();
        netData.SetDatas(parsecData);
        return netData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePageData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PageData pageData = new ConvertData.PageData();
        pageData.SetDatas(parsecData);
        return pageData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateDisplayData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // DisplayData is returned whether or not the record contains anything SetDatas uses.
        ConvertData.DisplayData displayData = new ConvertData.DisplayData();
        displayData.SetDatas(parsecData);
        return displayData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateFigureData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Figure, FigureGroup and FigureGroupOverride records each get their own type. The
        // override is kept as a separate FigureGroupOverrideData and is not combined with any
        // FigureGroupData here.
        ConvertData.FigureData figureData = new ConvertData.FigureData();
        figureData.SetDatas(parsecData);
        return figureData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateFigureGroupData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.FigureGroupData figureGroupData = new ConvertData.FigureGroupData();
        figureGroupData.SetDatas(parsecData);
        return figureGroupData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateFigureGroupOverrideData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.FigureGroupOverrideData figureGroupOverrideData = new ConvertData.FigureGroupOverrideData();
        figureGroupOverrideData.SetDatas(parsecData);
        return figureGroupOverrideData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateFillPatternData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.FillPatternData fillPatternData = new ConvertData.FillPatternData();
        fillPatternData.SetDatas(parsecData);
        return fillPatternData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePropertyData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Property records become PropertyData; nothing in this method reads or changes the
        // property values before SetDatas does.
        ConvertData.PropertyData propertyData = new ConvertData.PropertyData();
        propertyData.SetDatas(parsecData);
        return propertyData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateAnnotateData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.AnnotateData annotateData = new ConvertData.AnnotateData();
        annotateData.SetDatas(parsecData);
        return annotateData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateArcData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // The shape records Arc, Circle, Dot, Path, Rectangle and Polygon each get a class of
        // their own, read by that class's own SetDatas. No two shape kinds share a type.
        ConvertData.ArcData arcData = new ConvertData.ArcData();
        arcData.SetDatas(parsecData);
        return arcData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateCircleData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.CircleData circleData = new ConvertData.CircleData();
        circleData.SetDatas(parsecData);
        return circleData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateDotData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.DotData dotData = new ConvertData.DotData();
        dotData.SetDatas(parsecData);
        return dotData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePathData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PathData pathData = new ConvertData.PathData();
        pathData.SetDatas(parsecData);
        return pathData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateRectangleData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.RectangleData rectangleData = new ConvertData.RectangleData();
        rectangleData.SetDatas(parsecData);
        return rectangleData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePolygonData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.PolygonData polygonData = new ConvertData.PolygonData();
        polygonData.SetDatas(parsecData);
        return polygonData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateStringDisplayData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // StringDisplay records get StringDisplayData, a different type from the StringData made
        // by CreateStringData.
        ConvertData.StringDisplayData stringDisplayData = new ConvertData.StringDisplayData();
        stringDisplayData.SetDatas(parsecData);
        return stringDisplayData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateOrientationData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.OrientationData orientationData = new ConvertData.OrientationData();
        orientationData.SetDatas(parsecData);
        return orientationData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreatePointData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        // Every point record yields a new PointData; nothing is cached or reused by coordinates,
        // so equal points are still distinct objects.
        ConvertData.PointData pointData = new ConvertData.PointData();
        pointData.SetDatas(parsecData);
        return pointData;
    }

    /// <summary>
    /// Magnification and transform records use their own setters, SetMagnificationDatas and
    /// SetTransformDatas, rather than SetDatas.
    /// </summary>
    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateMagnificationData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.MagnificationData magnificationData = new ConvertData.MagnificationData();
        // Like the other methods, this one fills the object through SetDatas.
        magnificationData.SetDatas(parsecData);
        return magnificationData;
    }

    public Renrano.Converter.Sch.CR5000.ConvertData.AbstractParsecData CreateTransformData(Renrano.Converter.Sch.CR5000.ParsecData parsecData)
    {
        ConvertData.TransformData transformData = new ConvertData.TransformData();
        // TransformData is filled from the record alone; this method passes it none of the
        // orientation or point objects built above, so it depends on nothing else in the factory.
        transformData.SetDatas(parsecData);
        return transformData;
    }
}
