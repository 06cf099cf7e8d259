namespace Renrano.UI.Eye
{
    /// <summary>
    /// Caption of the tool's message boxes, the window's title.
    /// </summary>
    public static class UserActionMTxts
    {
        public const string ApplicationTitle = "Eye";
    }
}

namespace Renrano.UI.Eye.Attr.Const
{
    /// <summary>
    /// Layout of the CSV that the CSV command writes: one header line with the list's column names,
    /// then one line a file.
    /// </summary>
    public static class QprojCsv
    {
        public static class QizfnTxt
        {
            public const string Separater = ",";
            public const string HeaderName = "Name";
            public const string HeaderPath = "Path";
            public const string HeaderUpdatedAt = "UpdatedAt";
            public const string DateAndTimeFormatTxt = "yyyy/MM/dd HH:mm:ss";
        }
    }
}
