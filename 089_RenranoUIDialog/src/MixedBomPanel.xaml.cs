namespace Renrano.UI.Dialog
{

}
