/*
 * Keeps dumpers in one static dictionary keyed by class name; lookup climbs the parent chain, so a
 * base-class dumper serves derived classes lacking their own.
 */
using Teigha.Core;
using System.Collections.Generic;

namespace OdDgnExamplesMgdLib.ExDumper
{
    public class OdDgRxObjectDumperPE
    {
        public virtual void dump(OdRxObject pObj, OdExDgnDumper pDumper)
        {
        }

        public static OdDgRxObjectDumperPE getDumper(OdRxClass c)
        {
            // The nearest registered ancestor wins; null if none is registered.
            for (OdRxClass rxClass = c; rxClass != null; rxClass = rxClass.myParent())
            {
                string rxClassName = rxClass.name();
                if (dic.TryGetValue(rxClassName, out OdDgRxObjectDumperPE dumper)) { return dumper; }
            }
            return null;
        }

        public static void registerDumper(string name, OdDgRxObjectDumperPE d)
        {
            // Registering a name again replaces its dumper.
            dic[name] = d;
        }
        static Dictionary<string, OdDgRxObjectDumperPE> dic = new Dictionary<string, OdDgRxObjectDumperPE>();
    }
}
