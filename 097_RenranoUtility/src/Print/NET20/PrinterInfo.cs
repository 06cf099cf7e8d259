/*
 * Describes one printer, identified by its full name, and loads its settings and paper list only
 * on first use. Every accessor and At call Init first. The first Init call builds a
 * PrinterSettings for the name, wraps and sorts the printer's paper sizes and picks a default;
 * later calls return at once. At creates a PaperInfo for each paper name on first request and
 * caches it.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;

namespace Renrano.Utility.Print.NET20
{
    /// <summary>プリンタ情報を表します。</summary>
    public class PrinterInfo : AbstractPrinterInfo
    {
        /// <summary>プリンタ情報を初期化します。</summary>
        /// <param name="printer_fullname">パス名付きプリンタ名？を指定します。</param>
        public PrinterInfo( string printer_fullname )
        {
            pri_printer_fullname = printer_fullname ;
        }

        /// <summary>パス付きプリンタ名称を取得します。</summary>
        public override string PrinterName
        {
            get
            {
                return pri_printer_fullname ;
            }
        }

        /// <summary>印刷可能ページサイズ配列を取得します。</summary>
        public override PaperSize[] PaperSizes
        {
            get
            {
                Init() ;
                // Yields an empty array when Init left no list, and stores that array so later
                // calls return the same instance.
                return pri_papers = ( pri_papers ?? new PaperSize[] {} ) ;
            }
        }

        /// <summary>デフォルトの用紙サイズを取得します。</summary>
        public override PaperSize DefaultPaperSize
        {
            get
            {
                Init() ;
                // Can be null when the printer reports no paper sizes.
                return pri_default_paper ;
            }
        }

        /// <summary>デフォルトのプリンタ設定を取得します。</summary>
        public PrinterSettings DefaultPrinterSettings
        {
            get
            {
                Init() ;
                return pri_printersettings ;
            }
        }

        /// <summary>プリンタ名が有効かどうか取得する。</summary>
        public bool IsValid
        {
            get
            {
                Init() ;
                // Delegates validity to PrinterSettings.IsValid for the stored printer name.
                return pri_printersettings != null && pri_printersettings.IsValid ;
            }
        }
        /// <summary>指定した用紙情報を取得する。</summary>
        /// <param name="size">取得する用紙サイズ相当の PaperSize を説明します。</param>
        /// <returns>該当する AbstractPaperInfo を返します。</returns>
        public override AbstractPaperInfo At( PaperSize size )
        {
            Init() ;
            // A null size means the default paper size.
            size  = size ?? DefaultPaperSize ;
            // The size's Tag must be a System.Drawing.Printing.PaperSize. Otherwise At throws
            // ArgumentException.
            var dt_size = size.Tag as System.Drawing.Printing.PaperSize ;
            if( dt_size == null )
            {
                throw new ArgumentException( "指定のサイズに対応する dt_size なし" ) ;
            }
            // Entries are keyed by paper name, with null treated as an empty string. Two sizes
            // with the same name share one PaperInfo, built from whichever was requested first.
            var key_name = size.Name ?? string.Empty ;
            return ( pri_paper_table.ContainsKey( key_name ) ? pri_paper_table[key_name]
                                                             : pri_paper_table[key_name] = new PaperInfo( this.pri_printersettings, dt_size ) ) ;
        }

        /// <summary>初期化されていることを保証する。</summary>
        public void Init()
        {
            //  コンストラクタや初期化でデバイスチェックすると、
            //  アクセス不能なプリンターも（例外発生のため？）
            //  チェックしてくれないため、遅延チェックする。
            if( pri_printer_init_end )
            {
                //  遅延初期化は済んでいる。
                return ;
            }
            //  一度でも呼ばれたらチェック済みとします。
            pri_printer_init_end = true ;
            // The done flag is set before this work, so if creating the settings or reading papers
            // throws, later Init calls do not retry. The fields then keep whatever was assigned
            // before the failure.
            pri_printersettings = new PrinterSettings()
            {
                PrinterName = this.pri_printer_fullname,
            } ;
            var papers = new List<PaperSize>() ;
            foreach( System.Drawing.Printing.PaperSize paper in pri_printersettings.PaperSizes.OfType<System.Drawing.Printing.PaperSize>() )
            {
                papers.Add( new PaperSize( paper ) ) ;
            }
            // Sorting happens before the default is chosen, so the fallback default is the first
            // paper in PaperSize.Comparison order.
            papers.Sort( PaperSize.Comparison ) ;
            if( pri_printersettings != null && pri_printersettings.DefaultPageSettings != null )
            {
                // The printer's default page paper is matched against the wrapped list. For
                // example, a default of kind A4 picks the first A4 entry, and when none matches
                // the first sorted paper is used.
                pri_default_paper = GetPaperSize( papers, pri_printersettings.DefaultPageSettings.PaperSize ) ?? papers.FirstOrDefault() ;
            }
            else
            {
                pri_default_paper = papers.FirstOrDefault() ;
            }
            pri_papers = papers.ToArray() ;
        }

        /// <summary>
        /// Returns the first paper whose Tag has the subject's Kind. Custom papers must also match
        /// Width and Height. The result is null when papers is null or nothing matches.
        /// </summary>
        public static PaperSize GetPaperSize( IEnumerable<PaperSize> papers, System.Drawing.Printing.PaperSize subject )
        {
            if( papers != null )
            {
                foreach( var x in papers )
                {
                    var dt_size = x.Tag as System.Drawing.Printing.PaperSize ;
                    if( dt_size != null )
                    {
                        //  種別まで一致を確認。
                        if( dt_size.Kind == subject.Kind )
                        {
                            //  カスタムの場合には、サイズまで比較検討する必要がある。
                            if( dt_size.Kind == PaperKind.Custom )
                            {
                                if( dt_size.Width == subject.Width 
                                &&  dt_size.Height == subject.Height )
                                {
                                    return x ;
                                }
                            }
                            else
                            {
                                return x ;
                            }
                        }
                    }
                }
            }
            return null ;
        }

        /// <summary>初期化されていることを保証する。</summary>
        internal void EnsureInit()
        {
            // Internal entry point with the same effect as Init.
            Init() ;
        }

        /// <summary>
        /// Set by the first Init call and never cleared, so initialization is attempted once per
        /// instance.
        /// </summary>
        private bool pri_printer_init_end ;
        private string pri_printer_fullname ;
        private PaperSize[] pri_papers ;
        private PaperSize pri_default_paper ;
        private PrinterSettings pri_printersettings ;
        /// <summary>
        /// Cache filled by At, keyed by paper name.
        /// </summary>
        private Dictionary<string, PaperInfo> pri_paper_table = new Dictionary<string, PaperInfo>() ;
    }
}
#pragma warning restore 1591
