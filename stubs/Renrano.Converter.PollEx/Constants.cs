// Stand-in for the name tables of the program's own PollEx importer (Renrano.Converter.PollEx.Constants, which no
// file of the first commit holds). The tables hold the element and attribute names of the PollEx format and the
// program's own attribute names; they are not here and are not written from memory. Each entry answers a mark made of
// its key ("#<key>"), which no PollEx file holds: the import command finds none of the elements it looks up and fails
// through its own error handling (the new sheet is removed and the error is shown). Only the keys the program calls.
using System;

namespace Renrano.Converter.PollEx.Constants
{
    /// <summary>Keys of the PollEx element and attribute names the import reads.</summary>
    public enum PollExConst
    {
        TEARDROP,
        TEARDROP_UNIT,
        TEARDROP_UNIT_UNITS,
        TEXT_SYLE_EXPRESSION,
        TEXT_TEXT_1_ANGLE,
        TEXT_TEXT_1_HANDED,
        TEXT_TEXT_1_HANDED_INVERT_OPTION,
        TEXT_TEXT_1_HANDED_MIRROR_OPTION,
        TEXT_TEXT_1_JUST,
        TEXT_TEXT_1_XORG,
        TEXT_TEXT_1_YORG,
        TEXT_TEXT_ANGLE,
        TEXT_TEXT_EXPRESSION,
        TEXT_TEXT_FONTID,
        TEXT_TEXT_GLOBALID,
        TEXT_TEXT_HANDED,
        TEXT_TEXT_HANDED_INVERT_OPTION,
        TEXT_TEXT_HANDED_MIRROR_OPTION,
        TEXT_TEXT_JUST,
        TEXT_TEXT_TEXTSTRING,
        TEXT_TEXT_TURRET,
        TEXT_TEXT_XORG,
        TEXT_TEXT_YORG,
    }

    /// <summary>Keys of the program's own names the import gives what it builds.</summary>
    public enum RenranoConst
    {
        FIX_ATTRIBUTE,
    }

    /// <summary>The PollEx names, indexed by PollExConst.</summary>
    public static class PollExConstantString
    {
        public static readonly string[] Strings = Marks(typeof(PollExConst));

        internal static string[] Marks(Type keys) => Array.ConvertAll(Enum.GetNames(keys), name => "#" + name);
    }

    /// <summary>The program's own names, indexed by RenranoConst.</summary>
    public static class RenranoConstantString
    {
        public static readonly string[] Strings = PollExConstantString.Marks(typeof(RenranoConst));
    }
}
