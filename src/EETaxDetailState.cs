/*
 * Backs the detail view of an employee's tax record: it moves values between the controls of
 * mFrame and the business object mBo, through two working copies, mTax and mEmployeeShort.
 * Initialize takes the selected object from the data source, copies its tax and employee data into
 * the working copies, fills the controls, sets up the error-list state and decides which fields
 * are enabled. RetrieveData writes the controls back into mTax and then into mBo, but only while
 * mChanged is set. CheckValues throws to stop the current action when a value is not accepted. The
 * other methods enable, hide or reset fields by taxation kind, tax bracket, split factor and the
 * top panel date, or replace the tax data from a reference employee or a migration. Dispose
 * detaches the frame and disposes the working copies.
 */
namespace VEETax
{
    #region Imports ...

    using System.Collections.Generic;
    using System.Windows.Forms;

    using BaseWrapper;

    using PersonnelBosEEWrapper;

    using PersonnelGlobalWrapper;

    using PersonnelGui;

    using PersonnelWrapper;

    using VarCom10;

    #endregion Imports ...

    public partial class EETaxDetailState : VPWfDetailState<EETax, EmptyData>
    {
        /// <summary>
        /// Identifier that GetId returns for this state.
        /// </summary>
        public static string STATE_ID = "EETaxDetailState";

        /// <summary>
        /// Frame whose controls this state reads and writes; Initialize registers this state with
        /// it through SetState, and ReleaseResources clears that link with SetState(null).
        /// </summary>
        protected TVEETaxDetailFrame mFrame;
        /// <summary>
        /// Supplies the current company, the string lists that map combo box text to enum values,
        /// the federal state lists, the workflow flags, the update-mode check and the warnings used
        /// in CheckValues.
        /// </summary>
        protected EETaxController mController;
        /// <summary>
        /// Set by SetListType; Initialize, IsCreateable and GetEtinFromMaster compare it with
        /// StateType values, so it has to be set before those run to take effect.
        /// </summary>
        protected StateType mListType;
        /// <summary>
        /// The reference is readonly, but the contents change: Assign refills it from
        /// mBo.GetRoot(), RetrieveData writes it back with SetEmployeeShort, and Dispose disposes
        /// it.
        /// </summary>
        protected readonly EmployeeShort mEmployeeShort;
        /// <summary>
        /// Working copy of the tax data: refilled from mBo.GetTax() by Initialize,
        /// MigrationExecuted, ReferenceExecuted and EmployeeCopyAssignments, written back to mBo by
        /// RetrieveData, and disposed in Dispose.
        /// </summary>
        protected readonly Tax mTax;
        /// <summary>
        /// Released through NetHelpers.delVec in ReleaseResources.
        /// </summary>
        protected List<Error> mErrors;

        /// <summary>
        /// Injected through SetEETaxErrorListState; Initialize and MigrationExecuted call SetBo and
        /// Initialize on it, so it must be set before either of them runs.
        /// </summary>
        protected EETaxErrorListState mEETaxErrorListState;

        /// <summary>
        /// Initialize sets this to false, and ReferenceExecuted sets it to true once a reference
        /// copy has been filled in.
        /// </summary>
        protected bool mNewByReference;

