/*
 * Declares a class that has no members, so it holds no data.
 */
namespace Renrano.Data.PCB
{
    public class PrintSettingApertureTable
    {
    }
}
