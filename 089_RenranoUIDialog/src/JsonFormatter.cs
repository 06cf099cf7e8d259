/*
 * Reformats a JSON string with indentation once, in the constructor. FormatString stays empty for
 * empty input or for any parse or serialize error.
 */
using Newtonsoft.Json;
using Renrano.QFileCreator;

//json整形用の型
internal sealed class JsonFormatter
{
    public string FormatString { get => _format_string; }
    private readonly string _format_string = string.Empty;

    public JsonFormatter(string json)
    {
        if (json.IsEmpty())
            return;
        try
        {
            // Parsing, then serializing with Formatting.Indented, puts each member on its own
            // indented line.
            dynamic obj = JsonConvert.DeserializeObject(json);
            //Formattingでエラーが出るけど動作はしているので・・・
            //https://codezine.jp/article/detail/11549
            _format_string = JsonConvert.SerializeObject(obj, Formatting.Indented);
        }
        catch
        {
                _format_string = string.Empty;
        }
    }
}
