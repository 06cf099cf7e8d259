/*
 * Value object wrapping an ID string derived from a path.
 */
using Renrano.Data.PCB;

namespace Renrano.Data.QID
{
    public class QID : ValueObject<string>
    {
        public QID(string qid) : base(qid)
        {

        }
    }
}
