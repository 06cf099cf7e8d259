// Stand-in for the encoded resource names of Renrano.UI.Dialog (Resource.*); the table is not in the first commit.
// Decodes nothing: each name answers a fixed mark made of the id ("#<id>"), as StringTable does.
internal static partial class Resource
{
    // MoveOriginDialog: names of its move / cancel routed commands
    internal const string O2001_G = "#O2001_G";
    internal const string O2002_G = "#O2002_G";
    // PollExConverterViewModel: CSV column names of its layer setting import, captions of its message list, the layer type name
    // that means "no PollEx layer type", names of its messages
    internal const string POLLEX_LAYER = "#POLLEX_LAYER";
    internal const string CSV_LAYER_TYPE_INDEX = "#CSV_LAYER_TYPE_INDEX";
    internal const string CSV_LAYER_NAME_INDEX = "#CSV_LAYER_NAME_INDEX";
    internal const string CAPTION = "#CAPTION";
    internal const string MESSAGE = "#MESSAGE";
    internal const string POLLEX_POLLEX_LAYER_TYPE_NO = "#POLLEX_POLLEX_LAYER_TYPE_NO";
    internal const string INVALID_STRING_THE_PATH_AND_FILENAME_CONTAIN_INVALIDS = "#INVALID_STRING_THE_PATH_AND_FILENAME_CONTAIN_INVALIDS";
    internal const string INPUTTED_LAYER_0_LAYERTYPE_IS_NOT_EXISTED_SETTING_IGNORED = "#INPUTTED_LAYER_0_LAYERTYPE_IS_NOT_EXISTED_SETTING_IGNORED";
}
