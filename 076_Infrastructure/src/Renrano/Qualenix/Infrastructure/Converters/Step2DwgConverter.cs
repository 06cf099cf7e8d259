/*
 * Converts a STEP file to a DWG file by running an external Step2Dwg executable found under the
 * application's base directory. The method passes the quoted input and output paths to it and
 * waits for it, with an optional time limit. It returns true only when the process exits with code
 * 0 and the output file exists. A missing executable, a timeout, a nonzero exit or any exception
 * all give false.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Renrano.Qualenix.Infrastructure.Converters
{
    /// <summary>
    /// STEPファイルをDWGファイルに変換するコンバーター
    /// </summary>
    public static class Step2DwgConverter
    {
        /// <summary>
        /// STEPファイルをDWGファイルに変換する
        /// </summary>
        /// <param name="input_path">入力STEPファイルのパス</param>
        /// <param name="output_path">出力DWGファイルのパス</param>
        /// <param name="timeout">タイムアウト時間（ミリ秒）。nullの場合は無制限</param>
        /// <returns>変換成功時はtrue、失敗時はfalse</returns>
        public static bool Step2Dwg(string input_path, string output_path, int? timeout = null)
        {
            // アプリケーションディレクトリ内の実行ファイルを使用する
            var candidate_exe_paths = new string[]
            {
                Path.Combine(AppContext.BaseDirectory, "Renrano.QualenixKernel.Step2Dwg", "Renrano.QualenixKernel.Step2Dwg.exe"),
            };

            // Takes the first candidate path that exists; with the single candidate listed, this
            // is just an existence check.
            string exe_path = null;
            foreach (var p in candidate_exe_paths)
            {
                if (File.Exists(p))
                {
                    exe_path = p;
                    break;
                }
            }

            if (exe_path is null)
            {
                // 見つからない場合は失敗を返す
                return false;
            }

            // Each path goes through QuoteArgument so that spaces, quotes and trailing backslashes
            // reach the child process as one argument each.
            var arguments = $"{QuoteArgument(input_path)} {QuoteArgument(output_path)}";
            try
            {
                // No shell, no window and no redirected streams. The working directory is the
                // executable's own folder.
                var psi = new ProcessStartInfo
                {
                    FileName = exe_path,
                    Arguments = arguments,
                    UseShellExecute = false,
                    RedirectStandardOutput = false,
                    RedirectStandardError = false,
                    CreateNoWindow = true,
                    WorkingDirectory = Path.GetDirectoryName(exe_path),
                };

                using (var process = new Process { StartInfo = psi })
                {
                    process.Start();

                    // A null, zero or negative timeout means waiting with no limit.
                    if (timeout.HasValue && timeout.Value > 0)
                    {
                        if (!process.WaitForExit(timeout.Value))
                        {
                            try
                            {
                                // A kill can fail if the process has already exited, so the error
                                // is swallowed and the call still reports failure.
                                process.Kill();
                            }
                            catch
                            {
                                // プロセスのkillに失敗した場合は無視
                            }

                            return false; // タイムアウト
                        }
                    }
                    else
                    {
                        process.WaitForExit();
                    }

                    // Exit code 0 alone is not enough; the output file must also exist afterwards.
                    if (process.ExitCode != 0)
                    {
                        return false;
                    }

                    return File.Exists(output_path);
                }
            }
            catch (Exception)
            {
                // 失敗を返す
                return false;
            }
        }

        /// <summary>
        /// コマンドライン引数として安全に引用符で囲む
        /// </summary>
        private static string QuoteArgument(string value)
        {
            // Builds one quoted argument following the Windows command-line rules. Backslashes are
            // held back until the next character shows whether they come before a quote. A null
            // value becomes an empty quoted argument, "".
            var builder = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // Before a quote, each pending backslash is doubled and one more escapes the
                    // quote. For example, a\"b becomes "a\\\"b".
                    builder.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    builder.Append('\\', backslashes);
                }

                backslashes = 0;
                builder.Append(c);
            }

            // Trailing backslashes are doubled so that the closing quote is not escaped. For
            // example, C:\dir\ becomes "C:\dir\\".
            builder.Append('\\', backslashes * 2);
            builder.Append('"');
            return builder.ToString();
        }
    }
}
