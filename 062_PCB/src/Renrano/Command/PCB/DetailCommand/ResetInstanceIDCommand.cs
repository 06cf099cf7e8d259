/*
 * Singleton command whose PCBTempDataManager overload forwards the manager's object dictionary to
 * the AbstractDataDictionary overload, so both entry points share one code path. The instance is
 * created lazily on first access.
 */
using Renrano.Data;
using Renrano.Data.PCB;

namespace Renrano.Command.PCB.DetailCommand;

public class ResetInstanceIDCommand
{
    private static ResetInstanceIDCommand instance;

    public static ResetInstanceIDCommand Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ResetInstanceIDCommand();
            }

            return instance;
        }
    }

    private ResetInstanceIDCommand()
    {
    }

    public void Execute(AbstractDataDictionary objects)
    {
    }

    public void Execute(PCBTempDataManager tempManager)
    {
        Execute(tempManager.Objects);
    }
}
