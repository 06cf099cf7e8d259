/*
 * Lazily streams the alerts from innerApp.GetDorsal, or streams nothing when innerApp is null.
 */
using Renrano.Soap.CBM;
using System;
using System.Collections.Generic;
namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        public IEnumerable<Ccm2Alert> GetSiblings(IEnumerable<ArgumentAttribute> arguments)
        {
            // Because this is an iterator, the check runs on first enumeration, not when
            // GetSiblings is called.
            if (innerApp == null)
            {
                yield break;
            }
            foreach (Ccm2Alert alert in innerApp.GetDorsal(arguments))
            {
                yield return alert;
            }
        }
    }
}
