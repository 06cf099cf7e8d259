/*
 * Parses scripts of the form KEY.SUB(arg1,arg2) into a list of upper-cased key parts split on dots
 * and a list of argument strings, and builds such argument text from objects through Escape. Send
 * trims and checks the script, then clears the previous parse and fills commands and
 * commandParams. It then appends the script to a static log, raises AddLog and records the script
 * as lastCommand. Commands and Parameters expose the latest parse on the lazily created singleton.
 * CreateSection_FastAnalyze switches argument splitting to a plain comma split until the returned
 * object is disposed.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Renrano.Utility.Command
{
    public class CommandAnalyzer
    {
        /// <summary>
        /// Send trims the ASCII space and the full-width ideographic space from both ends of a
        /// script. Argument handling uses TRIM, which has only the ASCII space.
        /// </summary>
        private static readonly char[] TRIMS = new char[] { ' ', '　', };
        private static readonly char[] TRIM = new char[] { ' ', };

        /// <summary>
        /// Static, so the history outlives ClearInfo. Log exposes it and ClearSplrictLog empties
        /// it.
        /// </summary>
        private static List<string> CommndList = new List<string>();

        private string[] commands;
        private string[] commandParams;

        private static CommandAnalyzer instance = null;

        private static string lastCommand;//最後に採用されたコマンド

        private CommandAnalyzer()
        {
        }

        /// <summary>
        /// シングルトンインスタンス。
        /// </summary>
        public static CommandAnalyzer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new CommandAnalyzer();
                }
                return instance;
            }
        }

        /// <summary>
        /// string型のオブジェクトを検索文字作成関数。
        /// </summary>
        private static string _EscapeAnyString(string o)
        {
            //クォートまたはカンマがあるか、先頭,末尾のトリム対象文字があるかどうかのチェック
            if (string.Empty.Equals(o) 
                    || o.IndexOfAny(new char[] { ',', '\"' }) >= 0
                    || o.Length != o.Trim(TRIM).Length)
            {
                // Quotes text in CSV style when it is empty, contains a comma or quote, or has
                // edge spaces: inner quotes are doubled and the whole is wrapped in quotes. For
                // example, a"b,c becomes "a""b,c".
                return new StringBuilder().Append('"').Append(o.Replace("\"", "\"\"")).Append('"').ToString();
            }
            else
            {
                return o;
            }
        }
        /// <summary>
        /// Object型のオブジェクトを検索文字作成関数。
        /// </summary>
        private static string _EscapeAnyString( object o )
        {
            if( o is float )
            {
                // Floats are widened to double before ToString, so the text shows the double form
                // of the float's value. That form can have more digits than the float's own
                // ToString. Formatting follows the current culture, and a comma decimal separator
                // makes the string overload quote the value.
                return ((double)((float?)o).Value).ToString();
            }
            return o.ToString();
        }

        /// <summary>
        /// コマンド引数１つ分の文字列作成関数。
        /// </summary>
        private static string _EscapeParam( object o )
        {
            // A null argument becomes an empty item, so Escape(1, null, 2) yields 1,,2.
            if( o == null )
            {
                return string.Empty;
            }
            // A List<string> is not an ICollection<object> because generic interfaces are
            // invariant, so string sequences are matched on their own.
            if( o is ICollection<object> || o is IEnumerable<string> )
            {
                // The nested Escape result goes in without quotes or brackets, so its items
                // flatten into the outer list: Escape(new List<string>{"a","b"}, 1) yields a,b,1.
                // A List<string> passes the cast to IEnumerable<object> through covariance.
                return Escape( ( o as IEnumerable<object> ).ToArray() );
            }
            if( o is ICollection<int> )
            {
                return Escape( new object[] { ( o as ICollection<int> ).ToArray() } );
            }
            // A string is IEnumerable<char>, not IEnumerable<string>, so strings land here. They
            // are formatted by the object overload and then quoted, if needed, by the string
            // overload.
            return _EscapeAnyString( _EscapeAnyString( o ) );
        }

        /// <summary>
        /// コマンド文字列作成ヘルパ関数
        /// </summary>
        /// <param name="commandParams">コマンド引数。</param>
        /// <returns>検索のための文字列。</returns>
        public static string Escape(params object[] commandParams)
        {
            //戻り値型の変更：null が絡む場合には、 string.Empty に
            if (commandParams == null)
            {
                return string.Empty;
            }
            foreach (var o in commandParams)
            {
                if (o is ICollection<int>)
                {
                    var col = o as ICollection<int>;
                    //戻り値
                    if (col == null)
                    {
                        return string.Empty;
                    }
                    // Emits the int collection's numbers joined with commas: new[]{2,3} yields
                    // 2,3.
                    return string.Join(','.ToString(), col.Select(x => _EscapeAnyString(_EscapeAnyString(x))).ToArray());
                }
            }
            // Each argument is escaped on its own and the pieces are joined with commas, which is
            // the form UnEscape reverses.
            return string.Join( ','.ToString(), commandParams.Select( o => _EscapeParam( o ) ).ToArray() ) ;
        }

        /// <summary>
        /// コマンド文字列用に指定の文字列（コマンド引数）をアンエスケープして、検索文字配列を返却するヘルパ関数。
        /// </summary>
        public static string[] UnEscape( string commandParams )
        {
            return UnEscape( commandParams, ',' ) ;
        }

        public static string[] UnEscape(string commandParams, char delimiter )
        {
            if( string.IsNullOrEmpty(commandParams))
            {
                return new string[]{};
            }

            // The plain split only counts the pieces. With fewer than 256 pieces, the text is
            // split again by a regex that cuts only at delimiters followed by an even number of
            // quotes up to the end, which means delimiters outside quoted items. For example,
            // a,"b,c" gives a and "b,c". With 256 or more pieces the plain split is kept.
            var wellknownText = commandParams.Split(new char[]{delimiter});

            // とりあえず、実用に提供！
            if (wellknownText.Length < 256)
            {
                //検索文字分割：正規表現に変換する必要がある？？
                wellknownText = System.Text.RegularExpressions.Regex.Split(
                    commandParams,
                    System.Text.RegularExpressions.Regex.Escape(delimiter.ToString())
                    + @"(?=(?:[^""]*""[^""]*"")*[^""]*$)",
                    System.Text.RegularExpressions.RegexOptions.ExplicitCapture );
            }

            var split = new List<string>( wellknownText.Count() ) ;

            // ダブルクォートを除去
            foreach( var item in wellknownText )
            {
                var wellknownItem = item.Trim( TRIM ) ;
	            // After trimming, an item is unquoted only if it is at least two characters long
	            // and starts and ends with a quote. Doubled quotes inside then collapse, so "a""b"
	            // becomes a"b, and a lone quote character is kept as is.
	            if( 2 <= wellknownItem.Length && '"' == wellknownItem[0] && '"' == wellknownItem[wellknownItem.Length-1])
	            {
	                wellknownItem = wellknownItem.Substring( 1, wellknownItem.Length - 2 ).Replace("\"\"","\"");
	            }
                split.Add( wellknownItem ) ;
            }
            return split.ToArray();
        }

        /// <summary>
        /// コマンド文字列から変換したコマンドコレクション。
        /// </summary>
        public ReadOnlyCollection<string>  Commands
        {
            get
            {
                // Both collections come from the last accepted Send. Before any accepted Send the
                // arrays are null, and the ReadOnlyCollection constructor throws
                // ArgumentNullException.
                return new ReadOnlyCollection<string>( commands ) ;
            }
        }

        /// <summary>
        /// コマンド文字列から変換したパラメータコレクション。
        /// </summary>
        public ReadOnlyCollection<string>  Parameters
        {
            get
            {
                return new ReadOnlyCollection<string>( commandParams ) ;
            }
        }
        /// <summary>
        /// コマンドの送信。
        /// </summary>
        /// <param name="sprict">コマンド文字列。</param>
        /// <returns>コマンドが送信された時、True</returns>
        public bool Send(string sprict)
        {
            sprict = sprict.Trim( TRIMS ) ;

            // The check runs before ClearInfo, so a rejected script leaves the previous Commands,
            // Parameters, log and LastCommand untouched.
            if(!_CheckCommand(sprict))
            {
                return false;
            }
            //送信試みる際には、一旦リセット
            ClearInfo();
            //コマンドを登録
            SetCommands(GetCommandKey(sprict));
            //引数を登録
            SetCommandParams(CutOutParam(sprict));
            //ログリストに使用したコマンドを追加
            CommndList.Add(sprict);
            if (AddLog != null)
            {
                AddLog(sprict);
            }
            //最後に送ったコマンドを記録する。
            lastCommand = sprict;
            return true;
        }

        /// <summary>
        /// コマンドの送信。
        /// </summary>
        /// <param name="command">コマンド。</param>
        /// <param name="commandParams">コマンド引数。</param>
        /// <returns>コマンドが送信された時、True</returns>
        public bool Send(string command, params object[] commandParams)
        {
            // Arguments are escaped, wrapped in brackets and parsed like any other script. For
            // example, Send("open", "a,b", 2) sends open("a,b",2), which gives Commands OPEN and
            // Parameters a,b and 2.
            return Send(command + "(" + Escape(commandParams) + ")");//コマンドにエスケープを行うので、
        }

        /// <summary>
        /// コマンドログを取得する。
        /// </summary>
        public ReadOnlyCollection<string> Log
        {
            get
            {
                return CommndList.AsReadOnly();
            }
        }
        /// <summary>
        /// コマンド送信ログをクリアします。
        /// </summary>
        public void ClearSplrictLog()
        {
            CommndList.Clear();
        }

        /// <summary>
        /// 最後に使用したコマンド。
        /// </summary>
        public string LastCommand
        {
            get
            {
                return lastCommand;
            }
        }

        public string GetCommandKey(string script)
        {
            // Upper-cases the script with the current culture and cuts it at the first '(' with
            // any dots kept, so file.open(x) gives FILE.OPEN.
            return this.GetCommandKeyCore(script);
        }

        //コマンドの送信に成功したことを示します。
        public delegate void LogEventDelegate(string command);

        public event LogEventDelegate AddLog; //コマンドが送信されたことを通知するイベントを発行。

        private bool _CheckCommand(string a)
        {
            var command = a;
            // Checks only that the script is non-empty and, when it has a '(', that it also has a
            // ')'. The order of the brackets is not checked.
            var result = command.Length > 0;
            if (command.Contains("("))
            {
                result = command.Contains(")");
            }
            return result;
        }
        private string GetCommandKeyCore(string a)
        {
            var command = a.ToUpper();
            var ancherNum = command.IndexOf('(');
            if (ancherNum == -1)
            {
                return command;
            }
            else
            {
                return command.Substring(0, ancherNum);
            }
        }

        private string CutOutParam( string a )
        {
            // The slice runs from the first '(' to the last ')' inclusive, so nested brackets stay
            // inside: A(b(c)) gives (b(c)).
            int start = a.IndexOf("(");
            int end = a.LastIndexOf(")");

            if (start == -1 || end == -1)
            {
                // A script without both brackets, such as A or A), gives an empty string and
                // therefore no parameters.
                return string.Empty;//コマンドが正しく送信されているか確認して呼ぶべし
            }
            return a.Substring(start, end - start + 1); ;
        }

        private void SetCommands(string a)
        {
            // FILE.OPEN gives FILE and OPEN. Consecutive dots give empty entries.
            commands = a.Split( new char[] {'.'} );
        }

        private void SetCommandParams(string a)
        {
            // The outer brackets are stripped only when the text starts with '(' and ends with
            // ')', which every non-empty CutOutParam result does.
            var start = 0;
            var length = a.Length;
            //接頭語に（）を持つ
            if(a.IndexOf('(') == 0 && a.LastIndexOf(')') == a.Length -1)
            {
                start = 1;
                length = a.Length - 2;
            }
            var analyzingTarget = a.Substring(start, length);
            // Fast path inside a CreateSection_FastAnalyze block: a plain comma split with no
            // quote handling or trimming, so commas inside quotes still split and spaces after
            // commas are kept.
            if (isOldLogic)
            {
                if (string.IsNullOrEmpty(analyzingTarget))
                {
                    //空文字はコマンドパラメータなし
                    commandParams = new string[] { };
                    return;
                }
                //検索文字分割
                commandParams = analyzingTarget.Split(new char[] { ',' });
                return;
            }
            commandParams = UnEscape(analyzingTarget);
        }

        private void ClearInfo()
        {
            commands = null;
            commandParams = null;
        }

        bool isOldLogic = false;
        public IDisposable CreateSection_FastAnalyze()
        {
            // Meant for a using block. The fast split stays active until the returned object is
            // disposed, and nested sections each restore the value they found.
            return new UsingPahse(this);
        }
        class UsingPahse : IDisposable
        {
            public UsingPahse(CommandAnalyzer commapp)
            {
                // Captures the previous value so that Dispose restores it rather than forcing
                // false.
                var before = commapp.isOldLogic;
                commapp.isOldLogic = true;
                action = delegate
                {
                    commapp.isOldLogic = before;
                };
            }

            private Action action;
            void IDisposable.Dispose()
            {
                action();
            }
        }
    }



}
