using Renrano.UI.Manager;
using Xunit;

namespace Renrano.UI.Tests
{
    /// <summary>
    /// The project key the project manager keys its open projects by, made from a project path of the cpm form
    /// ("../Environments/&lt;workspace&gt;/Projects/&lt;id&gt;_&lt;parent&gt;/&lt;id&gt;_&lt;parent&gt;/&lt;project&gt;.qproj").
    /// </summary>
    public class ProjectKeyTests
    {
        [Fact]
        public void ACpmPathGivesItsIdParentNameAndProjectName()
        {
            var key = new ProjectKey("../Environments/ws/Projects/12_Board/12_Board/Main.qproj");

            Assert.True(key.IsCpmProject);
            Assert.Equal(12, key.CpmCadProjectId);
            Assert.Equal("Board", key.ParentProjectName);
            Assert.Equal("Main", key.ProjectName);
        }
    }
}
