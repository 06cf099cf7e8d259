/*
 * Defines the exception types that ExceptionTool.Trap_ShowMessage tells apart with is checks, all
 * rooted at QuadceptException, which derives from RenranoException. Many subclasses only forward
 * an optional message and inner exception to the base, so their type alone picks the dialog. A few
 * carry data that the handler reads, such as the Path of the file exceptions or the response and
 * status code of WebHttp40xException. Some override ForegroundColor with a fixed color name,
 * WebUnLockedException logs whenever it is constructed, and UnExpectedGerberException derives from
 * ShowableMessageException with a localized message instead.
 */
using System;
using Renrano.Utility.Extension;
using Renrano.Utility.Http;
using MessageCode = System.LM.Message;

namespace Renrano.Utility
{
    ///-------------------------------------------------
    /// <summary>
    ///		展開中の例外クラス
    /// </summary>
    ///-------------------------------------------------
    public class QuadceptException : RenranoException
    {
        /// <summary>
        /// Returns null here and in every subclass that does not override it;
        /// InvalidObjectException, UnsupportedOperationException and InvalidUnknownModelException
        /// override it with a color name string. BackgroundColor is declared virtual here, and no
        /// type in this file overrides it.
        /// </summary>
        public override string ForegroundColor { get { return null; } }
        public virtual string BackgroundColor { get { return null; } }

        /// <summary>
        /// The three constructors pass straight through to RenranoException and add no extra state.
        /// </summary>
        public QuadceptException()
            : base()
        {
        }

        public QuadceptException(string message)
            : base(message)
        {
        }

        public QuadceptException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /*	WEBに関する */

    ///-------------------------------------------------
    /// <summary>
    ///		非認証例外
    /// </summary>
    ///-------------------------------------------------
    public class WebUnAuthorizedException : QuadceptException
    {
        HttpTemporaryResponse m_HttpResponce;
        /// <summary>
        /// Trap_ShowMessage shows no dialog for this type, whichever constructor built it, so the
        /// user sees nothing.
        /// </summary>
        public WebUnAuthorizedException(HttpTemporaryResponse res)
            : base()
        {
            m_HttpResponce = res;
        }

        public WebUnAuthorizedException()
            : base()
        {
        }

        public WebUnAuthorizedException(string message)
            : base(message)
        {
        }

