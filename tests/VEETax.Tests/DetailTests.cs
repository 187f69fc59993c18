/*
 * Drives the tax detail frame the way a user would. Each test opens a record through the callback
 * list's search and Detail or New button, sets field text, fires Leave and Click handlers through
 * reflection, and queues answers for the message and search dialogs before the action that opens
 * them. F and TopDate re-read the form's current detail frame on every access, so they follow
 * whatever record the controller has loaded. The assertions check field values, enabled, visible
 * and required flags, the dialog messages recorded, and what the list and the stored tax data hold
 * after a save.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using PForms;
using VarCom10;
using Xunit;

namespace VEETax.Tests
{
    public class DetailTests : TestBase
    {
        TVEETaxDetailFrame F { get { return mForm.DetailFrame; } }
        /// <summary>
        /// Single throws unless the top panel holds exactly one date field, so a layout change
        /// there fails every test that touches the valid-from date.
        /// </summary>
        TVDateField TopDate { get { return F.PTopPanel1.Controls.OfType<TVDateField>().Single(); } }

        /// <summary>
        /// The search must run before Detail, because Detail opens the row the search selected in
        /// the callback list.
        /// </summary>
        void Open(int pnr)
        {
            mForm.CBListFrame.PersNumberVNumberField.SetInt(pnr);
            mForm.SearchButton.PerformClick();
            mForm.DetailButton.PerformClick();
        }

        // Raises a control's event (Click, Leave, ...) as a user action does.
        static void Raise(Control c, string name)
        {
            // Calls Control's protected On<name> method, so the handlers attached to that event
            // run without real focus or mouse input; a misspelled name finds no method and the
            // Invoke call throws.
            typeof(Control).GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Setting Text alone does not make the frame react; the Leave raised afterwards runs the
        /// valid-from date logic.
        /// </summary>
        void SetDate(string date)
        {
            TopDate.Text = date;
            Raise(TopDate, "Leave");
        }

        /// <summary>
        /// Reads Required by reflection so one helper serves date, number and edit fields of
        /// different types; a control without that property makes the call throw.
        /// </summary>
        static bool Req(Control c) { return (bool)c.GetType().GetProperty("Required").GetValue(c); }

        /// <summary>
        /// Builds expected text with the same VFixed formatting the number fields use, e.g.
        /// Fix(0.85m, 3) with three places, so the comparison does not depend on the decimal
        /// separator.
        /// </summary>
        static string Fix(decimal d, int places) { return new VFixed(d).ToString(places); }

        [Fact]
        public void DetailShowsRecordSavesChangeSeenInListAndHistoryRecordIsReadOnly()
        {
            Open(1001);
            // Opening Detail must switch the controller into the detail state.
            Assert.IsType<EETaxDetailState>(mController.GetCurrentState());
            Assert.Equal("1001", F.PTopPanel1.GetKey());
            Assert.Equal("01.01.2020", TopDate.Text);
            // The bracket shows 4 both as number field text and as combo index, so the two
            // controls start in step.
            Assert.Equal(new object[] { "4", 4, Fix(0.85m, 3), Fix(1.5m, 1), "57549285017", "HUBRANNA75E12", "09184119", "Unterhaching", "9181", "München-Land", "Bayern" },
                new object[] { F.TaxBracketVNumberField.Text, F.TaxBracketComboBox.SelectedIndex, F.PercentageSplitVNumberField.Text, F.ChildReliefVNumberField.Text, F.TinVEdit.Text, F.EtinVEdit.Text,
                    F.CommunityGeneralKeyVEdit.Text, F.CommunityVEditPanel.Text, F.TaxOfficeKeyVEdit.Text, F.TaxOfficeVEditPanel.Text, F.FederalStateVComboBox.Text });
            // Combo indices are compared with enum values cast to int, so these combos must list
            // their items in enum order.
            Assert.Equal(new[] { (int)ChurchTaxEnum.RoemischKatholisch, (int)ChurchTaxEnum.Evangelisch, (int)TaxacationEnum.Unbeschraenkt, (int)PAYETaxFindingsEnum.Allgemein },
                new[] { F.ChurchTaxComboBox.SelectedIndex, F.ChurchTaxSpouseComboBox.SelectedIndex, F.TaxacationComboBox.SelectedIndex, F.PayeTaxFindingsComboBox.SelectedIndex });
            Assert.True(F.PayeTaxCheckBox.Checked && F.ChurchTaxCheckBox.Checked && F.SolidarityChargeCheckBox.Checked && !F.AssociationEECheckBox.Checked);
            EETaxController c = mController;
            // Each combo must list exactly the strings the controller supplies, in the same order.
            foreach (var p in new (ComboBox, TTntStringList)[] { (F.ChurchTaxComboBox, c.GetChurchTaxEnumStringList()), (F.ChurchTaxSpouseComboBox, c.GetChurchTaxEnumStringList()),
                (F.TaxacationComboBox, c.GetTaxacationEnumStringList()), (F.PayeTaxFindingsComboBox, c.GetPAYETaxFindingsEnumStringList()), (F.IncomeTaxReturnYYComboBox, c.GetIncomeTaxReturnYYEnumStringList()),
                (F.DevRedHHBenfGrpComboBox, c.GetDevRedHHBenfGrpEnumStringList()), (F.DevRedHHBenfRateComboBox, c.GetDevRedHHBenfRateEnumStringList()),
                (F.EvaluationTargetOfPaymentVComboBox, c.GetEvaluationTargetOfPaymentEnumStringList()), (F.TaxBracketComboBox, c.GetTaxBracketStringList()) })
                Assert.Equal(p.Item2.Strings, p.Item1.Items.Cast<string>());
            // The error tab is only added when a migration reports errors.
            Assert.False(F.PageControl1.TabPages.Contains(F.ErrorTntTabSheet));
            Assert.True(F.TinVEdit.Enabled && F.ChildReliefVNumberField.Enabled);
            // Save and Reference stay off until something is edited.
            Assert.False(mForm.SaveButton.Enabled || mForm.ReferenceButton.Enabled);

            // Editing one field is enough to enable Save.
            F.ChildReliefVNumberField.Text = Fix(2.5m, 1);
            Assert.True(mForm.SaveButton.Enabled);
            // On Leave the five-digit key "09564" is expanded to the eight-digit "09564000" and
            // the community name is filled in.
            F.CommunityGeneralKeyVEdit.Text = "09564";
            Raise(F.CommunityGeneralKeyVEdit, "Leave");
            Assert.Equal(new[] { "09564000", "Nürnberg" }, new[] { F.CommunityGeneralKeyVEdit.Text, F.CommunityVEditPanel.Text });
            // The answer is queued before the click because the search form takes it from the
            // queue when it opens.
            TVSearchForm.TestAnswers.Enqueue("Köln");
            Raise(F.TaxOfDBAWoutTaxVEditPanel.Controls.OfType<Button>().Single(), "Click");
            Assert.Equal(new[] { "5215", "Köln-Mitte" }, new[] { F.TaxOfDBAWoutTaxKeyVEdit.Text, F.TaxOfDBAWoutTaxVEditPanel.Text });
            // The save warns that the valid-from lies in an already journalised period; OK accepts
            // it, and the save still goes through: Save turns off and the list shows the new
            // value.
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Assert.StartsWith("Gültig ab liegt im bereits journalisierten Zeitraum", TVMessageDialog.Messages.Last());
            Assert.False(mForm.SaveButton.Enabled);
            mForm.ListButton.PerformClick();
            Assert.IsType<EETaxCBListState>(mController.GetCurrentState());
            // Column 11, row 0 of the callback grid holds the child relief edited above.
            Assert.Equal(2.5m, mForm.CBListFrame.Grid.GetCellValueAsFixed(11, 0).ToDecimal());
            Tax saved = State<EETaxCBListState>().GetSelected().GetTax();
            // The stored tax keeps object ids for community, tax of DBA and tax office, not the
            // names shown in the panels.
            Assert.Equal(new[] { "C02", "T06", "T03" }, new[] { saved.GetOidCommunity(), saved.GetOidtaxofDBAwoutTax(), saved.GetOidTaxOffice() });

            State<EETaxCBListState>().HistoryList();
            mForm.DetailButton.PerformClick();
            // A record opened from the history list is read-only.
            Assert.False(F.TinVEdit.Enabled || F.ChildReliefVNumberField.Enabled || F.TaxacationComboBox.Enabled);
            // The new date does not stick: the field shows 01.03.2010 again and Save stays off.
            SetDate("01.01.2024");
            Assert.Equal("01.03.2010", TopDate.Text);
            Assert.False(mForm.SaveButton.Enabled);
        }

        [Fact]
        public void FieldRulesFollowBracketFactorTaxationAndCheckBoxes()
        {
            Open(1002);
            // For record 1002 the factor and Switzerland tax fields start disabled.
            Assert.False(F.PercentageSplitVNumberField.Enabled);
            Assert.False(F.TaxOfSwitzerlandVNumberField.Enabled);
            Assert.True(F.IncomeTaxReturnYYComboBox.Enabled);
            F.TaxBracketComboBox.SelectedIndex = 4;
            Assert.Equal(4, F.TaxBracketVNumberField.GetInt());
            Assert.True(F.PercentageSplitVNumberField.Enabled);
            // A factor of 0.9 forces "kein Jahresausgleich" on Leave, locks that combo and names
            // it in a message, which the queued OK closes.
            F.PercentageSplitVNumberField.Text = Fix(0.9m, 3);
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            Raise(F.PercentageSplitVNumberField, "Leave");
            Assert.Equal("kein Jahresausgleich", F.IncomeTaxReturnYYComboBox.Text);
            Assert.False(F.IncomeTaxReturnYYComboBox.Enabled);
            Assert.Contains("'kein Jahresausgleich'", TVMessageDialog.Messages.Last());
            // This time no Leave is raised: a factor of 1.2 is caught by the check that runs on
            // Save, which reports it.
            F.PercentageSplitVNumberField.Text = Fix(1.2m, 3);
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Assert.Equal("Faktor muss < 1 sein", TVMessageDialog.Messages.Last());
            // Going back to bracket 3 disables the factor field, zeroes it and unlocks the income
            // tax return combo again.
            F.TaxBracketVNumberField.Text = "3";
            Raise(F.TaxBracketVNumberField, "Leave");
            Assert.Equal(3, F.TaxBracketComboBox.SelectedIndex);
            Assert.False(F.PercentageSplitVNumberField.Enabled);
            Assert.Equal(0m, F.PercentageSplitVNumberField.GetFixed().ToDecimal());
            Assert.True(F.IncomeTaxReturnYYComboBox.Enabled);

            // Only the Schweiz taxation enables the Switzerland tax field; leaving it clears the
            // entered 4.00 back to 0.
            F.TaxacationComboBox.SelectedIndex = (int)TaxacationEnum.Schweiz;
            Assert.True(F.TaxOfSwitzerlandVNumberField.Enabled);
            F.TaxOfSwitzerlandVNumberField.Text = Fix(4m, 2);
            F.TaxacationComboBox.SelectedIndex = (int)TaxacationEnum.Unbeschraenkt;
            Assert.False(F.TaxOfSwitzerlandVNumberField.Enabled);
            Assert.Equal(0m, F.TaxOfSwitzerlandVNumberField.GetFixed().ToDecimal());
            // Save refuses Grenzpendler with a not-implemented message, and Save stays enabled
            // because nothing was stored.
            F.TaxacationComboBox.SelectedIndex = (int)TaxacationEnum.Grenzpendler;
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Assert.Equal("Steuerpflicht: Grenzpendler - nicht implementiert", TVMessageDialog.Messages.Last());
            Assert.True(mForm.SaveButton.Enabled);

            // Both groups start optional. Each check box makes only its own group required, and a
            // second Click on the DBA box makes that group optional again.
            Control[] dba = { F.FromDBAwoutTaxVDateField, F.UntilDBAwoutTaxVDateField, F.RegistrDBAwoutTaxVDateField, F.DateCtfcDBAwoutTaxVDateField, F.TaxOfDBAWoutTaxKeyVEdit };
            Control[] pension = { F.PensionVNumberField, F.StartDateOfPensionVDateField, F.BonusOfPensionVNumberField };
            Assert.All(dba.Concat(pension), c => Assert.False(Req(c)));
            Raise(F.CtfcDBAwoutTaxVCheckBox, "Click");
            Assert.All(dba, c => Assert.True(Req(c)));
            Assert.True(F.TaxOfDBAWoutTaxVEditPanel.Required);
            Raise(F.PensionFreeDuesVCheckBox, "Click");
            Assert.All(pension, c => Assert.True(Req(c)));
            Raise(F.CtfcDBAwoutTaxVCheckBox, "Click");
            Assert.All(dba, c => Assert.False(Req(c)));
        }

        [Fact]
        public void TaxCardFieldsAndFederalStatesFollowTheValidFromDate()
        {
            Open(1001);
            // With the valid-from date 01.01.2020 the tax card controls are hidden and "Ausland"
            // is not offered as a federal state.
            Assert.False(F.TaxCardPresentedVCheckBox.Visible || F.IssueYearTaxCardVNumberField.Visible || F.LohnsteuerkarteVLabel.Visible);
            Assert.DoesNotContain("Ausland", F.FederalStateVComboBox.Items.Cast<string>());
            Assert.True(F.CommunityGeneralKeyVEdit.Enabled);
            // At 01.06.2013 the tax card controls stay hidden, community, tax office and yearly
            // allowance are locked, and "Ausland" appears; the date change alone enables Save.
            SetDate("01.06.2013");
            Assert.False(F.TaxCardPresentedVCheckBox.Visible || F.CommunityGeneralKeyVEdit.Enabled || F.TaxOfficeKeyVEdit.Enabled || F.FreeAllowanceYYVNumberField.Enabled);
            Assert.Contains("Ausland", F.FederalStateVComboBox.Items.Cast<string>());
            Assert.True(mForm.SaveButton.Enabled);
            // At 01.06.2012 the tax card controls appear, while the community stays locked.
            SetDate("01.06.2012");
            Assert.True(F.TaxCardPresentedVCheckBox.Visible && F.EntryDateTaxCardVDateField.Visible && F.DateDeliveredLabel.Visible);
            Assert.False(F.CommunityGeneralKeyVEdit.Enabled);
            // At 01.06.2011 the TIN is cleared and locked with the community, until the tax card
            // presented box is clicked.
            SetDate("01.06.2011");
            Assert.Equal("", F.TinVEdit.Text);
            Assert.False(F.TinVEdit.Enabled || F.CommunityGeneralKeyVEdit.Enabled);
            Raise(F.TaxCardPresentedVCheckBox, "Click");
            Assert.True(F.TinVEdit.Enabled && F.CommunityGeneralKeyVEdit.Enabled);
        }

        [Fact]
        public void ReferenceCopiesLatestTaxDataWithoutTinIntoNewRecordWhichIsSaved()
        {
            mForm.CBListFrame.PersNumberVNumberField.SetInt(1002);
            mForm.SearchButton.PerformClick();
            // New works straight from the search result: the new record gets the searched
            // personnel number and today as its valid-from date, with the TIN locked.
            mForm.NewButton.PerformClick();
            Assert.Equal(new[] { "1002", VDate.Today().ToString() }, new[] { F.PTopPanel1.GetKey(), TopDate.Text });
            Assert.False(F.TinVEdit.Enabled);
            Assert.True(mForm.ReferenceButton.Enabled);
            // The queued name answers the search form that Reference opens. Bracket, community,
            // tax office and church tax are copied, the TIN is left empty, and it becomes
            // editable.
            TVSearchForm.TestAnswers.Enqueue("Schneider");
            mForm.ReferenceButton.PerformClick();
            Assert.Equal(new[] { "1", "", "09564000", "9241" }, new[] { F.TaxBracketVNumberField.Text, F.TinVEdit.Text, F.CommunityGeneralKeyVEdit.Text, F.TaxOfficeKeyVEdit.Text });
            Assert.Equal((int)ChurchTaxEnum.RoemischKatholisch, F.ChurchTaxComboBox.SelectedIndex);
            Assert.True(F.TinVEdit.Enabled && mForm.SaveButton.Enabled);
            // Save asks a question here, which Yes confirms.
            TVMessageDialog.Answers.Enqueue(DialogResult.Yes);
            mForm.SaveButton.PerformClick();
            mForm.ListButton.PerformClick();
            // Back in the list, the selected row is the newly saved record, valid from today and
            // with an empty TIN.
            EETax saved = State<EETaxCBListState>().GetSelected();
            Assert.Equal(new object[] { 1002, "E1002", 1, "", "C02", VDate.Today().ToString() },
                new object[] { saved.GetRoot().GetPersonnelNumber(), saved.GetTax().GetOidEmployee(), saved.GetTax().GetTaxBracket(), saved.GetTax().GetTin(), saved.GetTax().GetOidCommunity(), saved.GetValidFrom().ToString() });
        }

        [Fact]
        public void MigrationWithoutErrorsOpensNewRecordOnTaxCardTab()
        {
            // Personnel number 2001 is searched under company index 1, not the default 0.
            mForm.CompanyComboBox.SelectedIndex = 1;
            mForm.CBListFrame.PersNumberVNumberField.SetInt(2001);
            mForm.SearchButton.PerformClick();
            mForm.NewButton.PerformClick();
            Assert.False(F.TinVEdit.Enabled);
            // A migration without errors fills and unlocks the fields and switches to the tax card
            // tab.
            mForm.MigrationButton.PerformClick();
            Assert.Equal(new[] { "1", "Köln", "Köln-Mitte", "Nordrhein-Westfalen" }, new[] { F.TaxBracketVNumberField.Text, F.CommunityVEditPanel.Text, F.TaxOfficeVEditPanel.Text, F.FederalStateVComboBox.Text });
            Assert.Equal((int)ChurchTaxEnum.Evangelisch, F.ChurchTaxComboBox.SelectedIndex);
            Assert.True(F.TinVEdit.Enabled && F.ChurchTaxComboBox.Enabled);
            Assert.Same(F.LstkarteTabSheet, F.PageControl1.SelectedTab);
            Assert.False(F.PageControl1.TabPages.Contains(F.ErrorTntTabSheet));
            // No dialog was shown, so no answer had to be queued.
            Assert.Empty(TVMessageDialog.Messages);
        }

        [Fact]
        public void MigrationWithErrorsFillsErrorTab()
        {
            // Opens a new record for 1005 through the entry workflow message, not through the
            // list.
            TVObjectDetails.SendMessage(EnumModuleType.EMEmployee, "VObjectDetails1", 0, new PWorkflow(true, false, new EEEmployment(EmployeeShort.GetByPersonnelNumber(1005)), "", null));
            // Invalid migrated values are left empty in the fields, and the error tab is selected.
            mForm.MigrationButton.PerformClick();
            Assert.Equal(new[] { "1005", "01.12.2026", "", "30418259673", "", "Nürnberg-Nord" },
                new[] { F.PTopPanel1.GetKey(), TopDate.Text, F.TaxBracketVNumberField.Text, F.TinVEdit.Text, F.CommunityVEditPanel.Text, F.TaxOfficeVEditPanel.Text });
            Assert.Same(F.ErrorTntTabSheet, F.PageControl1.SelectedTab);
            // One grid row per rejected field: column 0 holds the field name, column 1 the
            // rejected value.
            Assert.Equal(2, F.ErrorGrid.RowCount);
            Assert.Equal(new[] { "Gemeinde-AGS", "99999999", "Steuerklasse", "9" },
                new[] { F.ErrorGrid.GetCellValueAsString(0, 0), F.ErrorGrid.GetCellValueAsString(1, 0), F.ErrorGrid.GetCellValueAsString(0, 1), F.ErrorGrid.GetCellValueAsString(1, 1) });
        }
    }
}
