using System.Collections.Generic;
using Renrano.Data.Web;
using Renrano.Utility.Const;
using Xunit;
using Sheets = Renrano.Data.Web.ApplicationRoleState.InformationRelated;

namespace Renrano.UI.Document.Tests
{
    /// <summary>
    /// What the schematic and board documents ask when they open and close (AbstractDrawingSchTestBase and
    /// PCBDrawingDocument: CanOpen, OnOpened, OnClosing, OnClosed and the role-change handler, in the order the document
    /// service calls them). The documents themselves are WPF controls and are not made here; the calls are the ones they
    /// make. The licence state is the one the program starts in (ApplicationRole.LimitState is never set here).
    /// </summary>
    public class DocumentOpenRuleTests
    {
        private sealed class Sheet
        {
            private readonly object _project;
            private readonly string _id;
            public readonly List<string> Seen = new List<string>();

            public Sheet(object project, string id) { _project = project; _id = id; }

            public bool CanOpen() => Sheets.CanOpen(_project, _id, _id + ".qsch");

            public void Open() => Sheets.OnOpened(_project, _id, LimitChanged, _id + ".qsch", Close);

            public void CloseDocument()
            {
                Sheets.OnClosing(_project, _id, LimitChanged);
                Sheets.OnClosed(_project, _id, LimitChanged, false);
            }

            private void LimitChanged()
            {
                Seen.Add("limit");
                Sheets.ApplicationRoleChangedEvent(_project, _id, false, _id + ".qsch", Close);
            }

            private void Close() => Seen.Add("closed");
        }

        [Fact]
        public void A_sheet_opens_once_per_project_and_again_after_it_is_closed()
        {
            var project = new object();
            var first = new Sheet(project, "sheet-open-once");
            var second = new Sheet(project, "sheet-open-once");
            var elsewhere = new Sheet(new object(), "sheet-open-once");

            Assert.True(first.CanOpen());
            first.Open();

            Assert.False(second.CanOpen());
            Assert.True(elsewhere.CanOpen());

            first.CloseDocument();
            Assert.True(second.CanOpen());
        }

        [Fact]
        public void An_open_sheet_follows_the_role_state_until_it_closes()
        {
            Assert.Equal(ApplicationRole.LimitStateType.CommunityLimit, ApplicationRole.LimitState);
            var sheet = new Sheet(new object(), "sheet-follows-role");
            sheet.Open();

            ApplicationRole.OnLimitStateChanged();
            // Told of the change; outside the viewer limit the sheet stays open.
            Assert.Equal(new[] { "limit" }, sheet.Seen);

            sheet.CloseDocument();
            ApplicationRole.OnLimitStateChanged();
            Assert.Equal(new[] { "limit" }, sheet.Seen);
        }
    }
}
