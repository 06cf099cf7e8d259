/*
 * Maps string operation keys to shared OperationCommand instances, creating each command on first
 * request and caching it in a static dictionary. The recognised keys are resource strings fetched
 * through TextResources.Lookup, so a caller's key must equal the looked-up text exactly. Every
 * later request for a known key returns the same cached object. The commands handed out here are
 * therefore shared by all callers, and any state they hold persists between uses.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Command.Solid.Operation
{
    public class CommandFactory
    {
        /// <summary>
        /// Holds at most one command per key; entries are only added, never removed or replaced.
        /// </summary>
        private static Dictionary<string, OperationCommand> operationDictionary;
        static CommandFactory()
        {
            operationDictionary = new Dictionary<string, OperationCommand>();
            // Seeded before any lookup, so this key resolves to a NullCommand without going
            // through the comparison chain below.
            operationDictionary[TextResources.Lookup(29515)] = new NullCommand();
        }
        /// <summary>
        /// A null key makes ContainsKey throw ArgumentNullException, since Dictionary does not
        /// accept null keys.
        /// </summary>
        public static OperationCommand CreateCommand(string key)
        {
            // Only uncached keys pay for the chain of comparisons. Each branch stores the instance
            // under the caller's own key, so a second call with the same string goes straight to
            // the return at the end.
            if (!operationDictionary.ContainsKey(key))
            {
                // Branches are tested in order and the first matching resource string wins, so if
                // two lookups ever produced the same text, the later command would never be
                // created. Each branch calls Lookup again on every uncached request. A key
                // matching no branch is not stored, so it repeats the full chain on every call and
                // receives the entry under the key looked up with 32152 rather than a command of
                // its own.
                if (key == TextResources.Lookup(29516))
                    operationDictionary[key] = new ExportStepCommand();
                else if (key == TextResources.Lookup(29418))
                    operationDictionary[key] = new ImportFileCommand();
                else if (key == TextResources.Lookup(29398))
                    operationDictionary[key] = new ImportIdfFileCommand();
                else if (key == TextResources.Lookup(29535))
                    operationDictionary[key] = new ImportStepFileCommand();
                else if (key == TextResources.Lookup(29336))
                    operationDictionary[key] = new KeyDownCommand();
                else if (key == TextResources.Lookup(29304))
                    operationDictionary[key] = new LeftMouseDoubleClickCommand();
                else if (key == TextResources.Lookup(29344))
                    operationDictionary[key] = new LeftMouseDownCommand();
                else if (key == TextResources.Lookup(29362))
                    operationDictionary[key] = new LeftMouseMoveCommand();
                else if (key == TextResources.Lookup(29243))
                    operationDictionary[key] = new MakeAxisCommand();
                else if (key == TextResources.Lookup(32228))
                    operationDictionary[key] = new ShowPopupCommand();
                else if (key == TextResources.Lookup(32244))
                    operationDictionary[key] = new MiddleMouseMoveCommand();
                else if (key == TextResources.Lookup(29372))
                    operationDictionary[key] = new HidePopupCommand();
                else if (key == TextResources.Lookup(32196))
                    operationDictionary[key] = new MouseDoubleClickCommand();
                else if (key == TextResources.Lookup(32170))
                    operationDictionary[key] = new MouseDownCommand();
                else if (key == TextResources.Lookup(32176))
                    operationDictionary[key] = new MouseMoveCommand();
                else if (key == TextResources.Lookup(29425))
                    operationDictionary[key] = new MouseWheelCommand();
                else if (key == TextResources.Lookup(29486))
                    operationDictionary[key] = new MultiMouseMoveCommand();
                else if (key == TextResources.Lookup(32152))
                    operationDictionary[key] = new NullCommand();
                else if (key == TextResources.Lookup(29280))
                    operationDictionary[key] = new RefreshCommand();
                else if (key == TextResources.Lookup(29261))
                    operationDictionary[key] = new SolidRenderCommand();
                else if (key == TextResources.Lookup(32157))
                    operationDictionary[key] = new RightMouseDoubleClickCommand();
                else if (key == TextResources.Lookup(29497))
                    operationDictionary[key] = new RightMouseDownCommand();
                else if (key == TextResources.Lookup(29448))
                    operationDictionary[key] = new RightMouseMoveCommand();
                else if (key == TextResources.Lookup(29222))
                    operationDictionary[key] = new PickSelectCommand();
                else if (key == TextResources.Lookup(32119))
                    operationDictionary[key] = new ShowMessageCommand();
                else if (key == TextResources.Lookup(29184))
                    operationDictionary[key] = new ToggleAxisCommand();
                else if (key == TextResources.Lookup(29436))
                    operationDictionary[key] = new ViewBottomCommand();
                else if (key == TextResources.Lookup(32067))
                    operationDictionary[key] = new ToggleContourCommand();
                else if (key == TextResources.Lookup(29193))
                    operationDictionary[key] = new ToggleFaceCommand();
                else if (key == TextResources.Lookup(29288))
                    operationDictionary[key] = new ViewFitCommand();
                else if (key == TextResources.Lookup(32190))
                    operationDictionary[key] = new ViewFrontCommand();
                else if (key == TextResources.Lookup(29467))
                    operationDictionary[key] = new ToggleLayerColorCommand();
                else if (key == TextResources.Lookup(29206))
                    operationDictionary[key] = new LeftViewCommand();
                else if (key == TextResources.Lookup(32213))
                    operationDictionary[key] = new NetHighlightCommand();
                else if (key == TextResources.Lookup(32132))
                    operationDictionary[key] = new PartsVisibilityCommand();
                else if (key == TextResources.Lookup(32079))
                    operationDictionary[key] = new QuarterViewCommand();
                else if (key == TextResources.Lookup(29215))
                    operationDictionary[key] = new RearViewCommand();
                else if (key == TextResources.Lookup(32146))
                    operationDictionary[key] = new RightViewCommand();
                else if (key == TextResources.Lookup(29296))
                    operationDictionary[key] = new TopViewCommand();
                else if (key == TextResources.Lookup(29326))
                    operationDictionary[key] = new WireFrameCommand();
                else if (key == TextResources.Lookup(29387))
                    operationDictionary[key] = new ZoomInCommand();
                else if (key == TextResources.Lookup(32091))
                    operationDictionary[key] = new ZoomOutCommand();
                else
                    return operationDictionary[TextResources.Lookup(32152)];
            }
            // Reached for a key that was already cached or was just added by one of the branches
            // above.
            return operationDictionary[key];
        }
    }
}