        /// <summary>
        /// Writes the controls into the working copies and mBo only when mChanged is set; otherwise
        /// mBo stays as it is. mTax is completed field by field first, then attached with SetTax,
        /// then the employee, and finally the controller's date and personnel number are updated.
        /// </summary>
        public override void RetrieveData()
        {
            if (mChanged)
            {
                // The employee is tied to the controller's current company before it is stored in
                // mBo.
                this.mEmployeeShort.SetOidPCompany(this.mController.GetCurrentCompany().ObjectID);
                VDate datevon = null;

                // The top panel date becomes mBo's valid-from. The using block disposes the date
                // object taken from the panel once SetValidFrom has run.
                this.mFrame.PTopPanel1.GetVDate(ref datevon);
                using (datevon)
                {
                    this.mBo.SetValidFrom(datevon);
                }

                this.mTax.SetTaxCardPresented(this.mFrame.TaxCardPresentedVCheckBox.Checked);
                this.mTax.SetEntryDateTaxCard(this.mFrame.EntryDateTaxCardVDateField.GetVDate());
                this.mTax.SetDateDelivered(this.mFrame.DateDeliveredVDateField.GetVDate());
                this.mTax.SetDateReturned(this.mFrame.DateReturnedVDateField.GetVDate());
                // These four key checks only clear data: with an empty key the matching oid is set
                // to an empty string, and with a non-empty key this method leaves the stored oid
                // unchanged.
                if (this.mFrame.CommunityGeneralKeyVEdit.Text.Length == 0)
                {
                    this.mTax.SetOidCommunity(string.Empty);
                }

                if (this.mFrame.TaxOfficeKeyVEdit.Text.Length == 0)
                {
                    this.mTax.SetOidTaxOffice(string.Empty);
                }

                if (this.mFrame.TaxOfGfBWoutTaxKeyVEdit.Text.Length == 0)
                {
                    this.mTax.SetOidtaxofGfBwoutTax(string.Empty);
                }

                if (this.mFrame.TaxOfDBAWoutTaxKeyVEdit.Text.Length == 0)
                {
                    this.mTax.SetOidtaxofDBAwoutTax(string.Empty);
                }

                // Number fields are read with GetInt or GetFixed and date fields with GetVDate,
                // then passed straight to the matching setter.
                this.mTax.SetIssueYearTaxCard(this.mFrame.IssueYearTaxCardVNumberField.GetInt());
                this.mTax.SetIssueDateTaxCard(this.mFrame.IssueDateTaxCardVDateField.GetVDate());
                this.mTax.SetTin(this.mFrame.TinVEdit.Text);
                this.mTax.SetSidelineEmployer(this.mFrame.SidelineEmployerVCheckBox.Checked);
                this.mTax.SetTaxBracket(this.mFrame.TaxBracketVNumberField.GetInt());
                this.mTax.SetChildRelief(this.mFrame.ChildReliefVNumberField.GetFixed());
                // The selected combo box text is turned into an enum value through the
                // controller's string list for that enum; the same lookup is used for each
                // enum-backed combo box below.
                this.mTax.SetChurchTaxEmployee(this.mController.GetChurchTaxEnumStringList().GetEnum(this.mFrame.ChurchTaxComboBox.Text));
                this.mTax.SetChurchTaxSpouse(this.mController.GetChurchTaxEnumStringList().GetEnum(this.mFrame.ChurchTaxSpouseComboBox.Text));
                this.mTax.SetFreeAllowanceYY(this.mFrame.FreeAllowanceYYVNumberField.GetFixed());
                this.mTax.SetFreeAllowanceMM(this.mFrame.FreeAllowanceMMVNumberField.GetFixed());
                this.mTax.SetFreeAllowanceWeekly(this.mFrame.FreeAllowanceWeeklyVNumberField.GetFixed());
                this.mTax.SetFreeAllowanceDaily(this.mFrame.FreeAllowanceDailyVNumberField.GetFixed());
                this.mTax.SetAddAmountYY(this.mFrame.AddAmountYYVNumberField.GetFixed());
                this.mTax.SetAddAmountMM(this.mFrame.AddAmountMMVNumberField.GetFixed());
                this.mTax.SetAddAmountWeekly(this.mFrame.AddAmountWeeklyVNumberField.GetFixed());
                this.mTax.SetAddAmountDaily(this.mFrame.AddAmountDailyVNumberField.GetFixed());
                this.mTax.SetTaxacation(this.mController.GetTaxacationEnumStringList().GetEnum(this.mFrame.TaxacationComboBox.Text));
                this.mTax.SetTaxOfSwitzerland(this.mFrame.TaxOfSwitzerlandVNumberField.GetFixed());
                this.mTax.SetPayeTaxFindings(this.mController.GetPAYETaxFindingsEnumStringList().GetEnum(this.mFrame.PayeTaxFindingsComboBox.Text));
                this.mTax.SetPayeTax(this.mFrame.PayeTaxCheckBox.Checked);
                this.mTax.SetChurchTax(this.mFrame.ChurchTaxCheckBox.Checked);
                this.mTax.SetSolidarityCharge(this.mFrame.SolidarityChargeCheckBox.Checked);
                this.mTax.SetIncomeTaxReturnYY(this.mController.GetIncomeTaxReturnYYEnumStringList().GetEnum(this.mFrame.IncomeTaxReturnYYComboBox.Text));
                this.mTax.SetChurchTaxDomicile(this.mFrame.ChurchTaxDomicileVCheckBox.Checked);
                // Index 0 counts as no selection and stores an empty oid. For a higher index, for
                // example 3, the entry at index 3 of the list built for mBo's effective-from and
                // valid-from is looked up, and its object id is stored. Valid-from here is the
                // panel date written above, which is the date FillFederalStateVComboBox uses to
                // build the combo list.
                if (this.mFrame.FederalStateVComboBox.SelectedIndex > 0)
                {
                    VDate effectiveFrom;
                    VDate validFrom;
                    FederalState stFederalState = null;

                    validFrom = new VDate(this.mBo.GetValidFrom());
                    effectiveFrom = new VDate(this.mBo.GetEffectiveFrom());
                    this.mController.GetFederalStateStringList(effectiveFrom, validFrom).GetFederalState(ref stFederalState, this.mFrame.FederalStateVComboBox.SelectedIndex);
                    // The looked-up FederalState is disposed as soon as its object id has been
                    // stored.
                    using (stFederalState)
                    {
                        this.mTax.SetOidFederalState(stFederalState.GetObjectID());
                    }
                }
                else
                {
                    this.mTax.SetOidFederalState(string.Empty);
                }

                this.mTax.SetAssociationEE(this.mFrame.AssociationEECheckBox.Checked);
                this.mTax.SetDevRedHHBenfGrp(this.mController.GetDevRedHHBenfGrpEnumStringList().GetEnum(this.mFrame.DevRedHHBenfGrpComboBox.Text));
                this.mTax.SetDevRedHHBenfRate(this.mController.GetDevRedHHBenfRateEnumStringList().GetEnum(this.mFrame.DevRedHHBenfRateComboBox.Text));
                this.mTax.SetEvaluationTargetOfPayment(this.mController.GetEvaluationTargetOfPaymentEnumStringList().GetEnum(this.mFrame.EvaluationTargetOfPaymentVComboBox.Text));
                this.mTax.SetCtfcGfBwoutTax(this.mFrame.CtfcGfBwoutTaxVCheckBox.Checked);
                this.mTax.SetCtfcYYGfBwoutTax(this.mFrame.CtfcYYGfBWoutTaxVNumberField.GetInt());
                this.mTax.SetRegistrGfBwoutTax(this.mFrame.RegistrGfBwoutTaxVDateField.GetVDate());
                this.mTax.SetDateCtfcGfBwoutTax(this.mFrame.DateCtfcGfBwoutTaxVDateField.GetVDate());
                this.mTax.SetTaxNumber(this.mFrame.TaxNumberVEdit.Text);
                this.mTax.SetCtfcDBAwoutTax(this.mFrame.CtfcDBAwoutTaxVCheckBox.Checked);
                this.mTax.SetRegistrDBAwoutTax(this.mFrame.RegistrDBAwoutTaxVDateField.GetVDate());
                this.mTax.SetFromDBAwoutTax(this.mFrame.FromDBAwoutTaxVDateField.GetVDate());
                this.mTax.SetUntilDBAwoutTax(this.mFrame.UntilDBAwoutTaxVDateField.GetVDate());
                this.mTax.SetDateCtfcDBAwoutTax(this.mFrame.DateCtfcDBAwoutTaxVDateField.GetVDate());

                this.mTax.SetPensionFreeDues(this.mFrame.PensionFreeDuesVCheckBox.Checked);
                this.mTax.SetWageTaxCertificate(this.mFrame.WageTaxCertificateVCheckBox.Checked);
                this.mTax.SetRedOfChurchTax(this.mFrame.RedOfChurchTaxVCheckBox.Checked);
                this.mTax.SetMonthlyEarnings(this.mFrame.MonthlyEarningsVNumberField.GetFixed());
                this.mTax.SetPension(this.mFrame.PensionVNumberField.GetFixed());
                this.mTax.SetStartDateOfPension(this.mFrame.StartDateOfPensionVDateField.GetVDate());
                this.mTax.SetBonusOfPension(this.mFrame.BonusOfPensionVNumberField.GetFixed());

                this.mTax.SetChurchTaxDeduction(this.mFrame.ChurchTaxDeductionVCheckBox.Checked);
                this.mTax.SetComputationOfUnderpaymentIncomeTax(this.mFrame.ComputationOfUnderpaymentIncomeTaxVCheckBox.Checked);
                this.mTax.SetComputationOfUnderpaymentChurchTax(this.mFrame.ComputationOfUnderpaymentChurchTaxVCheckBox.Checked);
                this.mTax.SetComputationOfUnderpaymentSolidarityCharge(this.mFrame.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Checked);

                this.mTax.SetPercentageSplit(this.mFrame.PercentageSplitVNumberField.GetFixed());

                this.mTax.SetNoElstam(this.mFrame.NoElstamVCheckBox.Checked);

                this.mTax.SetReregister(this.mFrame.ReregisterVCheckBox.Checked);

                this.mTax.SetCrossBorderFrance(this.mFrame.CrossBorderFranceVCheckBox.Checked);

                // The tax record gets the employee oid from mEmployeeShort before it is attached.
                // After a reference copy, this is where the cleared employee oid gets its value
                // again.
                this.mTax.SetOidEmployee(this.mEmployeeShort.GetObjectID());
                this.mBo.SetTax(this.mTax);
                this.mBo.SetEmployeeShort(this.mEmployeeShort);
                VDate datervon;

                // Keeps the controller's date in line with the valid-from just stored, as
                // Initialize does.
                datervon = new VDate(this.mBo.GetValidFrom());
                this.mController.SetmVDate(datervon);

                this.mController.SetPersonnelnumber(this.mEmployeeShort.GetPersonnelNumber());
            }
        }

