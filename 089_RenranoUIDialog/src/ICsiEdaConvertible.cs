/// <summary>
/// Converts through a CSiEDA6 converter; IsCanConvert reports whether conversion is possible.
/// </summary>
internal interface ICsiEdaConvertible
{
    void Convert(Renrano.Interface.Converter.CSiEDA.ICSiEDA6Converter csi_converter);

    bool IsCanConvert();
}
