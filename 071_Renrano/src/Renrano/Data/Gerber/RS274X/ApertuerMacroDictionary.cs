/*
 * Groups parsed macro primitives by macro name, in the order Add is called. A primitive that the
 * factory returns as null is dropped without error, so a name gets a key only once one of its
 * primitives parses.
 */
using System.Collections.Generic;

namespace Renrano.Data.Gerber.RS274X
{
    public class ApertuerMacroDictionary : Dictionary<string, List<ApertrueMacroData>>
    {
        public void Add(string name, string[] p)
        {
            ApertrueMacroData apertrueMacroData = ApertrueMacroDataFactroy.Create(p);
            if (apertrueMacroData != null)
            {
                if (base.ContainsKey(name))
                {
                    base[name].Add(apertrueMacroData);
                }
                else
                {
                    base.Add(name, new List<ApertrueMacroData>()
                    {
                        apertrueMacroData
                    });
                }
            }
        }
    }
}
