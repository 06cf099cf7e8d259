/*
 * Static factory that hides the concrete controller types: each method builds one kind of scene
 * controller, either from a file path or from PCB data, an environment and a model name that
 * defaults to "Model", and returns it through an interface.
 */
using Renrano.Data.PCB;

namespace Renrano.QualenixVisualize.Pcb3DAssembler
{
    public static class SceneControllerCreator
    {
        public static ISceneController CreateFileSceneController(string file_path)
        {
            return new FileSceneController(file_path);
        }
        public static ISceneController CreateIdfSceneController(PCBObjects data_manager, PCBEnvironment environment, string model_name = "Model")
        {
            return new Pcb3DSceneController(data_manager, environment, model_name);
        }
        public static ISceneController CreatePcbSceneController(PCBObjects data_manager, PCBEnvironment environment, string model_name = "Model")
        {
            return new PcbBoardSceneController(data_manager, environment, model_name);
        }
        /// <summary>
        /// Only this method takes 3D bodies, and only this one returns the footprint controller
        /// interface.
        /// </summary>
        public static IFootprintSceneController CreateFootprintSceneController(PCBObjects data_manager, PCBEnvironment environment, Body3D[] body_3ds, string model_name = "Model")
        {
            return new PcbSceneController(data_manager, environment, body_3ds, model_name);
        }
    }
}
