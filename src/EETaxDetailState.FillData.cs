namespace VEETax
{
    #region Imports ...

    using System.Windows.Forms;

    using PersonnelBosEEWrapper;

    using PersonnelGlobalWrapper;

    using VarCom10;

    #endregion Imports ...

    /// <summary>
    /// Second part of the detail state: construction, the data source, FillData and the small
    /// methods the detail frame's events call.
    /// </summary>
    public partial class EETaxDetailState
    {
        /// <summary>
        /// Which tax office a search or lookup is for: the one of the tax card, the one of the
        /// GfB exemption and the one of the DBA exemption.
        /// </summary>
        internal const int TAX_OFFICE_TAX_CARD = 0;
        internal const int TAX_OFFICE_GFB = 1;
        internal const int TAX_OFFICE_DBA = 2;

        /// <summary>
        /// The list the detail was opened from; Initialize shows its selected record.
        /// </summary>
        protected DataSource<EETax, EmptyData> mDataSource;

        /// <summary>
        /// The keys last resolved to an object id, by FillData or by a search. Leaving a key field
        /// with the same key does not search again.
        /// </summary>
        private string mCommunityKey = string.Empty;
        private readonly string[] mTaxOfficeKeys = new string[] { string.Empty, string.Empty, string.Empty };

        /// <summary>
        /// The combo boxes get exactly the captions of the controller's lists, in list order, so
        /// RetrieveData can turn their text back into the enum and FillData can select by value.
        /// The federal state list depends on the record's dates and is filled by Initialize.
        /// </summary>
        public EETaxDetailState(TVEETaxDetailFrame frame, EETaxController controller, DataSource<EETax, EmptyData> dataSource)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mDataSource = dataSource;
            this.mTax = new Tax();
            this.mEmployeeShort = new EmployeeShort();

            FillComboBox(this.mFrame.ChurchTaxComboBox, this.mController.GetChurchTaxEnumStringList());
            FillComboBox(this.mFrame.ChurchTaxSpouseComboBox, this.mController.GetChurchTaxEnumStringList());
            FillComboBox(this.mFrame.TaxacationComboBox, this.mController.GetTaxacationEnumStringList());
            FillComboBox(this.mFrame.PayeTaxFindingsComboBox, this.mController.GetPAYETaxFindingsEnumStringList());
            FillComboBox(this.mFrame.IncomeTaxReturnYYComboBox, this.mController.GetIncomeTaxReturnYYEnumStringList());
            FillComboBox(this.mFrame.DevRedHHBenfGrpComboBox, this.mController.GetDevRedHHBenfGrpEnumStringList());
            FillComboBox(this.mFrame.DevRedHHBenfRateComboBox, this.mController.GetDevRedHHBenfRateEnumStringList());
            FillComboBox(this.mFrame.EvaluationTargetOfPaymentVComboBox, this.mController.GetEvaluationTargetOfPaymentEnumStringList());
            FillComboBox(this.mFrame.TaxBracketComboBox, this.mController.GetTaxBracketStringList());
        }

        /// <summary>
        /// The controller points the detail at the list it is opened from before Initialize runs.
        /// </summary>
        public void SetDataSource(DataSource<EETax, EmptyData> dataSource)
        {
            this.mDataSource = dataSource;
        }

        /// <summary>
        /// The reverse of RetrieveData: every field is set from mTax, mEmployeeShort and mBo. The
        /// Guard keeps these changes from counting as user edits. Enabling the fields is left to
        /// the caller (Initialize calls FieldsEnabled afterwards).
        /// </summary>
        public override void FillData()
        {
            using (Guard guard = new Guard(this.mController))
            {
                //---***
                //--- Kopfbereich: Mitarbeiter und gültig ab
                //---***
                this.mFrame.PTopPanel1.SetEmployeeDetails(this.mEmployeeShort);
                this.mFrame.PTopPanel1.SetVDate(this.mBo.GetValidFrom());

                //---***
                //--- Lohnsteuerkarte
                //---***
                this.mFrame.TaxCardPresentedVCheckBox.Checked = this.mTax.GetTaxCardPresented();
                this.mFrame.IssueYearTaxCardVNumberField.SetInt(this.mTax.GetIssueYearTaxCard());
                this.mFrame.IssueDateTaxCardVDateField.SetVDate(this.mTax.GetIssueDateTaxCard());
                this.mFrame.EntryDateTaxCardVDateField.SetVDate(this.mTax.GetEntryDateTaxCard());
                this.mFrame.DateDeliveredVDateField.SetVDate(this.mTax.GetDateDelivered());
                this.mFrame.DateReturnedVDateField.SetVDate(this.mTax.GetDateReturned());
                this.FillCommunity(this.mTax.GetOidCommunity());
                this.FillTaxOffice(TAX_OFFICE_TAX_CARD, this.mTax.GetOidTaxOffice());
                this.mFrame.TinVEdit.Text = this.mTax.GetTin();
                this.mFrame.NoElstamVCheckBox.Checked = this.mTax.GetNoElstam();
                this.mFrame.ReregisterVCheckBox.Checked = this.mTax.GetReregister();
                this.mFrame.SidelineEmployerVCheckBox.Checked = this.mTax.GetSidelineEmployer();
                // The bracket is shown twice: as number and as combo entry (index = bracket).
                this.mFrame.TaxBracketVNumberField.SetInt(this.mTax.GetTaxBracket());
                SelectComboBoxIndex(this.mFrame.TaxBracketComboBox, this.mTax.GetTaxBracket());
                this.mFrame.PercentageSplitVNumberField.SetFixed(this.mTax.GetPercentageSplit());
                this.mFrame.ChildReliefVNumberField.SetFixed(this.mTax.GetChildRelief());
                // The controller lists have no leading entry, so the enum value is the index.
                SelectComboBoxIndex(this.mFrame.ChurchTaxComboBox, (int)this.mTax.GetChurchTaxEmployee());
                SelectComboBoxIndex(this.mFrame.ChurchTaxSpouseComboBox, (int)this.mTax.GetChurchTaxSpouse());
                this.mFrame.FreeAllowanceYYVNumberField.SetFixed(this.mTax.GetFreeAllowanceYY());
                this.mFrame.FreeAllowanceMMVNumberField.SetFixed(this.mTax.GetFreeAllowanceMM());
                this.mFrame.FreeAllowanceWeeklyVNumberField.SetFixed(this.mTax.GetFreeAllowanceWeekly());
                this.mFrame.FreeAllowanceDailyVNumberField.SetFixed(this.mTax.GetFreeAllowanceDaily());
                this.mFrame.AddAmountYYVNumberField.SetFixed(this.mTax.GetAddAmountYY());
                this.mFrame.AddAmountMMVNumberField.SetFixed(this.mTax.GetAddAmountMM());
                this.mFrame.AddAmountWeeklyVNumberField.SetFixed(this.mTax.GetAddAmountWeekly());
                this.mFrame.AddAmountDailyVNumberField.SetFixed(this.mTax.GetAddAmountDaily());

                //---***
                //--- Steuerabzug
                //---***
                // The taxation is set before the Swiss percentage: a change of the taxation resets
                // that field through FitTaxOfSwitzerlandVNumberField.
                SelectComboBoxIndex(this.mFrame.TaxacationComboBox, (int)this.mTax.GetTaxacation());
                this.mFrame.TaxOfSwitzerlandVNumberField.SetFixed(this.mTax.GetTaxOfSwitzerland());
                SelectComboBoxIndex(this.mFrame.PayeTaxFindingsComboBox, (int)this.mTax.GetPayeTaxFindings());
                SelectComboBoxIndex(this.mFrame.IncomeTaxReturnYYComboBox, (int)this.mTax.GetIncomeTaxReturnYY());
                this.mFrame.PayeTaxCheckBox.Checked = this.mTax.GetPayeTax();
                this.mFrame.ChurchTaxCheckBox.Checked = this.mTax.GetChurchTax();
                this.mFrame.SolidarityChargeCheckBox.Checked = this.mTax.GetSolidarityCharge();
                this.mFrame.ChurchTaxDomicileVCheckBox.Checked = this.mTax.GetChurchTaxDomicile();
                this.mFrame.AssociationEECheckBox.Checked = this.mTax.GetAssociationEE();
                this.FillFederalState(this.mTax.GetOidFederalState());
                SelectComboBoxIndex(this.mFrame.DevRedHHBenfGrpComboBox, (int)this.mTax.GetDevRedHHBenfGrp());
                SelectComboBoxIndex(this.mFrame.DevRedHHBenfRateComboBox, (int)this.mTax.GetDevRedHHBenfRate());
                SelectComboBoxIndex(this.mFrame.EvaluationTargetOfPaymentVComboBox, (int)this.mTax.GetEvaluationTargetOfPayment());
                this.mFrame.MonthlyEarningsVNumberField.SetFixed(this.mTax.GetMonthlyEarnings());
                this.mFrame.ChurchTaxDeductionVCheckBox.Checked = this.mTax.GetChurchTaxDeduction();
                this.mFrame.ComputationOfUnderpaymentIncomeTaxVCheckBox.Checked = this.mTax.GetComputationOfUnderpaymentIncomeTax();
                this.mFrame.ComputationOfUnderpaymentChurchTaxVCheckBox.Checked = this.mTax.GetComputationOfUnderpaymentChurchTax();
                this.mFrame.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Checked = this.mTax.GetComputationOfUnderpaymentSolidarityCharge();
                this.mFrame.WageTaxCertificateVCheckBox.Checked = this.mTax.GetWageTaxCertificate();
                this.mFrame.RedOfChurchTaxVCheckBox.Checked = this.mTax.GetRedOfChurchTax();
                this.mFrame.CrossBorderFranceVCheckBox.Checked = this.mTax.GetCrossBorderFrance();

                //---***
                //--- Freistellung GfB/DBA
                //---***
                this.mFrame.CtfcGfBwoutTaxVCheckBox.Checked = this.mTax.GetCtfcGfBwoutTax();
                this.mFrame.CtfcYYGfBWoutTaxVNumberField.SetInt(this.mTax.GetCtfcYYGfBwoutTax());
                this.mFrame.RegistrGfBwoutTaxVDateField.SetVDate(this.mTax.GetRegistrGfBwoutTax());
                this.mFrame.DateCtfcGfBwoutTaxVDateField.SetVDate(this.mTax.GetDateCtfcGfBwoutTax());
                this.FillTaxOffice(TAX_OFFICE_GFB, this.mTax.GetOidtaxofGfBwoutTax());
                this.mFrame.TaxNumberVEdit.Text = this.mTax.GetTaxNumber();
                this.mFrame.CtfcDBAwoutTaxVCheckBox.Checked = this.mTax.GetCtfcDBAwoutTax();
                this.mFrame.RegistrDBAwoutTaxVDateField.SetVDate(this.mTax.GetRegistrDBAwoutTax());
                this.mFrame.FromDBAwoutTaxVDateField.SetVDate(this.mTax.GetFromDBAwoutTax());
                this.mFrame.UntilDBAwoutTaxVDateField.SetVDate(this.mTax.GetUntilDBAwoutTax());
                this.mFrame.DateCtfcDBAwoutTaxVDateField.SetVDate(this.mTax.GetDateCtfcDBAwoutTax());
                this.FillTaxOffice(TAX_OFFICE_DBA, this.mTax.GetOidtaxofDBAwoutTax());

                //---***
                //--- Versorgungsbezüge
                //---***
                this.mFrame.PensionFreeDuesVCheckBox.Checked = this.mTax.GetPensionFreeDues();
                this.mFrame.PensionVNumberField.SetFixed(this.mTax.GetPension());
                this.mFrame.StartDateOfPensionVDateField.SetVDate(this.mTax.GetStartDateOfPension());
                this.mFrame.BonusOfPensionVNumberField.SetFixed(this.mTax.GetBonusOfPension());
            }

            // The eTIN comes from the employee master, not from the tax record; the required
            // marks follow the DBA and pension check boxes just set.
            this.GetEtinFromMaster();
            this.SetRequiredFields();
        }

        /// <summary>
        /// The frame asks this before it copies a combo box change into another field, so the
        /// changes FillData and ClearTax make are not copied.
        /// </summary>
        internal bool IsUpdating()
        {
            return this.mController.IsInUpdate();
        }

        /// <summary>
        /// The user left the date of the top panel: the federal state list is rebuilt for the new
        /// date, the 2012 rule and the 2013 visibility of the tax card fields are applied. A new
        /// date is a change of the record, because RetrieveData saves it as valid-from.
        /// </summary>
        internal void TopPanelDateChanged()
        {
            // Without a record, or while the program itself sets the date, there is nothing to do.
            if (this.mBo == null || this.mController.IsInUpdate())
            {
                return;
            }

            // A locked record (FieldsEnabled(false) locks the taxation combo box) keeps its date.
            if (!this.mFrame.TaxacationComboBox.Enabled)
            {
                this.mFrame.PTopPanel1.SetVDate(this.mBo.GetValidFrom());
                return;
            }

            VDate validFrom = null;
            this.mFrame.PTopPanel1.GetVDate(ref validFrom);
            bool isDateChanged;
            using (validFrom)
            {
                isDateChanged = validFrom != this.mBo.GetValidFrom();
            }

            this.FillFederalStateVComboBox();
            this.ActiveFields2012();
            this.SetTaxCardFieldsVisibility();
            if (isDateChanged)
            {
                this.SetChanged();
            }
        }

        /// <summary>
        /// Looks up the community for the key in CommunityGeneralKeyVEdit. mustShow false (the key
        /// field is left) searches only when the key changed and shows the dialog only when the
        /// key does not name exactly one community; mustShow true (the panel's button) always
        /// shows it. A pick writes the key, the name and the object id; otherwise the key field
        /// goes back to the key last resolved.
        /// </summary>
        internal void SearchCommunity(bool mustShow)
        {
            if (this.mBo == null)
            {
                return;
            }

            string key = this.mFrame.CommunityGeneralKeyVEdit.Text.Trim();
            if (!mustShow)
            {
                if (key == this.mCommunityKey)
                {
                    return;
                }

                // An emptied key means no community; RetrieveData clears the reference as well.
                if (key.Length == 0)
                {
                    using (Guard guard = new Guard(this.mController))
                    {
                        this.mFrame.CommunityVEditPanel.Text = string.Empty;
                    }

                    this.mTax.SetOidCommunity(string.Empty);
                    this.mCommunityKey = string.Empty;
                    this.SetChanged();
                    return;
                }
            }

            PForms.TVCommunitySearchForm searchForm = this.mController.GetCommunitySearchForm();
            searchForm.Search(mustShow, key);
            if (searchForm.DialogResult == DialogResult.OK)
            {
                // The selected community belongs to the search form; only its values are kept.
                Community community = searchForm.GetSelected();
                this.mCommunityKey = community.GetRoot().GetGeneralCommunityKey();
                using (Guard guard = new Guard(this.mController))
                {
                    this.mFrame.CommunityGeneralKeyVEdit.Text = this.mCommunityKey;
                    this.mFrame.CommunityVEditPanel.Text = community.GetRoot().GetName();
                }

                this.mTax.SetOidCommunity(community.GetObjectID());
                this.SetChanged();
            }
            else
            {
                using (Guard guard = new Guard(this.mController))
                {
                    this.mFrame.CommunityGeneralKeyVEdit.Text = this.mCommunityKey;
                }
            }
        }

        /// <summary>
        /// The same as SearchCommunity for one of the three tax offices (TAX_OFFICE_TAX_CARD,
        /// TAX_OFFICE_GFB, TAX_OFFICE_DBA).
        /// </summary>
        internal void SearchTaxOffice(int which, bool mustShow)
        {
            if (this.mBo == null)
            {
                return;
            }

            TVEdit keyEdit = this.GetTaxOfficeKeyVEdit(which);
            TVEditPanel namePanel = this.GetTaxOfficeVEditPanel(which);
            string key = keyEdit.Text.Trim();
            if (!mustShow)
            {
                if (key == this.mTaxOfficeKeys[which])
                {
                    return;
                }

                if (key.Length == 0)
                {
                    using (Guard guard = new Guard(this.mController))
                    {
                        namePanel.Text = string.Empty;
                    }

                    this.SetOidTaxOffice(which, string.Empty);
                    this.mTaxOfficeKeys[which] = string.Empty;
                    this.SetChanged();
                    return;
                }
            }

            PForms.TVTaxOfficeSearchForm searchForm = this.mController.GetTaxOfficeSearchForm();
            searchForm.Search(mustShow, key);
            if (searchForm.DialogResult == DialogResult.OK)
            {
                TaxOffice taxOffice = searchForm.GetSelected();
                this.mTaxOfficeKeys[which] = taxOffice.GetRoot().GetTaxOffice();
                using (Guard guard = new Guard(this.mController))
                {
                    keyEdit.Text = this.mTaxOfficeKeys[which];
                    namePanel.Text = taxOffice.GetRoot().GetName();
                }

                this.SetOidTaxOffice(which, taxOffice.GetObjectID());
                this.SetChanged();
            }
            else
            {
                using (Guard guard = new Guard(this.mController))
                {
                    keyEdit.Text = this.mTaxOfficeKeys[which];
                }
            }
        }

        /// <summary>
        /// Shows the key and name of the community with the given object id, as it was valid at
        /// the record's dates; both stay empty without an id. A failed lookup is shown.
        /// </summary>
        private void FillCommunity(string oidCommunity)
        {
            string key = string.Empty;
            string name = string.Empty;
            if (oidCommunity.Length > 0)
            {
                try
                {
                    using (Community community = new Community(Community.GetObjectFromObjectId(oidCommunity, this.mBo.GetEffectiveFrom(), this.mBo.GetValidFrom())))
                    {
                        key = community.GetRoot().GetGeneralCommunityKey();
                        name = community.GetRoot().GetName();
                    }
                }
                catch (VException vException)
                {
                    this.mDocumentController.ShowException(vException);
                }
            }

            this.mFrame.CommunityGeneralKeyVEdit.Text = key;
            this.mFrame.CommunityVEditPanel.Text = name;
            this.mCommunityKey = key;
        }

        /// <summary>
        /// Shows the number and name of one of the three tax offices, looked up like the community.
        /// </summary>
        private void FillTaxOffice(int which, string oidTaxOffice)
        {
            string key = string.Empty;
            string name = string.Empty;
            if (oidTaxOffice.Length > 0)
            {
                try
                {
                    using (TaxOffice taxOffice = new TaxOffice(TaxOffice.GetObjectFromObjectId(oidTaxOffice, this.mBo.GetEffectiveFrom(), this.mBo.GetValidFrom())))
                    {
                        key = taxOffice.GetRoot().GetTaxOffice();
                        name = taxOffice.GetRoot().GetName();
                    }
                }
                catch (VException vException)
                {
                    this.mDocumentController.ShowException(vException);
                }
            }

            this.GetTaxOfficeKeyVEdit(which).Text = key;
            this.GetTaxOfficeVEditPanel(which).Text = name;
            this.mTaxOfficeKeys[which] = key;
        }

        /// <summary>
        /// The federal state list is built for the same effective and valid-from dates as in
        /// Initialize and RetrieveData, so the index of the stored federal state lines up with the
        /// entry RetrieveData resolves. Index 0 (the empty entry) when there is none.
        /// </summary>
        private void FillFederalState(string oidFederalState)
        {
            PersonnelStringLists.FederalStateStringList federalStateList;
            federalStateList = this.mController.GetFederalStateStringList(new VDate(this.mBo.GetEffectiveFrom()), new VDate(this.mBo.GetValidFrom()));
            this.mFrame.FederalStateVComboBox.Items.Clear();
            this.mFrame.FederalStateVComboBox.Items.AddRange(federalStateList.Strings.ToArray());
            int index = oidFederalState.Length > 0 ? federalStateList.GetIndex(oidFederalState) : 0;
            SelectComboBoxIndex(this.mFrame.FederalStateVComboBox, index < 0 ? 0 : index);
        }

        private TVEdit GetTaxOfficeKeyVEdit(int which)
        {
            switch (which)
            {
                case TAX_OFFICE_GFB:
                    return this.mFrame.TaxOfGfBWoutTaxKeyVEdit;
                case TAX_OFFICE_DBA:
                    return this.mFrame.TaxOfDBAWoutTaxKeyVEdit;
                default:
                    return this.mFrame.TaxOfficeKeyVEdit;
            }
        }

        private TVEditPanel GetTaxOfficeVEditPanel(int which)
        {
            switch (which)
            {
                case TAX_OFFICE_GFB:
                    return this.mFrame.TaxOfGfBWoutTaxVEditPanel;
                case TAX_OFFICE_DBA:
                    return this.mFrame.TaxOfDBAWoutTaxVEditPanel;
                default:
                    return this.mFrame.TaxOfficeVEditPanel;
            }
        }

        private void SetOidTaxOffice(int which, string oidTaxOffice)
        {
            switch (which)
            {
                case TAX_OFFICE_GFB:
                    this.mTax.SetOidtaxofGfBwoutTax(oidTaxOffice);
                    break;
                case TAX_OFFICE_DBA:
                    this.mTax.SetOidtaxofDBAwoutTax(oidTaxOffice);
                    break;
                default:
                    this.mTax.SetOidTaxOffice(oidTaxOffice);
                    break;
            }
        }

        private static void FillComboBox(ComboBox comboBox, TTntStringList stringList)
        {
            comboBox.Items.Clear();
            comboBox.Items.AddRange(stringList.Strings.ToArray());
        }

        /// <summary>
        /// An index outside the list (a value the list does not know) leaves no selection, which
        /// RetrieveData reads back as value 0.
        /// </summary>
        private static void SelectComboBoxIndex(ComboBox comboBox, int index)
        {
            comboBox.SelectedIndex = (index >= 0 && index < comboBox.Items.Count) ? index : -1;
        }
    }
}
