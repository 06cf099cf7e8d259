/*
 * Looks up pins from a pin-number string, either as one pin or as a sequence, lists pin numbers
 * (one overload takes a withoutHidePin flag) and enumerates the pins.
 */
using System.Collections.Generic;

namespace Renrano.Data.Interface
{
    public interface IUnLinkedSymbol
    {
        AbstractPin GetPinFromPinNo(string pinNo);
        IEnumerable<AbstractPin> GetPinFromPinNos(string pinNo);
        IEnumerable<string> GetPinNos(bool withoutHidePin);
        IEnumerable<string> GetPinNos();
        IEnumerable<AbstractPin> GetPins();
    }
}
