/*
 * Memento operations on an IMemorable: start, end, replay (redo) and rollback (undo).
 */
namespace Renrano.OccConverter.Occ.Core {

  public interface IMemento {
    void End(IMemorable self);

    void Replay(IMemorable self);
    void Rollback(IMemorable self);

    void Start(IMemorable self);
  }
}
