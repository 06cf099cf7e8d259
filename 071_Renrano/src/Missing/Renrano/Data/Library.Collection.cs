using Renrano.Core;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public partial class Library
    {
        // A library holds no drawn objects of its own: as its Keys, indexer and ContainsKey say,
        // its collection stays empty, so adding and removing leave it as it is.

        void IAbstractCollection.Add(AbstractData obj)
        {
        }

        void IAbstractCollection.Add(AbstractData obj, History history)
        {
        }

        void IAbstractCollection.Remove(int id)
        {
        }

        void IAbstractCollection.Remove(int id, History history)
        {
        }
    }
}
