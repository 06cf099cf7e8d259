namespace Renrano.Utility.Extension
{
}
