/*
 * Sends the messages other modules use to open this document: a plain personnel number to
 * VObjectDetails2, and a PWorkflow for an entry or a modification to VObjectDetails1. Each test
 * then reads the record shown in detail through the callback list's selection. In an entry
 * workflow, the oid reference names the employee whose tax data fills the new record.
 */
using PersonnelBosEEWrapper;
using VarCom10;
using Xunit;

namespace VEETax.Tests
{
    /// <summary>Other modules open the document through the callback list's two VObjectDetails components.</summary>
    public class MessageTests : TestBase
    {
        static PWorkflow Workflow(bool isEntry, int pnr, string oidReference)
        {
            return new PWorkflow(isEntry, false, new EEEmployment(EmployeeShort.GetByPersonnelNumber(pnr)), oidReference, null);
        }

        /// <summary>The record the detail shows: the callback list's selected row.</summary>
        EETax Shown(EETaxCBListState list)
        {
            // Fails unless the message actually ended in the detail state.
            Assert.Equal(EETaxDetailState.STATE_ID, mController.GetCurrentState().GetId());
            return list.GetSelected();
        }

        [Fact]
        public void PersonnelNumberOpensTheEmployeesDetail()
        {
            EETaxCBListState list = State<EETaxCBListState>();
            // The call returns 1 here, and the detail for 1001 opens.
            Assert.Equal(1, TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails2", 0, 1001));
            EETax shown = Shown(list);
            Assert.Equal(1001, shown.GetRoot().GetPersonnelNumber());
            Assert.False(shown.IsNew());
            Assert.Equal("1001", mForm.DetailFrame.PTopPanel1.GetKey());
            // The message also fills the callback list's filter field.
            Assert.Equal("1001", mForm.CBListFrame.PersNumberVNumberField.Text);
        }

        [Fact]
        public void EntryWorkflowStartsANewRecordFilledFromTheReferenceAndReadyToSave()
        {
            EETaxCBListState list = State<EETaxCBListState>();
            string oidReference = EmployeeShort.GetByPersonnelNumber(1002).GetObjectID();
            // 1005 gets a new record carrying 1002's bracket 3 but no TIN; Save is ready and New
            // is off.
            TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails1", 0, Workflow(true, 1005, oidReference));
            EETax shown = Shown(list);
            Assert.True(mController.IsFromEntry);
            Assert.True(shown.IsNew());
            Assert.Equal(1005, shown.GetRoot().GetPersonnelNumber());
            Assert.Equal(3, mForm.DetailFrame.TaxBracketVNumberField.GetInt());
            Assert.Equal("", mForm.DetailFrame.TinVEdit.Text);
            Assert.True(mForm.SaveButton.Enabled);
            Assert.False(mForm.NewButton.Enabled);
        }

        [Fact]
        public void ModificationWorkflowOpensTheExistingRecordOrStartsOne()
        {
            EETaxCBListState list = State<EETaxCBListState>();
            TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails1", 0, Workflow(false, 1001, ""));
            EETax shown = Shown(list);
            Assert.False(mController.IsFromEntry);
            Assert.False(shown.IsNew());
            Assert.Equal(1001, shown.GetRoot().GetPersonnelNumber());

            // Liste is needed first so that the next message starts from the list.
            mForm.ListButton.PerformClick();
            TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails1", 0, Workflow(false, 1005, ""));
            shown = Shown(list);
            // 1005 has no record yet, so the modification workflow starts a new one with the TIN
            // editable.
            Assert.True(shown.IsNew());
            Assert.Equal(1005, shown.GetRoot().GetPersonnelNumber());
            Assert.True(mForm.DetailFrame.TinVEdit.Enabled);
        }
    }
}