        public override void Initialize()
        {
            // The frame is linked to this state before the early return, so it happens even when
            // there is no data source.
            this.mFrame.SetState(this);

            if (this.mDataSource == null)
            {
                return;
            }

            // Every later step works on this selected object.
            this.mBo = this.mDataSource.GetSelected();

            //--- Workflow: Fill with values during insert
            if (this.mController.IsFromEntry)
            {
                // Runs before the working copies below are filled, so mTax and mEmployeeShort pick
                // up the employee and any reference tax the workflow sets on mBo.
                this.FillByWorkflow();
                this.EnableSave();
            }

            this.mNewByReference = false;
            // Working copies are refreshed from mBo here, and the controls are then filled from
            // them.
            this.mTax.Assign(this.mBo.GetTax());
            this.mEmployeeShort.Assign(this.mBo.GetRoot());
            VDate datevon;

            datevon = new VDate(this.mBo.GetValidFrom());
            this.mController.SetmVDate(datevon);

            this.mDocumentController.SetBoInterface(this.mBo);
            // The federal state list is rebuilt for mBo's effective-from and valid-from before
            // FillData runs, so the list matches the record's dates.
            this.mFrame.FederalStateVComboBox.Items.Clear();
            VDate validFrom;

            validFrom = new VDate(this.mBo.GetValidFrom());
            VDate effectiveFrom;
            effectiveFrom = new VDate(this.mBo.GetEffectiveFrom());
            this.mFrame.FederalStateVComboBox.Items.AddRange(this.mController.GetFederalStateStringList(effectiveFrom, validFrom).Strings.ToArray());

            this.FillData();

            // The error-list state shares mBo; the error tab is shown only when mBo reports at
            // least one error.
            this.mEETaxErrorListState.SetBo(this.mBo);
            this.mEETaxErrorListState.Initialize();
            if (this.mBo.GetErrorCount() > 0)
            {
                this.mFrame.PageControl1.ShowPage(this.mFrame.ErrorTntTabSheet);
            }
            else
            {
                this.mFrame.PageControl1.HidePage(this.mFrame.ErrorTntTabSheet);
            }

            // Shows or hides the tax card fields by the top panel date; in update mode it changes
            // nothing.
            this.SetTaxCardFieldsVisibility();

            this.mController.UpdateActions();

            // The fields are enabled for list types ordered before Reference when the view is not
            // linked.
            bool editable;
            if (this.mListType < StateType.Reference && !this.mController.IsViewLinked())
            {
                editable = true;
            }
            else
            {
                editable = false;
            }

            // This first decision holds for existing records; the block below replaces it for new
            // ones.
            this.FieldsEnabled(editable);

            // For a new record the list-type rule no longer applies. Entry from a workflow enables
            // the fields. Otherwise they are enabled only when a workflow exists and is not an
            // entry workflow. For example, a new record with no workflow gets FieldsEnabled(false)
            // even when the list type alone would allow editing.
            if (this.mBo.IsNew())
            {
                if (this.mController.IsFromEntry)
                {
                    this.FieldsEnabled(true);
                }
                else
                {
                    if (this.mController.Workflow != null && !this.mController.Workflow.IsEntry())
                    {
                        this.FieldsEnabled(true);
                    }
                    else
                    {
                        this.FieldsEnabled(false);
                    }
                }
            }

            // In a Reference list the state of mBo is assigned back into the data source's
            // selected object.
            if (this.mListType == StateType.Reference)
            {
                this.mDataSource.GetSelected().Assign(this.mBo);
            }
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        public override bool IsCreateable()
        {
            // Creation is refused for Reference and Workflow list types and for workflow entry;
            // every other case allows it.
            bool retValue;

            //--- Workflow: handle with workflows
            if (this.mListType == StateType.Reference || this.mListType == StateType.Workflow || this.mController.IsFromEntry)
            {
                retValue = false;
            }
            else
            {
                retValue = true;
            }

            return retValue;
        }

        public override bool IsDeleteable()
        {
            // Records can never be deleted from this state.
            return false;
        }

        public void SetListType(StateType listType)
        {
            this.mListType = listType;
        }

        /// <summary>
        /// Soll die gesamte Maske Eingabebereit sein oder nicht ?
        /// </summary>
        public void FieldsEnabled(bool enabled)
        {
            // The tax card group is switched through FieldsEnabledTax; the lines below cover the
            // rest of the form.
            this.FieldsEnabledTax(enabled);
            this.mFrame.TaxCardPresentedVCheckBox.Enabled = enabled;
            this.mFrame.TaxacationComboBox.Enabled = enabled;
            this.mFrame.PayeTaxFindingsComboBox.Enabled = enabled;
            this.mFrame.DevRedHHBenfGrpComboBox.Enabled = enabled;
            this.mFrame.DevRedHHBenfRateComboBox.Enabled = enabled;
            this.mFrame.EvaluationTargetOfPaymentVComboBox.Enabled = enabled;

            this.mFrame.TaxOfGfBWoutTaxVEditPanel.Enabled = enabled;
            this.mFrame.TaxOfGfBWoutTaxKeyVEdit.Enabled = enabled;
            this.mFrame.TaxOfDBAWoutTaxVEditPanel.Enabled = enabled;
            this.mFrame.TaxOfDBAWoutTaxKeyVEdit.Enabled = enabled;

            this.mFrame.CtfcYYGfBWoutTaxVNumberField.Enabled = enabled;
            this.mFrame.RegistrGfBwoutTaxVDateField.Enabled = enabled;
            this.mFrame.DateCtfcGfBwoutTaxVDateField.Enabled = enabled;
            this.mFrame.TaxNumberVEdit.Enabled = enabled;

            this.mFrame.ChurchTaxCheckBox.Enabled = enabled;
            this.mFrame.PayeTaxCheckBox.Enabled = enabled;
            this.mFrame.SolidarityChargeCheckBox.Enabled = enabled;

            this.mFrame.ChurchTaxDomicileVCheckBox.Enabled = enabled;

            this.mFrame.AssociationEECheckBox.Enabled = enabled;

            this.mFrame.CtfcGfBwoutTaxVCheckBox.Enabled = enabled;
            this.mFrame.CtfcDBAwoutTaxVCheckBox.Enabled = enabled;
            this.mFrame.CtfcDBAwoutTaxVCheckBox.Enabled = enabled;

            this.mFrame.FederalStateVComboBox.Enabled = enabled;

            this.mFrame.DateCtfcDBAwoutTaxVDateField.Enabled = enabled;
            this.mFrame.FromDBAwoutTaxVDateField.Enabled = enabled;
            this.mFrame.RegistrDBAwoutTaxVDateField.Enabled = enabled;
            this.mFrame.UntilDBAwoutTaxVDateField.Enabled = enabled;

            this.mFrame.PensionFreeDuesVCheckBox.Enabled = enabled;
            this.mFrame.PensionVNumberField.Enabled = enabled;
            this.mFrame.StartDateOfPensionVDateField.Enabled = enabled;
            this.mFrame.BonusOfPensionVNumberField.Enabled = enabled;

            this.mFrame.WageTaxCertificateVCheckBox.Enabled = enabled;
            this.mFrame.RedOfChurchTaxVCheckBox.Enabled = enabled;
            this.mFrame.MonthlyEarningsVNumberField.Enabled = enabled;

            this.mFrame.ChurchTaxDeductionVCheckBox.Enabled = enabled;
            this.mFrame.ComputationOfUnderpaymentIncomeTaxVCheckBox.Enabled = enabled;
            this.mFrame.ComputationOfUnderpaymentChurchTaxVCheckBox.Enabled = enabled;
            this.mFrame.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Enabled = enabled;
            // When enabling, the Switzerland field is not simply turned on:
            // FitTaxOfSwitzerlandVNumberField enables it only for taxation Schweiz and otherwise
            // sets it to 0 and leaves it disabled. When disabling, its value is kept.
            if (enabled)
            {
                this.FitTaxOfSwitzerlandVNumberField();
            }
            else
            {
                this.mFrame.TaxOfSwitzerlandVNumberField.Enabled = enabled;
            }

            // The order matters: the split field is settled first, and the income tax return combo
            // then reads the split value. With tax bracket 3 the split is set to 0, so the combo
            // simply follows enabled. With bracket 4 and a split of 0.5, the combo is disabled and
            // may be reset to none, with a warning.
            this.PercentageSplitVNumberFieldEnabled(enabled);
            this.IncomeTaxReturnYYComboBoxEnabled(enabled);
            this.mFrame.NoElstamVCheckBox.Enabled = enabled;
            this.mFrame.ReregisterVCheckBox.Enabled = enabled;

            this.mFrame.CrossBorderFranceVCheckBox.Enabled = enabled;
        }

        public void FillFederalStateVComboBox()
        {
            // The list is rebuilt only when the top panel date differs from mBo's valid-from. The
            // date object taken for this comparison is disposed right after it.
            VDate topPanelDate = null;

            this.mFrame.PTopPanel1.GetVDate(ref topPanelDate);
            bool isSameDate;
            using (topPanelDate)
            {
                // Equal dates leave the list unchanged.
                isSameDate = this.mBo.GetValidFrom() == topPanelDate;
            }

            if (isSameDate)
            {
                return;
            }

            this.mFrame.FederalStateVComboBox.Items.Clear();
            VDate validFrom = null;

            // The panel date is read again and used as valid-from instead of mBo's own date, so
            // the new list matches the date just entered.
            this.mFrame.PTopPanel1.GetVDate(ref validFrom);
            VDate effectiveFrom;
            effectiveFrom = new VDate(this.mBo.GetEffectiveFrom());
            this.mFrame.FederalStateVComboBox.Items.AddRange(this.mController.GetFederalStateStringList(effectiveFrom, validFrom).Strings.ToArray());

            // The text of the previous selection is cleared, because the entries can differ for
            // the new date.
            this.mFrame.FederalStateVComboBox.Text = string.Empty;
        }

        public void ClearTax()
        {
            // All the control changes below run inside a Guard built on the controller, which is
            // disposed when the block ends.
            using (Guard guard = new Guard(this.mController))
            {
                // When no tax card is presented, the tax card fields are emptied, the combo boxes
                // go back to index 0 and the group is disabled. When a card is presented, the
                // group is only enabled again and its values are left untouched.
                if (!this.mFrame.TaxCardPresentedVCheckBox.Checked)
                {
                    this.mFrame.DateDeliveredVDateField.Text = string.Empty;
                    this.mFrame.EntryDateTaxCardVDateField.Text = string.Empty;
                    this.mFrame.DateReturnedVDateField.Text = string.Empty;
                    this.mFrame.IssueYearTaxCardVNumberField.Text = string.Empty;
                    this.mFrame.CommunityVEditPanel.Text = string.Empty;
                    this.mFrame.CommunityGeneralKeyVEdit.Text = string.Empty;
                    this.mFrame.TaxOfficeVEditPanel.Text = string.Empty;
                    this.mFrame.TaxOfficeKeyVEdit.Text = string.Empty;
                    this.mFrame.IssueDateTaxCardVDateField.Text = string.Empty;
                    this.mFrame.TinVEdit.Text = string.Empty;
                    this.mFrame.TaxBracketVNumberField.Text = string.Empty;
                    this.mFrame.TaxBracketComboBox.SelectedIndex = 0;
                    this.mFrame.ChildReliefVNumberField.Text = string.Empty;
                    this.mFrame.FreeAllowanceYYVNumberField.Text = string.Empty;
                    this.mFrame.FreeAllowanceMMVNumberField.Text = string.Empty;
                    this.mFrame.FreeAllowanceWeeklyVNumberField.Text = string.Empty;
                    this.mFrame.FreeAllowanceDailyVNumberField.Text = string.Empty;
                    this.mFrame.AddAmountYYVNumberField.Text = string.Empty;
                    this.mFrame.AddAmountMMVNumberField.Text = string.Empty;
                    this.mFrame.AddAmountWeeklyVNumberField.Text = string.Empty;
                    this.mFrame.AddAmountDailyVNumberField.Text = string.Empty;
                    this.mFrame.ChurchTaxComboBox.SelectedIndex = 0; //--- kA
                    this.mFrame.ChurchTaxSpouseComboBox.SelectedIndex = 0; //--- kA
                    this.mFrame.EvaluationTargetOfPaymentVComboBox.SelectedIndex = 0; //--- kA
                    this.FieldsEnabledTax(false);
                }
                else
                {
                    this.FieldsEnabledTax(true);
                }
            }
        }

        public void FieldsEnabledTax(bool enabled)
        {
            // Switches the tax card group as a whole. FieldsEnabled, ClearTax and ActiveFields2012
            // call it, and ActiveFields2012 then narrows some of these fields again.
            this.mFrame.DateDeliveredVDateField.Enabled = enabled;
            this.mFrame.EntryDateTaxCardVDateField.Enabled = enabled;
            this.mFrame.DateReturnedVDateField.Enabled = enabled;
            this.mFrame.IssueYearTaxCardVNumberField.Enabled = enabled;
            this.mFrame.CommunityVEditPanel.Enabled = enabled;
            this.mFrame.CommunityGeneralKeyVEdit.Enabled = enabled;
            this.mFrame.TaxOfficeVEditPanel.Enabled = enabled;
            this.mFrame.TaxOfficeKeyVEdit.Enabled = enabled;
            this.mFrame.IssueDateTaxCardVDateField.Enabled = enabled;
            this.mFrame.TinVEdit.Enabled = enabled;
            this.mFrame.SidelineEmployerVCheckBox.Enabled = enabled;
            this.mFrame.TaxBracketVNumberField.Enabled = enabled;
            this.mFrame.TaxBracketComboBox.Enabled = enabled;
            this.mFrame.ChildReliefVNumberField.Enabled = enabled;
            this.mFrame.FreeAllowanceYYVNumberField.Enabled = enabled;
            this.mFrame.FreeAllowanceMMVNumberField.Enabled = enabled;
            this.mFrame.FreeAllowanceWeeklyVNumberField.Enabled = enabled;
            this.mFrame.FreeAllowanceDailyVNumberField.Enabled = enabled;
            this.mFrame.AddAmountYYVNumberField.Enabled = enabled;
            this.mFrame.AddAmountMMVNumberField.Enabled = enabled;
            this.mFrame.AddAmountWeeklyVNumberField.Enabled = enabled;
            this.mFrame.AddAmountDailyVNumberField.Enabled = enabled;
            this.mFrame.ChurchTaxComboBox.Enabled = enabled;
            this.mFrame.ChurchTaxSpouseComboBox.Enabled = enabled;
            this.mFrame.EvaluationTargetOfPaymentVComboBox.Enabled = enabled;
        }

        public override void CheckValues()
        {
            // Checks run in a fixed order, and the first one that fails throws and ends the
            // method. Taxation Grenzpendler is refused outright with a VException.
            if (this.mController.GetTaxacationEnumStringList().GetEnum(this.mFrame.TaxacationComboBox.Text) == TaxacationEnum.Grenzpendler)
            {
                throw new VException("Priravio", "Steuerpflicht: Grenzpendler - nicht implementiert", 0);
            }

            // The split factor must be below 1. For example, 0.99 and 0 pass, while 1.0 or 1.5 let
            // the controller report the factor error and then throw InternalException.
            VFixed splitFactor = new VFixed(this.mFrame.PercentageSplitVNumberField.GetFixed());
            if (!(splitFactor < 1))
            {
                this.mController.GetFactorError();
                throw new InternalException();
            }

            // An empty TIN does not block saving by itself: the user is asked, and only the answer
            // No throws.
            if (this.mFrame.TinVEdit.Text.Length == 0)
            {
                DialogResult status;
                status = TVMessageDialog.MessageDlg("Steuer-ID-Nr. fehlt. Erfassung / Änderung trotzdem speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
                if (status == DialogResult.No)
                {
                    throw new InternalException();
                }
            }

            // The last step passes the panel date and the employee's journalized-until date to the
            // controller's warning; the date object is disposed afterwards.
            VDate datum = null;
            this.mFrame.PTopPanel1.GetVDate(ref datum);
            using (datum)
            {
                this.mController.GetWarning(datum, this.mEmployeeShort.GetJournalizedUntil());
            }
        }

        /**************************************** GetEtinFromMaster ***
        ***                                                        ***
        *** retrieve the ETIN number from the employee master for   ***
        *** showing and comparing TIN and ETIN number.              ***
        *** This method is also call when the personnel number      ***
        *** from the top panel is leaving.                          ***
        *** Keine Aktion unter Update                               ***/
        public void GetEtinFromMaster()
        {
            EEMaster eeMaster = null;
            try
            {
                // With an empty panel key the ETIN box is cleared and no master data is read.
                if (this.mFrame.PTopPanel1.GetKeyLength() > 0)
                {
                    using (eeMaster = new EEMaster())
                    {
                        // In a List the master is read for the employee currently shown in the top
                        // panel, at VDate.MAXDATE for both dates. Otherwise it is read for
                        // mEmployeeShort, using mBo's effective-until and valid-until.
                        if (this.mListType == StateType.List)
                        {
                            eeMaster.Assign(
                                PersonnelBosEEWrapper.EEMaster.GetObjectFromObjectId(
                                    this.mFrame.PTopPanel1.GetEmployeeShort().GetObjectID(), VDate.MAXDATE, VDate.MAXDATE));
                        }
                        else
                        {
                            VDate effectiveUntil = null;
                            this.mBo.GetEffectiveUntil(ref effectiveUntil);
                            using (effectiveUntil)
                            {
                                eeMaster.Assign(
                                    EEMaster.GetObjectFromObjectId(
                                        this.mEmployeeShort.GetObjectID(), effectiveUntil, this.mBo.GetValidUntil()));
                            }
                        }

                        // The ETIN comes from the master's history object and is shown in the
                        // read-only comparison box next to the TIN.
                        this.mFrame.EtinVEdit.Text = eeMaster.GetHistory().GetEtinNumber();
                    }
                }
                else
                {
                    this.mFrame.EtinVEdit.Text = string.Empty;
                }
            }
            catch (VException vException)
            {
                // A VException is shown to the user and not rethrown; other exception types are
                // not caught here.
                this.mDocumentController.ShowException(vException);
            }
        }

        public void DoPTopPanel1Exit()
        {
            // Leaving the panel loads the ETIN only outside update mode.
            if (!this.mController.IsInUpdate())
            {
                this.GetEtinFromMaster();
            }
        }

        /// <summary>
        /// Feld "besondere Lohnsteuer in Prozent" nur aktiv bei eingetragener Lohnsteuerabzugsmethode "Schweiz"
        /// </summary>
        public void FitTaxOfSwitzerlandVNumberField()
        {
            VFixed factor;

            // Only taxation Schweiz enables the field, and it keeps its value. Any other taxation
            // sets it to 0 and disables it, so no old percentage stays behind.
            if (this.mController.GetTaxacationEnumStringList().GetEnum(this.mFrame.TaxacationComboBox.Text) == TaxacationEnum.Schweiz)
            {
                this.mFrame.TaxOfSwitzerlandVNumberField.Enabled = true;
            }
            else
            {
                factor = new VFixed(0);
                this.mFrame.TaxOfSwitzerlandVNumberField.SetFixed(factor);

                this.mFrame.TaxOfSwitzerlandVNumberField.Enabled = false;
            }
        }

        /// <summary>
        /// Für den Abrechnungszeitraum ab 2012 Bearbeitung der Steuerkartendaten nicht mehr möglich.
        /// </summary>
        public void ActiveFields2012()
        {
            // Starts true, so years before 2012 keep all tax card fields visible and enabled.
            bool activeFields2012 = true;

            VDate validFrom = null;
            this.mFrame.PTopPanel1.GetVDate(ref validFrom);
            bool isFrom2012;
            using (validFrom)
            {
                // Only the year of the top panel date counts: 2011 keeps the fields, while 2012 or
                // later hides them.
                isFrom2012 = validFrom.GetYear() >= 2012;
            }

            if (isFrom2012)
            {
                activeFields2012 = false;
                // The whole group is enabled first, so the selective disabling below wins for the
                // fields it names.
                this.FieldsEnabledTax(true);
            }

            this.mFrame.TaxCardPresentedVCheckBox.Visible = activeFields2012;
            this.mFrame.IssueYearTaxCardVNumberField.Visible = activeFields2012;
            this.mFrame.EntryDateTaxCardVDateField.Visible = activeFields2012;
            this.mFrame.DateDeliveredVDateField.Visible = activeFields2012;
            this.mFrame.DateReturnedVDateField.Visible = activeFields2012;
            this.mFrame.IssueDateTaxCardVDateField.Visible = activeFields2012;
            //---***
            //--- Labels
            //---***
            this.mFrame.TaxCardPresentedVLabel.Visible = activeFields2012;
            this.mFrame.IssueYearTaxCardLabel.Visible = activeFields2012;
            this.mFrame.EntryDateTaxCardLabel.Visible = activeFields2012;
            this.mFrame.DateDeliveredLabel.Visible = activeFields2012;
            this.mFrame.DateReturnedLabel.Visible = activeFields2012;
            this.mFrame.IssueDateTaxCardLabel.Visible = activeFields2012;

            this.mFrame.CommunityGeneralKeyVEdit.Enabled = activeFields2012;
            this.mFrame.CommunityVEditPanel.Enabled = activeFields2012;
            this.mFrame.TaxOfficeKeyVEdit.Enabled = activeFields2012;
            this.mFrame.TaxOfficeVEditPanel.Enabled = activeFields2012;
            this.mFrame.AddAmountYYVNumberField.Enabled = activeFields2012;
            this.mFrame.AddAmountMMVNumberField.Enabled = activeFields2012;
            this.mFrame.FreeAllowanceYYVNumberField.Enabled = activeFields2012;
            this.mFrame.FreeAllowanceMMVNumberField.Enabled = activeFields2012;
            // Even from 2012 on, a checked sideline employer box opens the yearly free allowance
            // again. For example, in 2015 with that box checked, FreeAllowanceYY is enabled and
            // FreeAllowanceMM stays disabled.
            if (!activeFields2012 && this.mFrame.SidelineEmployerVCheckBox.Checked)
            {
                this.mFrame.FreeAllowanceYYVNumberField.Enabled = true;
            }

            // Before 2012, ClearTax then uses the tax card checkbox to decide whether the fields
            // are cleared and disabled or only enabled.
            if (activeFields2012)
            {
                this.ClearTax(); //--- Löschen und nicht bearbeitete Felder disabeln
            }
        }

        public void MigrationExecuted()
        {
            // The current control values reach mBo first, if mChanged is set, and only then does
            // GetMigrationEmployee run on it.
            this.RetrieveData();
            try
            {
                this.mBo.GetMigrationEmployee();
            }
            catch (VException vException)
            {
                this.mDocumentController.ShowException(vException);
                // On failure the message is shown and the form is left as it was, without a
                // refresh.
                return;
            }

            // After a migration, the working copies, the controls, the panel's employee details
            // and the error list are all refreshed from mBo, in that order.
            this.mTax.Assign(this.mBo.GetTax());
            this.mEmployeeShort.Assign(this.mBo.GetRoot());
            this.FillData();
            this.mFrame.PTopPanel1.SetEmployeeDetails(this.mBo.GetRoot());
            this.mEETaxErrorListState.SetBo(this.mBo);
            this.mEETaxErrorListState.Initialize();
            // Unlike Initialize, this also switches the active tab: to the error tab when there
            // are errors, otherwise to LstkarteTabSheet.
            if (this.mBo.GetErrorCount() > 0)
            {
                this.mFrame.PageControl1.ShowPage(this.mFrame.ErrorTntTabSheet);
                this.mFrame.PageControl1.ActivePage = this.mFrame.ErrorTntTabSheet;
            }
            else
            {
                this.mFrame.PageControl1.HidePage(this.mFrame.ErrorTntTabSheet);
                this.mFrame.PageControl1.ActivePage = this.mFrame.LstkarteTabSheet;
            }

            // The fields are enabled whatever the list type is.
            this.FieldsEnabled(true);
        }

        public bool IsMigrationEnabled()
        {
            bool enabled;
            // Migration needs this state to be current and valid, and a panel key that is not
            // blank after trimming.
            if (this.IsCurrentState() && this.IsValid() && !string.IsNullOrEmpty(this.mFrame.PTopPanel1.GetKey().Trim()))
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }

            return enabled;
        }

        public void SetEETaxErrorListState(EETaxErrorListState errorListState)
        {
            // Must be called before Initialize or MigrationExecuted, which both use the stored
            // state.
            this.mEETaxErrorListState = errorListState;
        }

        public void IncomeTaxReturnYYComboBoxEnabled(bool enabled)
        {
            VFixed factor;
            factor = new VFixed(this.mFrame.PercentageSplitVNumberField.GetFixed());
            // Any positive split locks the combo, whatever enabled says. For example, a split of
            // 0.5 with the combo on a yearly return resets the combo to none, warns the user and
            // disables it. A split of 0 lets the combo follow enabled.
            if (factor > 0)
            {
                if (this.mController.GetIncomeTaxReturnYYEnumStringList().GetEnum(this.mFrame.IncomeTaxReturnYYComboBox.Text) != IncomeTaxReturnYYEnum.none)
                {
                    this.mFrame.IncomeTaxReturnYYComboBox.SelectedIndex = this.mController.GetIncomeTaxReturnYYEnumStringList().GetIndex(IncomeTaxReturnYYEnum.none); //--- kein Jahresausgleich
                    TVMessageDialog.MessageDlg("Lohnsteuer-Jahresausgleich auf dem Reiter Steuerabzug wurde auf 'kein Jahresausgleich' geändert", MessageBoxIcon.Warning, MessageBoxButtons.OK, 0);
                }

                this.mFrame.IncomeTaxReturnYYComboBox.Enabled = false;
            }
            else
            {
                this.mFrame.IncomeTaxReturnYYComboBox.Enabled = enabled;
            }
        }

        public void PercentageSplitVNumberFieldEnabled(bool enabled)
        {
            VFixed factor;
            // The split field is only editable for tax bracket 4. Any other bracket resets the
            // split to 0 and disables the field.
            if (this.mFrame.TaxBracketVNumberField.GetInt() == 4)
            {
                this.mFrame.PercentageSplitVNumberField.Enabled = enabled;
            }
            else
            {
                factor = new VFixed(0);
                this.mFrame.PercentageSplitVNumberField.SetFixed(factor);

                this.mFrame.PercentageSplitVNumberField.Enabled = false;
            }
        }

        public void ReferenceExecuted()
        {
            // Nothing happens unless the reference dialog is confirmed with OK.
            if (this.mController.ReferenceOkCancelDialog().ShowDialog() == DialogResult.OK)
            {
                using (VWaitCursor vWaitCursor = new VWaitCursor())
                {
                    try
                    {
                        // FillByReference shows its own VException and returns normally, so the
                        // steps after it still run. The catch below only covers the later steps.
                        this.FillByReference(this.mController.GetReferenceOkCancelDialog().GetOidEmployee());
                        this.mNewByReference = true;
                        // The working copy is refreshed from the tax that FillByReference just set
                        // on mBo, before the controls are filled from it.
                        this.mTax.Assign(this.mBo.GetTax());
                        this.FillData();
                        // The copy fills the new record: its fields open and it can be saved.
                        this.FieldsEnabled(true);
                        this.EnableSave();
                    }
                    catch (VException vException)
                    {
                        this.mDocumentController.ShowException(vException);
                    }
                }
            }
        }

        public bool IsReferenceEnabled()
        {
            bool enabled;
            // A reference copy is offered only for a new record in the current, valid state whose
            // employee has a personnel number above 0.
            if (this.IsCurrentState() && this.IsValid() && this.mBo.IsNew() && this.mEmployeeShort.GetPersonnelNumber() > 0)
            {
                enabled = true;
            }
            else
            {
                enabled = false;
            }

            return enabled;
        }

        /// <summary>
        /// The DBA fields become mandatory if the DBA certificate is checked,
        /// the pension fields if pension free dues is checked.
        /// </summary>
        internal void SetRequiredFields()
        {
            // Each required flag is set to the checkbox's state, so clearing a checkbox also makes
            // its fields optional again.
            bool ctfcDBAwoutTaxVChecked = this.mFrame.CtfcDBAwoutTaxVCheckBox.Checked;
            this.mFrame.FromDBAwoutTaxVDateField.Required = ctfcDBAwoutTaxVChecked;
            this.mFrame.TaxOfDBAWoutTaxKeyVEdit.Required = ctfcDBAwoutTaxVChecked;
            this.mFrame.TaxOfDBAWoutTaxVEditPanel.Required = ctfcDBAwoutTaxVChecked;
            this.mFrame.DateCtfcDBAwoutTaxVDateField.Required = ctfcDBAwoutTaxVChecked;
            this.mFrame.RegistrDBAwoutTaxVDateField.Required = ctfcDBAwoutTaxVChecked;
            this.mFrame.UntilDBAwoutTaxVDateField.Required = ctfcDBAwoutTaxVChecked;

            bool pensionFreeDuesVChecked = this.mFrame.PensionFreeDuesVCheckBox.Checked;
            this.mFrame.PensionVNumberField.Required = pensionFreeDuesVChecked;
            this.mFrame.StartDateOfPensionVDateField.Required = pensionFreeDuesVChecked;
            this.mFrame.BonusOfPensionVNumberField.Required = pensionFreeDuesVChecked;
        }

        protected void FillByWorkflow()
        {
            // The record's employee comes from the root of the workflow employment.
            this.mBo.SetEmployeeShort(this.mController.WfEmployment.GetRoot());
            // A reference copy is made only when this is not an employee copy and the workflow
            // carries a non-empty reference employee oid.
            if (!this.mController.IsEmployeeCopy && (this.mController.Workflow.OidReferenceEmployee.Length > 0))
            {
                this.FillByReference(this.mController.Workflow.OidReferenceEmployee);
            }
        }

        protected override void EmployeeCopyAssignments()
        {
            // Refreshes the tax working copy from mBo, so the copy matches the data now in mBo.
            this.mTax.Assign(this.mBo.GetTax());
        }

        protected void FillByReference(string oidEmployee)
        {
            Tax tax = null;
            try
            {
                // Loads the referenced employee's tax record at VDate.MAXDATE for both dates,
                // wraps its tax in a new Tax object and sets that on mBo. The local Tax object is
                // disposed after SetTax.
                using (tax = new Tax(EETax.GetObjectFromObjectId(oidEmployee, VDate.MAXDATE, VDate.MAXDATE).GetTax()))
                {
                    this.mBo.SetTax(tax);
                    // Removes the data that ties the copy to its source record, so it can be
                    // stored as the new employee's tax.
                    this.CorrectionBoHistoryValues();
                }
            }
            catch (VException vException)
            {
                // Shown to the user and not rethrown; mBo keeps whatever tax it had if the load
                // failed.
                this.mDocumentController.ShowException(vException);
            }
        }

        protected void CorrectionBoHistoryValues()
        {
            Tax tax = null;
            // Works on a copy of mBo's tax: ClearObjectStruct is applied, the employee oid and the
            // TIN are emptied, and the copy is set back on mBo. RetrieveData later fills the
            // employee oid again from mEmployeeShort, and the TIN has to be entered again, which
            // CheckValues asks about if it is left empty.
            using (tax = new Tax(this.mBo.GetTax()))
            {
                tax.ClearObjectStruct();
                tax.SetOidEmployee(string.Empty);
                tax.SetTin(string.Empty);
                this.mBo.SetTax(tax);
            }
        }

        protected void SetTaxCardFieldsVisibility()
        {
            // In update mode visibility is left unchanged.
            if (!this.mController.IsInUpdate())
            {
                VDate changedate = null;
                this.mFrame.PTopPanel1.GetVDate(ref changedate);
                bool isBefore2013;
                VDate datum;
                using (changedate)
                {
                    using (datum = new VDate(1, 0, 2013)) //--- January 2013
                    {
                        isBefore2013 = changedate < datum;
                    }
                }

                // Panel dates before the 2013 cut-off show the tax card heading, labels and
                // fields; later dates hide all of them.
                if (isBefore2013)
                {
                    this.mFrame.LohnsteuerkarteVLabel.Visible = true;
                    //---***
                    //--- Fields
                    //---***
                    this.mFrame.TaxCardPresentedVLabel.Visible = true;
                    this.mFrame.TaxCardPresentedVCheckBox.Visible = true;
                    this.mFrame.IssueYearTaxCardLabel.Visible = true;
                    this.mFrame.IssueYearTaxCardVNumberField.Visible = true;
                    this.mFrame.EntryDateTaxCardLabel.Visible = true;
                    this.mFrame.EntryDateTaxCardVDateField.Visible = true;
                    this.mFrame.DateDeliveredLabel.Visible = true;
                    this.mFrame.DateDeliveredVDateField.Visible = true;
                    this.mFrame.DateReturnedLabel.Visible = true;
                    this.mFrame.DateReturnedVDateField.Visible = true;
                }
                else
                {
                    this.mFrame.LohnsteuerkarteVLabel.Visible = false;
                    //---***
                    //--- Fields
                    //---***
                    this.mFrame.TaxCardPresentedVLabel.Visible = false;
                    this.mFrame.TaxCardPresentedVCheckBox.Visible = false;
                    this.mFrame.IssueYearTaxCardLabel.Visible = false;
                    this.mFrame.IssueYearTaxCardVNumberField.Visible = false;
                    this.mFrame.EntryDateTaxCardLabel.Visible = false;
                    this.mFrame.EntryDateTaxCardVDateField.Visible = false;
                    this.mFrame.DateDeliveredLabel.Visible = false;
                    this.mFrame.DateDeliveredVDateField.Visible = false;
                    this.mFrame.DateReturnedLabel.Visible = false;
                    this.mFrame.DateReturnedVDateField.Visible = false;
                }
            }
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Each step is nested in try/finally, so a failure in one step still lets the later
            // ones run. The order is: release resources, base disposal, then mTax, then
            // mEmployeeShort.
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        try
                        {
                            this.mTax.Dispose();
                        }
                        finally
                        {
                            this.mEmployeeShort.Dispose();
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base class is disposed; the frame and the working
                // copies are not touched.
                base.Dispose(false);
            }
        }

        private void ReleaseResources()
        {
            // Releases the error vector through its ref, then detaches the frame from this state,
            // the reverse of the SetState call in Initialize.
            NetHelpers.delVec(ref this.mErrors);
            this.mFrame.SetState(null);
        }
    }
}
