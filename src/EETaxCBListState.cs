/*
 * Shows employee tax records (EETax) in a grid with one row per record, and lets the user filter,
 * edit and create them. The frame's filter fields are turned into one EETaxFilter by GetFilter,
 * which both GetCallback and LoadPnr use to fetch records. FillData copies the selected record
 * into grid columns 0–29, and RetrieveData writes an edited row back through the record's Tax and
 * EmployeeShort parts. Community and tax office cells are chosen through search forms in
 * GridDetailInvoked, which store the chosen object ids in fields for RetrieveData to pick up.
 * GridEditorExit, GridIsCellEditable and CheckValues keep the tax bracket (col 9), percentage
 * split (col 10) and income tax return (col 24) cells consistent with each other.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PForms;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelGui;
using VarCom10;

namespace VEETax
{
    /// <summary>
    /// List state for the tax records. Initialize attaches it to the frame and grid, and Dispose
    /// detaches it again.
    /// </summary>
    public class EETaxCBListState : PCallbackListState<EETax, EETaxCallback, EmptyData>
    {
        protected internal EETaxController mController;
        protected TVEETaxCBListFrame mFrame;
        protected VarCom10.DataSource<EETax, EmptyData> mDataSource;
        protected string mOidEmployee;
        protected VarCom10.TTntStringList mStringList;
        protected TaxBracketStringList mTaxBracketStringListForFilter;
        protected TaxacationEnumStringList mTaxacationEnumStringListForFilter;
        protected PAYETaxFindingsEnumStringList mPAYETaxFindingsEnumStringListForFilter;
        protected IncomeTaxReturnYYEnumStringList mIncomeTaxReturnYYEnumStringListForFilter;
        protected TTntStringList mAssociationEEStringList;
        protected ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
        /// <summary>
        /// Object id of the community picked in the search dialog. FillData resets it to empty, so
        /// it is non-empty only after a pick made since that row was filled.
        /// </summary>
        protected string mOidCommunity;
        /// <summary>
        /// Object id of the tax office picked in the search dialog. It is reset and used the same
        /// way as mOidCommunity.
        /// </summary>
        protected string mOidTaxOffice;

        /// <summary>
        /// Creates the filter lists and fills the filter combo boxes with them; index 0 of each
        /// is the "no restriction" entry.
        /// </summary>
        public EETaxCBListState(TVEETaxCBListFrame frame, EETaxController controller)
        {
            mFrame = frame;
            mController = controller;
            mGrid = frame.Grid;
            mOidCommunity = "";
            mOidTaxOffice = "";
            mTaxBracketStringListForFilter = new TaxBracketStringList(true);
            mTaxacationEnumStringListForFilter = new TaxacationEnumStringList(true);
            mPAYETaxFindingsEnumStringListForFilter = new PAYETaxFindingsEnumStringList(true);
            mIncomeTaxReturnYYEnumStringListForFilter = new IncomeTaxReturnYYEnumStringList(true);
            mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
            // Index 0 means no restriction. GetFilter maps index 1 to true and index 2 to false.
            mAssociationEEStringList = new TTntStringList(new string[] { "", "ja", "nein" });
            mFrame.TaxBracketVComboBox.Items.AddRange(mTaxBracketStringListForFilter.Strings.ToArray());
            mFrame.TaxacationVComboBox.Items.AddRange(mTaxacationEnumStringListForFilter.Strings.ToArray());
            mFrame.PAYETaxFindingsVComboBox.Items.AddRange(mPAYETaxFindingsEnumStringListForFilter.Strings.ToArray());
            mFrame.IncomeTaxReturnYYVComboBox.Items.AddRange(mIncomeTaxReturnYYEnumStringListForFilter.Strings.ToArray());
            mFrame.AssociationEEVComboBox.Items.AddRange(mAssociationEEStringList.Strings.ToArray());
            mFrame.ListDisplayForFilterVComboBox.Items.AddRange(mListDisplayStringListForFilter.Strings.ToArray());
            // Binds the extended filter panel to the current company. CompanySelectionChanged
            // repeats this whenever the company changes.
            mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
            // Must run after the AddRange calls above. ClearFilterFields sets SelectedIndex = 0,
            // and a WinForms ComboBox throws on that index while it has no items.
            ClearFilterFields();
        }

        /// <summary>
        /// Undoes Initialize by detaching this state from the frame and grid, then disposes every
        /// filter string list that exists. Only Dispose(true) calls it.
        /// </summary>
        private void ReleaseResources()
        {
            mFrame.SetState(null);
            mGrid.SetState(null);
            if (mStringList != null)
            {
                mStringList.Dispose();
            }
            if (mTaxBracketStringListForFilter != null)
            {
                mTaxBracketStringListForFilter.Dispose();
            }
            if (mTaxacationEnumStringListForFilter != null)
            {
                mTaxacationEnumStringListForFilter.Dispose();
            }
            if (mPAYETaxFindingsEnumStringListForFilter != null)
            {
                mPAYETaxFindingsEnumStringListForFilter.Dispose();
            }
            if (mIncomeTaxReturnYYEnumStringListForFilter != null)
            {
                mIncomeTaxReturnYYEnumStringListForFilter.Dispose();
            }
            if (mAssociationEEStringList != null)
            {
                mAssociationEEStringList.Dispose();
            }
            if (mListDisplayStringListForFilter != null)
            {
                mListDisplayStringListForFilter.Dispose();
            }
        }

        public override void Initialize()
        {
            // Frame and grid are attached before base.Initialize, so any callbacks they raise
            // during base setup reach this state.
            mFrame.SetState(this);
            mGrid.SetState(this);
            // The linked history views start switched off each time the state is initialized.
            mController.SetViewLinkedHistory(false);
            mController.SetViewLinkedAllHistory(false);
            base.Initialize();
        }

        /// <summary>
        /// Copies the selected record into grid row mPos, one column per value. RetrieveData reads
        /// the same columns back, so any column index change must be made in both methods and in
        /// GridGetCellFormatter and GridIsCellEditable.
        /// </summary>
        public override void FillData()
        {
            mGrid.EditorMode = false;
            // With no valid selection the row is left untouched. Editor mode has already been
            // switched off by this point.
            if (!IsValid())
                return;
            using (Guard guard = new Guard(mDocumentController))
            {
                EETax selected = GetSelected();
                using (Tax tax = new Tax(selected.GetTax()))
                using (EmployeeShort employee = new EmployeeShort(selected.GetRoot()))
                {
                    mFrame.PTopPanel1.SetEmployeeDetails(employee);
                    mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
                    mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
                    mGrid.SetCellValue(2, mPos, selected.GetEffectiveFrom());
                    VDate effectiveUntil = default;
                    // The end date is delivered through a ref parameter rather than as a return
                    // value.
                    selected.GetEffectiveUntil(ref effectiveUntil);
                    mGrid.SetCellValue(3, mPos, effectiveUntil);
                    mGrid.SetCellValue(4, mPos, selected.GetInternalValidFrom());
                    mGrid.SetCellValue(5, mPos, selected.GetValidUntil());
                    // Cleared so that a community picked for an earlier row is not written into
                    // this record by RetrieveData.
                    mOidCommunity = "";
                    // A lookup happens only when the tax has a community id. If the lookup throws
                    // a VException, the error is shown, cell 6 is left as it was, and filling
                    // continues with the remaining columns.
                    if (tax.GetOidCommunity().Length > 0)
                    {
                        try
                        {
                            // The community is resolved as of the record's effective-from and
                            // valid-from dates, so the key shown belongs to that point in time.
                            using (Community community = new Community(Community.GetObjectFromObjectId(tax.GetOidCommunity(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                            {
                                mGrid.SetCellValue(6, mPos, community.GetRoot().GetGeneralCommunityKey());
                            }
                        } catch (VException ex)
                        {
                            mDocumentController.ShowException(ex);
                        }
                    }
                    mOidTaxOffice = "";
                    if (tax.GetOidTaxOffice().Length > 0)
                    {
                        try
                        {
                            // The tax office is resolved the same way as the community, using the
                            // same two dates.
                            using (TaxOffice taxOffice = new TaxOffice(TaxOffice.GetObjectFromObjectId(tax.GetOidTaxOffice(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
                            {
                                mGrid.SetCellValue(7, mPos, taxOffice.GetRoot().GetTaxOffice());
                            }
                        } catch (VException ex)
                        {
                            mDocumentController.ShowException(ex);
                        }
                    }
                    mGrid.SetCellValue(8, mPos, tax.GetSidelineEmployer());
                    mGrid.SetCellValue(9, mPos, tax.GetTaxBracket());
                    mGrid.SetCellValue(10, mPos, tax.GetPercentageSplit());
                    mGrid.SetCellValue(11, mPos, tax.GetChildRelief());
                    mGrid.SetCellValue(12, mPos, tax.GetFreeAllowanceDaily());
                    mGrid.SetCellValue(13, mPos, tax.GetFreeAllowanceWeekly());
                    mGrid.SetCellValue(14, mPos, tax.GetFreeAllowanceMM());
                    mGrid.SetCellValue(15, mPos, tax.GetFreeAllowanceYY());
                    mGrid.SetCellValue(16, mPos, tax.GetAddAmountDaily());
                    mGrid.SetCellValue(17, mPos, tax.GetAddAmountWeekly());
                    mGrid.SetCellValue(18, mPos, tax.GetAddAmountMM());
                    mGrid.SetCellValue(19, mPos, tax.GetAddAmountYY());
                    // Enum values are used directly as list indexes, so each enum's integer value
                    // must equal its position in the controller's string list. For example, an
                    // enum value of 2 shows Strings[2]. RetrieveData maps the text back with
                    // GetEnum.
                    mGrid.SetCellValue(20, mPos, mController.GetChurchTaxEnumStringList().Strings[(int)tax.GetChurchTaxEmployee()]);
                    mGrid.SetCellValue(21, mPos, mController.GetChurchTaxEnumStringList().Strings[(int)tax.GetChurchTaxSpouse()]);
                    mGrid.SetCellValue(22, mPos, mController.GetTaxacationEnumStringList().Strings[(int)tax.GetTaxacation()]);
                    mGrid.SetCellValue(23, mPos, mController.GetPAYETaxFindingsEnumStringList().Strings[(int)tax.GetPayeTaxFindings()]);
                    mGrid.SetCellValue(24, mPos, mController.GetIncomeTaxReturnYYEnumStringList().Strings[(int)tax.GetIncomeTaxReturnYY()]);
                    mGrid.SetCellValue(25, mPos, tax.GetAssociationEE());
                    mGrid.SetCellValue(26, mPos, tax.GetTin());
                    mGrid.SetCellValue(27, mPos, tax.GetNoElstam());
                    mGrid.SetCellValue(28, mPos, employee.GetDateOfEntry());
                    mGrid.SetCellValue(29, mPos, employee.GetDateOfWithDrawal());
                }
            }
        }

        /// <summary>
        /// Writes the grid row back into the selected record. It runs only when a valid row exists
        /// and mChanged is set.
        /// </summary>
        public override void RetrieveData()
        {
            // The in-place editor is closed before any cell is read.
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            if (!IsValid() || !mChanged)
                return;
            EETax selected = GetSelected();
            using (Tax tax = new Tax(selected.GetTax()))
            using (EmployeeShort employee = new EmployeeShort(selected.GetRoot()))
            {
                employee.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
                // Column 4 (valid from) is also handed to the controller. SetmPos later compares
                // records against that date to find this row again after a reload.
                selected.SetValidFrom(mGrid.GetCellValueAsVDate(4, mPos));
                mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(4, mPos)));
                // An emptied cell clears the community. A non-empty cell changes it only if a new
                // pick was made, so an untouched cell keeps the tax's existing id.
                if (mGrid.GetCellValueAsVString(6, mPos).size() == 0)
                {
                    tax.SetOidCommunity("");
                } else if (mOidCommunity.Length > 0)
                {
                    tax.SetOidCommunity(mOidCommunity);
                }
                // The tax office follows the same rule as the community: an empty cell clears it,
                // and only a new pick replaces it.
                if (mGrid.GetCellValueAsVString(7, mPos).size() == 0)
                {
                    tax.SetOidTaxOffice("");
                } else if (mOidTaxOffice.Length > 0)
                {
                    tax.SetOidTaxOffice(mOidTaxOffice);
                }
                tax.SetFreeAllowanceDaily(mGrid.GetCellValueAsFixed(12, mPos));
                tax.SetFreeAllowanceWeekly(mGrid.GetCellValueAsFixed(13, mPos));
                tax.SetFreeAllowanceMM(mGrid.GetCellValueAsFixed(14, mPos));
                tax.SetFreeAllowanceYY(mGrid.GetCellValueAsFixed(15, mPos));
                tax.SetAddAmountDaily(mGrid.GetCellValueAsFixed(16, mPos));
                tax.SetAddAmountWeekly(mGrid.GetCellValueAsFixed(17, mPos));
                tax.SetAddAmountMM(mGrid.GetCellValueAsFixed(18, mPos));
                tax.SetAddAmountYY(mGrid.GetCellValueAsFixed(19, mPos));
                tax.SetSidelineEmployer(mGrid.GetCellValueAsBool(8, mPos));
                // The tax bracket is stored as a plain integer. GetFilter and GridIsCellEditable
                // rely on this numbering.
                tax.SetTaxBracket(mGrid.GetCellValueAsInt(9, mPos));
                tax.SetPercentageSplit(mGrid.GetCellValueAsFixed(10, mPos));
                tax.SetChildRelief(mGrid.GetCellValueAsFixed(11, mPos));
                // Enum cells are stored as display text and turned back into enum values by
                // matching that text in the controller's lists.
                tax.SetChurchTaxEmployee(mController.GetChurchTaxEnumStringList().GetEnum(mGrid.GetCellValueAsString(20, mPos)));
                tax.SetChurchTaxSpouse(mController.GetChurchTaxEnumStringList().GetEnum(mGrid.GetCellValueAsString(21, mPos)));
                tax.SetPayeTaxFindings(mController.GetPAYETaxFindingsEnumStringList().GetEnum(mGrid.GetCellValueAsString(23, mPos)));
                tax.SetIncomeTaxReturnYY(mController.GetIncomeTaxReturnYYEnumStringList().GetEnum(mGrid.GetCellValueAsString(24, mPos)));
                tax.SetAssociationEE(mGrid.GetCellValueAsBool(25, mPos));
                tax.SetTin(mGrid.GetCellValueAsString(26, mPos));
                tax.SetTaxacation(mController.GetTaxacationEnumStringList().GetEnum(mGrid.GetCellValueAsString(22, mPos)));
                tax.SetNoElstam(mGrid.GetCellValueAsBool(27, mPos));
                // The modified employee and tax are written into the record only after all their
                // setters have run.
                selected.SetEmployeeShort(employee);
                selected.SetTax(tax);
                mController.SetPersonnelnumber(employee.GetPersonnelNumber());
            }
        }

        /// <summary>
        /// After the base creates a record, the state moves to the next state if this state is
        /// still current. If that fails with a VException, the new record is deleted again before
        /// the error is handled.
        /// </summary>
        public override void DoCreate()
        {
            base.DoCreate();
            try
            {
                if (IsCurrentState())
                {
                    mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
                }
            } catch (VException ex)
            {
                Delete();
                CreateExceptionHandler(ex);
            }
        }

        public override void Create()
        {
            // Guarantees a list exists before base.Create, which works on mBos. The new row at
            // mPos is selected afterwards.
            if (mBos == null)
            {
                mBos = new List<EETax>();
            }
            base.Create();
            mGrid.SelectRow(mPos);
        }

        /// <summary>
        /// The company can be switched only while this state is in plain list mode.
        /// </summary>
        public override bool IsCompanySelectable()
        {
            return mListType == StateType.List;
        }

        public override bool IsDeleteable()
        {
            // Records can never be deleted from this list, so UpdateActions always disables the
            // delete action.
            return false;
        }

        /// <summary>
        /// Builds one filter for the current company from the filter fields, and returns it as a
        /// one-element list.
        /// </summary>
        public List<EETaxFilter> GetFilter()
        {
            List<EETaxFilter> filters = new List<EETaxFilter>();
            EETaxFilter filter = new EETaxFilter();
            filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
            // The personnel number restricts the search only when the field contains text.
            if (mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
            }
            filter.SetSurname(mFrame.SurnameVEdit.Text);
            // Index 0 means no restriction. Index n stands for tax bracket n−1, so index 3 filters
            // for bracket 2.
            if (mFrame.TaxBracketVComboBox.SelectedIndex > 0)
            {
                filter.SetTaxBracket(mFrame.TaxBracketVComboBox.SelectedIndex - 1);
            }
            if (mFrame.TaxacationVComboBox.SelectedIndex > 0)
            {
                // The enum combo boxes convert the selected index through their own filter lists.
                // These lists are separate from the controller's lists used for grid cells.
                filter.SetTaxacation(mTaxacationEnumStringListForFilter.GetEnum(mFrame.TaxacationVComboBox.SelectedIndex));
            }
            if (mFrame.PAYETaxFindingsVComboBox.SelectedIndex > 0)
            {
                filter.SetPAYETaxFindings(mPAYETaxFindingsEnumStringListForFilter.GetEnum(mFrame.PAYETaxFindingsVComboBox.SelectedIndex));
            }
            if (mFrame.IncomeTaxReturnYYVComboBox.SelectedIndex > 0)
            {
                filter.SetIncomeTaxReturnYY(mIncomeTaxReturnYYEnumStringListForFilter.GetEnum(mFrame.IncomeTaxReturnYYVComboBox.SelectedIndex));
            }
            if (mFrame.AssociationEEVComboBox.SelectedIndex == 1)
            {
                filter.SetAssociationEE(true);
            } else if (mFrame.AssociationEEVComboBox.SelectedIndex == 2)
            {
                filter.SetAssociationEE(false);
            }
            filter.SetExtendedFilter(mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());
            filter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
            // Entering a personnel number also changes the screen: the list-display combo is
            // forced to NOT before its value is read. Without a number, the user's choice is used
            // as it is.
            if (mFrame.PersNumberVNumberField.Text.Length > 0)
            {
                mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.NOT);
                filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            } else
            {
                filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
            }
            filters.Add(filter);
            return filters;
        }

        /// <summary>
        /// The current cell text is passed as the search key. The result goes back through s only
        /// when the dialog ends with OK. On cancel, both the cell text and the stored object id
        /// stay unchanged.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
            // Community
            if (col == 6)
            {
                SearchCommunity(mustShow, mGrid.GetCellValueAsString(col, row));
                if (mController.GetCommunitySearchForm().DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    s = mController.GetCommunitySearchForm().GetSelected().GetRoot().GetGeneralCommunityKey();
                    mOidCommunity = mController.GetCommunitySearchForm().GetSelected().GetObjectID();
                }
            }

            // TaxOffice
            if (col == 7)
            {
                SearchTaxOffice(mustShow, mGrid.GetCellValueAsString(col, row));
                if (mController.GetTaxOfficeSearchForm().DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    s = mController.GetTaxOfficeSearchForm().GetSelected().GetRoot().GetTaxOffice();
                    mOidTaxOffice = mController.GetTaxOfficeSearchForm().GetSelected().GetObjectID();
                }
            }
        }

        /// <summary>
        /// Cell formatter for the given grid column.
        /// </summary>
        /// <param name="col">The column.</param>
        /// <param name="row">The row.</param>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // New formatter instances are made on every call. This stops the decimal places set on
            // fixedFormatter for one column from carrying over to another.
            VDateCellFormatter dateFormatter = new VDateCellFormatter();
            VFixedCellFormatter fixedFormatter = new VFixedCellFormatter();
            VIntCellFormatter intFormatter = new VIntCellFormatter();
            VDetailCellFormatter detailFormatter = new VDetailCellFormatter();
            VBoolCellFormatter boolFormatter = new VBoolCellFormatter();
            switch (col)
            {
                case 0:
                case 9:
                    return intFormatter;
                case 2:
                case 3:
                case 4:
                case 5:
                case 28:
                case 29:
                    return dateFormatter;
                case 6:
                case 7:
                    return detailFormatter;
                case 8:
                case 25:
                case 27:
                    return boolFormatter;
                // Column 10 (percentage split) shows three decimals, column 11 (child relief) one,
                // and the amount columns 12–19 two.
                case 10:
                    fixedFormatter.SetDecimalPlaces(3);
                    return fixedFormatter;
                case 11:
                    fixedFormatter.SetDecimalPlaces(1);
                    return fixedFormatter;
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                    fixedFormatter.SetDecimalPlaces(2);
                    return fixedFormatter;
                // Columns not listed here (1, 20–24 and 26) get no formatter.
                default:
                    return null;
            }
        }

        /// <summary>
        /// After a company switch, the loaded records are dropped, the filters are reset, and the
        /// extended filter panel is rebound to the new company before the actions are refreshed.
        /// </summary>
        public override void CompanySelectionChanged(int index)
        {
            base.CompanySelectionChanged(index);
            ClearBos();
            ClearFilterFields();
            mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
            UpdateActions();
        }

        /// <summary>
        /// Fetches the records matching the current filter, capped at the system's maximum hit
        /// count.
        /// </summary>
        public override EETaxCallback GetCallback()
        {
            int maxHits;
            try
            {
                // If the system options cannot be read, the cap falls back to 1000 hits.
                maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            } catch (VException)
            {
                maxHits = 1000;
            }
            Sortierung sorting = default;
            EETaxController.GetSortierung(ref sorting);
            // The sorting object is disposed in finally, so it is freed even when GetFilter or the
            // fetch throws.
            try
            {
                return EETax.GetActiveEETaxsCB(GetFilter(), sorting, maxHits);
            }
            finally
            {
                sorting.Dispose();
            }
        }

        /// <summary>
        /// Hides columns 2, 3 and 5 (effective from, effective until and valid until). Column 4
        /// (valid from) stays visible and editable. Without a valid row, focus goes to the
        /// personnel number field instead of filling the row.
        /// </summary>
        public override void SetGridFormat()
        {
            mGrid.HideColumn(2);
            mGrid.HideColumn(3);
            mGrid.HideColumn(5);
            if (!IsValid())
            {
                mFrame.ActiveControl = mFrame.PersNumberVNumberField;
            } else
            {
                FillData();
            }
        }

        /// <summary>
        /// Points mPos at the record whose valid-from date equals the date RetrieveData passed to
        /// the controller. The loop does not stop at the first match, so the last match wins: if
        /// records 0 and 2 both match, mPos becomes 2. If nothing matches, mPos keeps its previous
        /// value.
        /// </summary>
        public override void SetmPos()
        {
            for (int index = 0; index < mBos.Count; index++)
            {
                if (mBos[index].GetValidFrom().op_Equality(mController.GetmVDate()))
                {
                    mPos = index;
                }
            }
        }

        /// <summary>
        /// Putting the number into the filter field makes GetFilter use it, which also switches the
        /// list-display combo to NOT. Records are then fetched without a hit cap.
        /// </summary>
        public void LoadPnr(int pnr)
        {
            mFrame.PersNumberVNumberField.SetInt(pnr);
            List<EETaxFilter> filters = GetFilter();
            Sortierung sorting = default;
            EETaxController.GetSortierung(ref sorting);
            try
            {
                mBos = EETax.GetActiveTax(filters, sorting);
            }
            finally
            {
                sorting.Dispose();
            }
            // The filter list is freed only after the fetch has used it.
            NetHelpers.delVec<EETaxFilter>(ref filters);
            FillAndSelect();
            mController.GetVDocument().BringToFront();
        }

        /// <summary>
        /// The history-related actions follow the controller's setting. Detail needs a valid
        /// selection, and delete is always off because IsDeleteable returns false.
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
            mFrame.LinkedHistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.LinkedAllHistoryAction.Enabled = mController.IsHEEnabled();
            mFrame.DetailAction.Enabled = IsValid();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.NewAction.Enabled = IsCreateable();
        }

        /// <summary>
        /// Throws to stop the row from being saved. The checks run in this order: taxation type,
        /// split factor, missing tax ID, and finally the journal warning.
        /// </summary>
        public override void CheckValues()
        {
            // The Grenzpendler taxation type is always rejected with a VException.
            if (mController.GetTaxacationEnumStringList().GetEnum(mGrid.GetCellValueAsString(22, mPos)) == TaxacationEnum.Grenzpendler)
            {
                throw new VException("Priravio", "Steuerpflicht: Grenzpendler - nicht implementiert", 0);
            }
            // The split factor must be below 1. For example, 0.500 passes but 1.000 fails; the
            // controller reports the error before InternalException aborts the save.
            VFixed splitFactor = new VFixed(mGrid.GetCellValueAsFixed(10, mPos));
            if (!(splitFactor < 1))
            {
                mController.GetFactorError();
                throw new InternalException();
            }
            // An empty tax ID (column 26) asks for confirmation with a Yes/No dialog, and
            // answering No aborts the save.
            if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(26, mPos)))
            {
                DialogResult answer = TVMessageDialog.MessageDlg("Steuer-ID-Nr. fehlt. Erfassung / Änderung trotzdem speichern?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0);
                if (answer == DialogResult.No)
                {
                    throw new InternalException();
                }
            }
            // Compares the entered valid-from date with the date up to which the employee has been
            // journalized. The controller decides whether to warn.
            mController.GetWarning(mGrid.GetCellValueAsVDate(4, mPos), GetSelected().GetRoot().GetJournalizedUntil());
        }

        /// <summary>
        /// Zeichnet in der Spalte der Personalnummer die Austrittskennzeichnung des Mitarbeiters ein.
        /// </summary>
        public void GridDrawCell(System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            // Datenspalte der Zelle
            int dataCol = mGrid.CellToDataColumnIndex(e.ColumnIndex);

            // Zeilenindex
            int dataRow = mGrid.CellToDataRowIndex(e.RowIndex);

            // Only the personnel number column of a valid data row gets the withdrawal marking.
            // The record is taken from GetPos for that data row.
            if (dataCol == 0 && mGrid.IsRowIndexValid(dataRow))
            {
                // mBos vorhanden und Eintrag vorhanden?
                if (mBos != null && mBos.Count > 0)
                {
                    // Austrittszeile eintragen
                    using (EmployeeShort employee = new EmployeeShort(GetPos(dataRow).GetRoot()))
                    {
                        PForms.PHelper.MarkWithDrawalEE(e, employee, mGrid);
                    }
                }
            }
        }

        /// <summary>
        /// Diese Methode wird beim Verlassen einer Zelle aufgerufen und passt abhängige Zellen an.
        /// </summary>
        public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
            // Leaving the tax bracket cell with any text other than "4" resets the split factor to
            // 0. This matches GridIsCellEditable, which unlocks column 10 only for bracket 4.
            if (col == 9 && value != "4")
            {
                mGrid.SetCellValue(10, row, 0);
            }
            if (col == 10)
            {
                decimal factor = 0;
                // Text that cannot be parsed leaves factor at 0, so nothing changes. Parsing uses
                // the current culture's number format.
                decimal.TryParse(value, out factor);
                // A positive split factor forces column 24 to the first entry of the income tax
                // return list. GridIsCellEditable then locks that cell for as long as the factor
                // stays above 0.
                if (factor > 0)
                {
                    mGrid.SetCellValue(24, row, mController.GetIncomeTaxReturnYYEnumStringList().Strings[0]);
                }
            }
        }

        ///<summary>
        ///Determines if the cell in the specified column and row is editable.
        ///</summary>
        /// <param name="column">The column.</param>
        /// <param name="row">The row.</param>
        /// <returns>True if the cell is editable; false otherwise.</returns>
        public override bool GridIsCellEditable(int column, int row)
        {
            // No cell is editable in a row that holds no valid record.
            if (!IsValid(row))
            {
                return false;
            }
            switch (column)
            {
                // Personnel number, name, and the entry and withdrawal dates are always read-only
                // in this list.
                case 0:
                case 1:
                case 28:
                case 29:
                    return false;
                case 10:
                    return mGrid.GetCellValueAsInt(9, row) == 4;
                case 24:
                    VFixed splitFactor = new VFixed(mGrid.GetCellValueAsFixed(10, row));
                    return !(splitFactor > 0);
                default:
                    return true;
            }
        }

        public override VarCom10.TVTranslator GetTranslator()
        {
            return mFrame.VTranslator1;
        }

        /// <summary>
        /// Resets every filter input, including the extended panel. The list-display combo goes
        /// back to NO_VALUE_SELECTED rather than to index 0.
        /// </summary>
        public void ClearFilterFields()
        {
            mFrame.PersNumberVNumberField.SetInt(0);
            mFrame.SurnameVEdit.Text = "";
            mFrame.TaxBracketVComboBox.SelectedIndex = 0;
            mFrame.TaxacationVComboBox.SelectedIndex = 0;
            mFrame.PAYETaxFindingsVComboBox.SelectedIndex = 0;
            mFrame.IncomeTaxReturnYYVComboBox.SelectedIndex = 0;
            mFrame.AssociationEEVComboBox.SelectedIndex = 0;
            mFrame.FixedDateOfWithDrawalVDateField.Text = "";
            mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
            mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.NO_VALUE_SELECTED);
        }

        /// <summary>
        /// The page control is 273 pixels high when expanded and 147 when collapsed. Collapsing
        /// also clears the extended filter, so hidden criteria no longer restrict the search.
        /// </summary>
        public void ManageMoreFilterView()
        {
            if (mFrame.MoreFilterVCheckBox.Checked)
            {
                mFrame.PageControl1.Height = 273;
            } else
            {
                mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
                mFrame.PageControl1.Height = 147;
            }
        }

        public void SetEERootCB()
        {
            EETax selected = GetSelected();
            using (EmployeeShort employee = new EmployeeShort(selected.GetRoot()))
            {
                // The controller is given its own EmployeeShort built from the local one, because
                // the local one is disposed when the using block ends.
                mController.SetEERootCB(new EmployeeShort(employee));
            }
        }

        /// <summary>
        /// Entry or successor workflow: no tax record exists yet, so a new one is started and the
        /// detail opens it (filled from the workflow there).
        /// </summary>
        protected internal void SetFromEntry()
        {
            try
            {
                // A VException raised while creating is shown through the controller instead of
                // being passed on.
                Create();
            } catch (VException ex)
            {
                mController.ShowException(ex);
            }
        }

        /// <summary>
        /// Runs the controller's community search form; GridDetailInvoked reads its result.
        /// </summary>
        protected void SearchCommunity(bool mustShow, string key)
        {
            mController.GetCommunitySearchForm().Search(mustShow, key);
        }

        /// <summary>
        /// Runs the controller's tax office search form. GridDetailInvoked reads its result for
        /// column 7.
        /// </summary>
        protected void SearchTaxOffice(bool mustShow, string key)
        {
            mController.GetTaxOfficeSearchForm().Search(mustShow, key);
        }

        /// <summary>
        /// Modification workflow: the previous workflow document is closed, then the records for
        /// the workflow employee's personnel number are loaded. If none exist, a new record is
        /// started; otherwise the workflow moves to the next page. A VException is shown rather
        /// than passed on.
        /// </summary>
        protected internal void SetFromModification()
        {
            if (mController.Workflow.PreviousController != null)
            {
                mController.Workflow.PreviousController.GetVDocument().Close();
            }
            try
            {
                LoadPnr(mController.Workflow.WfEmployment.GetRoot().GetPersonnelNumber());
                if (mBos == null || mBos.Count == 0)
                {
                    Create();
                } else
                {
                    mController.NextPage();
                }
            } catch (VException ex)
            {
                mController.ShowException(ex);
            }
        }

        /// <summary>
        /// On explicit disposal, this state is detached and its lists are freed first.
        /// base.Dispose(true) runs in finally, so base cleanup still happens if that release
        /// throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            } else
            {
                base.Dispose(false);
            }
        }
    }
}
