/*
 * Keeps one static registry of PrinterInfo objects keyed by printer name. Init fills the registry
 * once until Clear resets it. Init first reads the default printer name from a temporary
 * PrintDocument, then adds an entry for each installed printer and stores the names sorted. Any
 * exception inside Init is swallowed, and whatever was built before it stays in place. DefaultAt
 * and At read the registry without calling Init, so PrinterNames or Init must run first.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Drawing.Printing ;
using System.Linq;

namespace Renrano.Utility.Print.NET20
{
    /// <summary>プリンタ情報を管理する。</summary>
    public static class PrinterInfoManager
    {
        /// <summary>プリンタ名の一覧を初期化します。</summary>
        public static void Init()
        {
            if( pri_init_ended )
            {
                return ;
            }
            // The flag is set before the try, so a failed Init is not retried until Clear resets
            // the flag.
            pri_init_ended = true ;
            try
            {
                // A new PrintDocument's PrinterSettings name the system default printer. The
                // document is disposed as soon as that name is read.
                using( var dt_tmp_printdocument = new PrintDocument() )
                {
                    if( dt_tmp_printdocument.PrinterSettings != null )
                    {
                        pri_default_printer_name = dt_tmp_printdocument.PrinterSettings.PrinterName ;
                    }
                }

                //  すでに作成している場合は、再作成しない。
                foreach( var printer_full_name in PrinterSettings.InstalledPrinters.OfType<string>() )
                {
                    // A name that is already present keeps its existing PrinterInfo and the
                    // settings that object has cached.
                    if( !pri_printers.ContainsKey( printer_full_name ) )
                    {
                        pri_printers[printer_full_name] = new PrinterInfo( printer_full_name ) ;
                    }
                }
                var wk_printer_names = pri_printers.Keys.ToList() ;
                wk_printer_names.Sort() ;
                // Names are sorted with the default string comparer, which makes the order
                // culture-dependent.
                pri_printer_names = wk_printer_names.ToArray() ;
            }
            catch( Exception )
            {
            }
        }

        /// <summary>プリンタ名の一覧を取得します。</summary>
        public static string[] PrinterNames
        {
            get
            {
                Init() ;
                // Returns, and stores, an empty array when Init did not get as far as filling the
                // names.
                return pri_printer_names = ( pri_printer_names ?? new string[] {} ) ;
            }
        }

        /// <summary>破棄メソッドです。</summary>
        public static void Clear()
        {
            foreach( var printerinfo in pri_printers.Values )
            {
                var disposable_printerinfo = printerinfo as IDisposable;
                if( disposable_printerinfo != null )
                {
                    disposable_printerinfo.Dispose() ;
                }
            }
            pri_printers.Clear() ;
            // The next Init call rebuilds the registry. pri_printer_names is left untouched until
            // that rebuild replaces it.
            pri_init_ended = false ;
        }

        /// <summary>デフォルトのプリンタ情報を返します。</summary>
        /// <remarks>もしない場合は何かしらを返却します。</remarks>
        public static PrinterInfo DefaultAt()
        {
            // The default printer when registered, otherwise the first entry in dictionary order,
            // or null when the registry is empty.
            return ( pri_printers.ContainsKey( pri_default_printer_name ?? "" ) ? pri_printers[pri_default_printer_name ?? ""]
                                                                                : pri_printers.Values.FirstOrDefault()
                    ) ;
        }

        /// <summary>指定のプリンタ名のプリンタ情報を取得します。</summary>
        /// <remarks>プリンタ名をキーにして、プリンタ情報を返却します。</remarks>
        public static PrinterInfo At( string printer_name )
        {
            // Gives null for unknown names. A null name is looked up as an empty string.
            return ( pri_printers.ContainsKey( printer_name ?? "" ) ? pri_printers[printer_name]
                                                                             : null
                    ) ;
        }
        /// <summary>プリンタドライバーダイアログをすべて表示する？</summary>
        internal static void ShowAllDevice()
        {
            // Reopens each printer's device dialog for as long as the user confirms, seeding each
            // reopening with the DEVMODE from the previous OK. Any other result, including a null
            // ShowDialog result, moves on to the next printer.
            foreach( var printer_name in PrinterNames )
            {
                byte[] dt_before_dev_mode = null ;
                for( ; ; )
                {
                    using( var printerdeviceform = new PrinterDeviceDialog( printer_name ) )
                    {
                        if( dt_before_dev_mode != null )
                        {
                            printerdeviceform.BeforeDevMode = dt_before_dev_mode ;
                        }
                        if( !( printerdeviceform.ShowDialog() ?? false ) )
                        {
                            // OK 以外なら、は抜けます。
                            break ;
                        }
                        // OK の押された時の DEVMODE　を次回に使うために保存しておく。
                        dt_before_dev_mode = printerdeviceform.AfterDevMode ;
                    }
                }
            }
        }

        private static bool pri_init_ended = false ;
        /// <summary>
        /// Shared by all callers, filled by Init and emptied by Clear.
        /// </summary>
        private static Dictionary<string, PrinterInfo> pri_printers = new Dictionary<string,PrinterInfo>();
        private static string[] pri_printer_names ;
        private static string pri_default_printer_name ;
    }
}
#pragma warning restore 1591