        public WebUnAuthorizedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class WebHttp40xException : QuadceptException
    {
        /// <summary>
        /// Set only by the HttpTemporaryResponse constructor. Every other constructor leaves it at
        /// the default 0, which matches no named status.
        /// </summary>
        private System.Net.HttpStatusCode m_statusCode;
        private HttpTemporaryResponse m_HttpResponce;

        public System.Net.HttpStatusCode StatusCode
        {
            get { return m_statusCode; }
            private set { m_statusCode = value; }
        }

        public HttpTemporaryResponse Responce
        {
            get { return m_HttpResponce; }
            private set { m_HttpResponce = value; }
        }

        /// <summary>
        /// A null response leaves both Responce and StatusCode unset, so Trap_ShowMessage falls to
        /// its generic notify-error text. A response with status 403 sets StatusCode to Forbidden
        /// and yields the cannot-do text.
        /// </summary>
        public WebHttp40xException(HttpTemporaryResponse res)
            : base()
        {
            if (res != null)
            {
                Responce = res;
                StatusCode = res.StatusCode;
            }
        }

        public WebHttp40xException()
            : base()
        {
        }

        public WebHttp40xException(string message)
            : base(message)
        {
        }

        public WebHttp40xException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Puts either the response body or just its size ahead of the base text, depending on the
        /// body's byte length.
        /// </summary>
        public override string ToString()
        {
            try
            {
                if (m_HttpResponce != null)
                {
                    if (m_HttpResponce.ResponseBinary != null)
                    {
                        // Bodies under 2048 bytes are included as ResponseString text. At 2048
                        // bytes or more only the byte count is written, so a 5000-byte body gives
                        // "RESONSE SIZE = 5000" followed by the trace.
                        if (m_HttpResponce.ResponseBinary.Length < 2048)
                        {
                            return String_.F("RESONSE = {0}\r\nTRACE = {1}", m_HttpResponce.ResponseString, base.ToString());
                        }
                        else
                        {
                            return String_.F("RESONSE SIZE = {0}\r\nTRACE = {1}", m_HttpResponce.ResponseBinary.Length, base.ToString());
                        }
                    }
                }
            }
            catch { }
            // Reached when there is no response or no binary body. It is also reached when
            // building the longer text throws, because the empty catch drops that failure.
            return base.ToString();
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		接続制限例外
    /// </summary>
    ///-------------------------------------------------
    public class WebUnLockedException : QuadceptException
    {
        public WebUnLockedException()
            : base()
        {
            // Each construction writes a log line, even if the instance is never thrown.
            // Trap_ShowMessage then shows the too-many-requests warning for it.
            Debug.Logger.Default.Out("In WebUnLockedException");
        }

        public WebUnLockedException(string message)
            : base(message)
        {
            Debug.Logger.Default.Out("In WebUnLockedException message:{0}", message);
        }

        public WebUnLockedException(string message, Exception innerException)
            : base(message, innerException)
        {
            Debug.Logger.Default.Out("In WebUnLockedException message:{0}", message);
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		読み取り専用例外
    /// </summary>
    ///-------------------------------------------------
    public class WebReadonlyException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage shows a fixed text about a failed read-only write for this type and
        /// ignores any message given here.
        /// </summary>
        public WebReadonlyException()
            : base()
        {
        }

        public WebReadonlyException(string message)
            : base(message)
        {
        }

        public WebReadonlyException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		指定回数以上の通信を1分内で行っているか
    /// </summary>
    ///-------------------------------------------------
    public class WebTooManyRequestsPerMinuteException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage has no branch for this type or for the per-day type below, so both are
        /// logged with ToString and sent to SendErrorReport.
        /// </summary>
        public WebTooManyRequestsPerMinuteException()
            : base()
        {
        }

        public WebTooManyRequestsPerMinuteException(string message)
            : base(message)
        {
        }

        public WebTooManyRequestsPerMinuteException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		指定回数以上の通信を1日に行っているか
    /// </summary>
    ///-------------------------------------------------
    public class WebTooManyRequestsPerDayException : QuadceptException
    {
        public WebTooManyRequestsPerDayException()
            : base()
        {
        }

        public WebTooManyRequestsPerDayException(string message)
            : base(message)
        {
        }

        public WebTooManyRequestsPerDayException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }


    /// <summary>
    ///		不正なWEBパラメータ指定の例外（1.8.0時点で500エラーで使われている）
    /// </summary>
    public class InvalidWebRequestException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage displays a non-empty message from this type verbatim as an error, so
        /// the text given here reaches the user as written.
        /// </summary>
        public InvalidWebRequestException()
            : base()
        {
        }

        public InvalidWebRequestException(string message)
            : base(message)
        {
        }

        public InvalidWebRequestException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /*	Systemに関する */

    ///-------------------------------------------------
    /// <summary>
    ///		不正な操作例外
    /// </summary>
    ///-------------------------------------------------
    public class InvalidOperationException : QuadceptException
    {
        /// <summary>
        /// Declared in namespace Renrano.Utility, this type takes precedence over
        /// System.InvalidOperationException for code in that namespace that writes the bare name,
        /// even with using System in effect.
        /// </summary>
        public InvalidOperationException()
            : base()
        {
        }

        public InvalidOperationException(string message)
            : base(message)
        {
        }

        public InvalidOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    ///		矛盾が発生した際に呼ばれる例外
    /// </summary>
    public class ConflictException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage has no branch for this type, so it ends in the log-and-report path
        /// there.
        /// </summary>
        public ConflictException()
            : base()
        {
        }

        public ConflictException(string message)
            : base(message)
        {
        }

        public ConflictException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /*	ApplicationObjectに関する */

    ///-------------------------------------------------
    /// <summary>
    ///		無効なオブジェクト例外
    /// </summary>
    ///-------------------------------------------------
    public class InvalidObjectException : QuadceptException
    {
        /// <summary>
        /// Public const, so the color name can be read without an instance; the ForegroundColor
        /// override returns it.
        /// </summary>
        public const string ForegroundColor_const = "LightGray";
        public override string ForegroundColor { get { return ForegroundColor_const; } }

        public InvalidObjectException()
            : base()
        {
        }

        public InvalidObjectException(string message)
            : base(message)
        {
        }

        public InvalidObjectException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		未サポートの操作に対する例外
    /// </summary>
    ///-------------------------------------------------
    public class UnsupportedOperationException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage shows a fixed text for this type and only logs the message, so the
        /// message given here never reaches the user.
        /// </summary>
        public const string ForegroundColor_const = "LightGray";
        public override string ForegroundColor { get { return ForegroundColor_const; } }

        public UnsupportedOperationException()
            : base()
        {
        }

        public UnsupportedOperationException(string message)
            : base(message)
        {
        }

        public UnsupportedOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    ///		プロジェクトノードが移動されていると呼ばれる例外
    /// </summary>
    public class ProjectNodeHasGoneAwayException : QuadceptException
    {
        /// <summary>
        /// Like ConflictException, this type has no branch in Trap_ShowMessage and ends in the
        /// log-and-report path.
        /// </summary>
        public ProjectNodeHasGoneAwayException()
            : base()
        {
        }

        public ProjectNodeHasGoneAwayException(string message)
            : base(message)
        {
        }

        public ProjectNodeHasGoneAwayException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /*	Fileに関する */

    /// <summary>
    /// DBのバージョンが違うエラー
    /// </summary>
    public class InvalidDBVersionException : QuadceptException
    {
        /// <summary>
        /// Set once in the only constructor through the private setter, so code outside the class
        /// cannot change it. The handler inserts it into the version-mismatch text.
        /// </summary>
        string m_Path;

        public string Path
        {
            get { return m_Path; }
            private set { m_Path = value; }
        }

        /// <summary>
        /// Passes no message to the base, so the path is the only detail stored.
        /// </summary>
        public InvalidDBVersionException(string path)
            : base()
        {
            this.Path = path;
        }
    }

    /// <summary>
    ///		オープンできないQCT2のエラー
    /// </summary>
    public class ReadonlyFileAccessException : QuadceptException
    {
        string m_Path;

        public string Path
        {
            get { return m_Path; }
            private set { m_Path = value; }
        }

        /// <summary>
        /// Built the same way as InvalidDBVersionException. The handler formats Path into the
        /// read-only-file text, and its startup branch reuses that text with an empty path.
        /// </summary>
        public ReadonlyFileAccessException(string path)
            : base()
        {
            this.Path = path;
        }
    }

    /// <summary>
    ///		オープン中のファイルで移動、変更があった際のエラー
    /// </summary>
    public class InterruptFileMomentDifferenceException : QuadceptException
    {
        string m_Path;

        public string Path
        {
            get { return m_Path; }
            private set { m_Path = value; }
        }

        public InterruptFileMomentDifferenceException(string path)
            : base()
        {
            this.Path = path;
        }

        /// <summary>
        /// The extra message goes to the base, so it appears in the handler's log through ToString
        /// but not in its dialog.
        /// </summary>
        public InterruptFileMomentDifferenceException(string path, string message)
            : base(message)
        {
            this.Path = path;
        }
    }

    ///-------------------------------------------------
    /// <summary>
    ///		予期せぬガーバー
    /// </summary>
    ///-------------------------------------------------
    public class UnExpectedGerberException : ShowableMessageException
    {
        /// <summary>
        /// The localized text is looked up when the instance is created and becomes its Message.
        /// Trap_ShowMessage reaches it through the ShowableMessageException branch, which logs and
        /// shows that text.
        /// </summary>
        public UnExpectedGerberException()
            : base(System.Renrano_.Message(MessageCode.Mes_UnexpectedGerberException))
        {
        }
    }

    /// <summary>
    ///		有効でないモデリング
    /// </summary>
    public class InvalidUnknownModelException : QuadceptException
    {
        public const string ForegroundColor_const = "LightPink";
        public override string ForegroundColor { get { return ForegroundColor_const; } }

        public InvalidUnknownModelException()
            : base()
        {
        }

        public InvalidUnknownModelException(string message)
            : base(message)
        {
        }

        public InvalidUnknownModelException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// A single static flag on the type, starting false. It is shared by all code that uses it
        /// and is not tied to any instance.
        /// </summary>
        public static Renrano.Utility.CSharp.StateCondition<bool> Off = new Renrano.Utility.CSharp.StateCondition<bool>(false);
    }

    /// <summary>
    ///		有効でないディレクトリ
    /// </summary>
    public class InvalidUnknownDirectoryException : QuadceptException
    {
        /// <summary>
        /// Unlike InvalidUnknownModelException, this type has no branch in Trap_ShowMessage, so it
        /// ends in the log-and-report path.
        /// </summary>
        public InvalidUnknownDirectoryException()
            : base()
        {
        }

        public InvalidUnknownDirectoryException(string message)
            : base(message)
        {
        }

        public InvalidUnknownDirectoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// ウェブパーツ関連の例外
    /// </summary>
    public class FailReadWebPartsBaseException : QuadceptException
    {
        /// <summary>
        /// Without an explicit base call, the parameterless base constructor runs implicitly.
        /// Trap_ShowMessage shows a fixed text for this type and only logs the message.
        /// </summary>
        public FailReadWebPartsBaseException()
        { }

        public FailReadWebPartsBaseException(string message)
            : base(message)
        { }

        public FailReadWebPartsBaseException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }

    public class QualenixRuntimeException : QuadceptException
    {
        /// <summary>
        /// Trap_ShowMessage shows a fixed runtime-error text with an extra link button for this
        /// type and only logs the message given here.
        /// </summary>
        public QualenixRuntimeException()
            : base() { }

        public QualenixRuntimeException(string message)
            : base(message) { }

        public QualenixRuntimeException(string message, Exception innerException)
            : base(message, innerException) { }
    }
}
