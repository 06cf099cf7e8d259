/*
 * Pin lookup on a symbol: one pin by number, several pins from one number string, the list of pin
 * numbers with or without hidden pins, and all pins.
 */
using System.Collections.Generic;
using Renrano.Type;

namespace Renrano.Data.Interface
{
    /// <summary>
    /// マッチングができるインターフェイス
    /// </summary>
    public interface ILinkedSymbol
    {
        /// <summary>
        /// PTH Pinにも対応しています
        /// </summary>
        public AbstractPin GetPinFromPinNo(string pinNo);
        
        /// <summary>
        /// PTH Pinにも対応しています
        /// 1つでもOK
        /// </summary>
        public IEnumerable<AbstractPin> GetPinFromPinNos(string pinNo);
        public IEnumerable<string> GetPinNos(bool withoutHidePin);
        public IEnumerable<string> GetPinNos();

        public IEnumerable<AbstractPin> GetPins();
    }
}
