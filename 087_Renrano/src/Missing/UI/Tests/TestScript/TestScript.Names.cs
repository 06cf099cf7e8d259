namespace Renrano.UI.Tests.TestScript
{
    // Names the test-script dialogs read and no file holds.
    public partial class TestScriptResult
    {
        /// <summary>The result.conf key of the folder the scripts of a run were taken from (the explorer writes it).</summary>
        public const string ParameterKey_TestScriptRootPath = "TestScriptRootPath";
    }

    public partial class TestResultDialog_Node
    {
        /// <summary>The node type whose children are the comparison entries its check adds (a "result" folder).</summary>
        public const string CHILD_STATE_VALUE = "result";
    }
}
