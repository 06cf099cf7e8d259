namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// Value type of a CSV output column, read from the columns file ("NAME": type); it picks the grid column kind.
    /// </summary>
    public enum ColumnType
    {
        String,
        Int,
        Float,
        Double,
        Long,
        Boolean,
        Time,
    }

    /// <summary>
    /// One line of the columns file: the column name and its type.
    /// </summary>
    public class ColumnDefinition
    {
        public string Name { get; set; }

        public ColumnType Type { get; set; } = ColumnType.String;
    }
}
