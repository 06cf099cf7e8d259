namespace Renrano.Converter.UL
{
    /// <summary>
    /// The part's message table (PCB text markers, layer and plane names of the library format,
    /// exception texts) is not in the first commit; as with the LM keys, each entry answers its own
    /// key, so entries stay distinct and nothing is invented in their place.
    /// </summary>
    internal static class Messages
    {
        internal static string ex_argdirfail => nameof(ex_argdirfail);
        internal static string ex_argdrillfail => nameof(ex_argdrillfail);
        internal static string ex_argpadfail => nameof(ex_argpadfail);
        internal static string ex_argstackfail => nameof(ex_argstackfail);
        internal static string ex_argvoidfail => nameof(ex_argvoidfail);
        internal static string qs_designator => nameof(qs_designator);
        internal static string ul_layer_dimension => nameof(ul_layer_dimension);
        internal static string ul_marker00 => nameof(ul_marker00);
        internal static string ul_msg_default_textstyle => nameof(ul_msg_default_textstyle);
        internal static string ul_name_grid => nameof(ul_name_grid);
        internal static string ul_name_textedit => nameof(ul_name_textedit);
        internal static string ul_plane_hatching_circle => nameof(ul_plane_hatching_circle);
        internal static string ul_plane_solid => nameof(ul_plane_solid);
        internal static string ul_sg => nameof(ul_sg);
        internal static string ul_symbol01 => nameof(ul_symbol01);
        internal static string ul_symbol02 => nameof(ul_symbol02);
        internal static string ul_symbol03 => nameof(ul_symbol03);
        internal static string ul_symbol04 => nameof(ul_symbol04);
        internal static string ul_symbol05 => nameof(ul_symbol05);
        internal static string ul_symbol06 => nameof(ul_symbol06);
        internal static string ul_symbol07 => nameof(ul_symbol07);
        internal static string ul_symbol08 => nameof(ul_symbol08);
        internal static string ul_symbol09 => nameof(ul_symbol09);
        internal static string ul_symbol10 => nameof(ul_symbol10);
    }

    /// <summary>
    /// The part's numbered string table (rUL_), hidden from a reader and not in the first commit:
    /// each index answers a mark made of the index ("#745"), decoding nothing.
    /// </summary>
    internal static class Resource_
    {
        internal static readonly Table rUL_ = new Table();

        internal sealed class Table
        {
            public string this[int id] => "#" + id.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
