namespace Renrano.QualenixVisualize.Shared.Draggers.Selection
{   
}
