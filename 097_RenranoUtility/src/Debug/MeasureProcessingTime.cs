/*
 * Helper meant for a using block. When disposed, it writes the label to the console, followed
 * directly by the value end minus _start and the unit [ms].
 */
using System;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Debug
{
    public class MeasureProcessingTime : System.IDisposable
	{
        #region フィールド

		private double _start;
        private string _label;
        #endregion

        #region コンストラクタ

        //終了時の表示、名称はデフォルトは空を設定
        public MeasureProcessingTime() : this( string.Empty )
        {
        }

        public MeasureProcessingTime( string label )
        {
            // The label is printed with no separator before the number, so any spacing must be
            // part of the label itself.
            _label = label;
            _start = 0;
        }
        #endregion

        #region IDisposable Members

		public void Dispose()
		{
			var end = 0.0;
			//終了時の表示
			Console.WriteLine( "{0}{1}[ms]".F( _label, end - _start ) );
		}
        #endregion
	}
}
