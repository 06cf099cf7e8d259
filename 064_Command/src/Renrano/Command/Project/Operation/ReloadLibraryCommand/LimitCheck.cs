/*
 * Computes once, at construction, the net change in pin count that the targets' replacements would
 * cause. For each library or symbol target that has a replacement, the old pin count is subtracted
 * and the new one added; a target without one adds nothing. For example, 8 pins replaced by 10
 * gives +2.
 */
namespace Renrano.Command.Project.Operation.ReloadLibraryCommand
{
    public class LimitCheck
	{
		public int PinsLimitCheck { get; private set; }

		private readonly Targets targets;

		public LimitCheck(Targets targets)
		{
			this.targets = targets;
			PinsLimitCheck = GetPinsLimitCheck();
		}

		private int GetPinsLimitCheck()
		{
			var pins_check = 0;

			foreach (var s in targets)
            {
				if (s.IsLibStore())
                {
					if (s.PLReplaced != null)
                    {
						pins_check -= s.PL.Library.GetPinCount();

						pins_check += s.PLReplaced.Library.GetPinCount();
					}
				}
				else if (s.IsSymStore())
                {
					if (s.SymReplaced != null)
                    {
						pins_check -= s.Sym.GetPinCount();

						pins_check += s.SymReplaced.GetPinCount();
					}
				}
			}
			return pins_check;
		}
	}
}
