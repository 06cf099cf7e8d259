/// <summary>
/// The board tool family a schematic net list is written for, as NetListOptionProvider reads it from the CAD type
/// (None: a type it does not know, which stops the export).
/// </summary>
internal enum NetListKind
{
    None,
    PadsPlus,
    Pads,
    Pads2008,
    CadStar,
    NetChanger,
}
