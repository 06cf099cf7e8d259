using System;
using System.Collections.Generic;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Xunit;

namespace Renrano.UI.Dialog.Tests
{
    /// <summary>
    /// The rule-check result rows: a stored error comes back as the row of its kind (code letter by kind: E for the
    /// soldafen check), the row hands its edits back as an error mark, and an approval change is announced under
    /// the name the rule-check view model recounts on.
    /// </summary>
    public class RuleCheckErrorRowTests
    {
        private static SoldafenErrorData Soldafen(int index, string status)
        {
            return new SoldafenErrorData("Error", index, SOLDAFENCheckType.BusRule, "U1", "U2", "Sheet1", "A1",
                status, "note", string.Empty, new List<PointL> { new PointL(10, 20) }, false, new DateTime(2026, 1, 2));
        }

        [Fact]
        public void StoredErrorComesBackAsTheRowOfItsKind()
        {
            var soldafen = AbstractRcErrorDataView.Create(Soldafen(12, ApprovedStatusType.FalsePositive.ToString()), null);

            Assert.IsType<SoldafenErrorDataView>(soldafen);
            Assert.Equal("E12", soldafen.Code);

            var back = (SoldafenErrorData)soldafen.ToErrorMark(true);
            Assert.Equal(12, back.Index);
            Assert.Equal(ApprovedStatusType.FalsePositive.ToString(), back.StatusType);
            Assert.Equal("note", back.Comment);
        }

        [Fact]
        public void ApprovalChangeIsAnnouncedForTheRecountAndClearsTheApprover()
        {
            var row = AbstractRcErrorDataView.Create(Soldafen(3, ApprovedStatusType.RevisionRequest.ToString()), null);
            var names = new List<string>();
            row.RcErrorPropertyChanged += (sender, name) => names.Add(name);

            row.RuleCheckApprovedStatusType = ApprovedStatusType.FalsePositive;

            Assert.Equal(ApprovedStatusType.FalsePositive.ToString(), row.StatusType);
            Assert.Contains(nameof(AbstractRcErrorDataView.RuleCheckApprovedStatusType), names);
            Assert.Equal(string.Empty, row.Approver);

            // The same status again changes nothing and announces nothing.
            names.Clear();
            row.RuleCheckApprovedStatusType = ApprovedStatusType.FalsePositive;
            Assert.Empty(names);
        }

        [Fact]
        public void ReplacedRowFreesItsKeyInTheCollection()
        {
            var status = ApprovedStatusType.RevisionRequest.ToString();
            var errors = new RuleCheckErrorDataCollection(new List<AbstractRcErrorDataView> { AbstractRcErrorDataView.Create(Soldafen(1, status), null) });

            errors[0] = AbstractRcErrorDataView.Create(Soldafen(2, status), null);
            errors.Add(AbstractRcErrorDataView.Create(Soldafen(1, status), null));

            Assert.Equal(new[] { "E2", "E1" }, new[] { errors[0].Code, errors[1].Code });
        }
    }
}
