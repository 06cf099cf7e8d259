/*
 * Supplies PCB objects: the pad stacks inside footprints filtered by the given bit types, all via
 * stacks and pad stacks, jumper footprints, and films grouped by an integer index.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using System.Collections.Generic;

namespace Renrano.Data.Interface.NetList
{
    public interface IGetableReverseNetListTarget
    {
        IEnumerable<PadStack> GetFooptinrtInnerPadStackes(FootPrintType.BitType[] need_types);

        IEnumerable<(int index, IEnumerable<IFilmGenerator> films)> GetAllCreatableFilms();

        IEnumerable<ViaStack> GetAllViaStackes();

        IEnumerable<PadStack> GetAllPadStackes();

        IEnumerable<FootPrint> GetAllJumpers();
    }
}
