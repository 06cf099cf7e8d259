/*
 * Three PCB error dictionary kinds, DRC, MRC and FRC, valued 0 to 2.
 */
namespace Renrano.Data.PCB
{
    public enum ErrorDataDictionaryType
    {
        DRC,
        MRC,
        FRC,
    }
}
