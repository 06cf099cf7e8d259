namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        /// <summary>The unit mark that font sizes given to the commands are read in (points; UnitConverterD.SomeUnit2Du knows "pt").</summary>
        public const string LengthUnitMark = "pt";
    }
}
