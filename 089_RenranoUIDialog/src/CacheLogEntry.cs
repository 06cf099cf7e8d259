/*
 * Turns one parsed request/response cache record into display strings for the log analyzer list.
 * The constructor does all the work once: it copies the URL and method, derives a category from
 * the URL prefix, converts the timestamps with ToString, builds the status text and formats both
 * JSON bodies. The properties only return the stored strings.
 */
using Renrano.UI.Dialog;
using Renrano.Soap.Utility;

/// <summary>
/// ログ情報
/// 画面にそのまま表示されるため、画面項目定義も一緒に存在させる
/// </summary>
internal sealed class CacheLogEntry : IAnalyzerForceLog
{
    private readonly string _url;
    private readonly string _update_at;
    private readonly string _request_time;
    private readonly string _response_time;
    private readonly string _type;
    private readonly string _status;
    private readonly string _method;
    private readonly string _format_reqlog;
    private readonly string _format_reslog;
    private readonly string _cache_path;

    public string URL => this._url;
    public string UpdateAt => this._update_at;
    public string RequestTime => this._request_time;
    public string ResponseTime => this._response_time;
    public string Type => this._type;
    public string Status => this._status;
    public string Method => this._method;
    public string FormatReqLog => this._format_reqlog;
    public string FormatResLog => this._format_reslog;
    public string CachePath => this._cache_path;


    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="analyzer">要求ログの解析結果</param>
    internal CacheLogEntry(ForceRequestCacheAnalyzer analyzer)
    {
        this._url = analyzer.Req.RequestURL;
        // The category comes from the first matching URL prefix; for example
        // "/service/file/upload" gives "File", and any path with none of the four prefixes gives
        // "Unknown".
        this._type = this._get_type(analyzer.Req.RequestURL);
        this._update_at = analyzer.UpdateAt.ToString();
        this._request_time = analyzer.RequestTime.ToString();
        this._response_time = analyzer.ResponseTime.ToString();
        this._method = analyzer.Req.RequestMethod;
        // Puts the numeric value of the status code, then its ToString name, joined by a
        // full-width colon.
        this._status = string.Format("{0}：{1}", (int)analyzer.Res.StatusCode, analyzer.Res.StatusCode.ToString());
        // JsonFormatter yields an empty string for an empty or unparsable body, so the log column
        // is blank and construction does not throw.
        this._format_reqlog = new JsonFormatter(analyzer.RequestStringJson).FormatString;
        this._format_reslog = new JsonFormatter(analyzer.ResponseStringJson).FormatString;
        this._cache_path = analyzer.CachePath;
    }


    string _get_type(string uri)
    {
        // The comparison is case-sensitive, so a differently cased path falls through to
        // "Unknown"; a null URL would throw here.
        if (uri.StartsWith("/SoapTrans.QProject"))
            return "RunProject";
        if (uri.StartsWith("/RenranoGlobal.DGService"))
            return "Global";
        if (uri.StartsWith("/service/general"))
            return "General";
        if (uri.StartsWith("/service/file"))
            return "File";
        return "Unknown";
    }
}
