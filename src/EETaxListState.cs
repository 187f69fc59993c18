/*
 * Shows an employee's tax records as a read-only history list. It copies each selected EETax and
 * its Tax data into grid columns 0 to 25 and picks a display formatter for each column. It loads
 * the rows for the history, all-effective or key-date view using the object ID of the row selected
 * in the data source. Initialize registers this state with the frame and grid, and
 * ReleaseResources, run from Dispose, unregisters it again. The controller decides whether the
 * view is linked to a root employee and which history variant is loaded, and it supplies the
 * string lists that turn tax codes into text.
 */
#pragma warning disable 1591

namespace VEETax {
    using System;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using VarCom10;
    using PComponents;
    using PersonnelGui;
    using BaseWrapper;
    using PersonnelBosEEWrapper;
    using PersonnelGlobalWrapper;
    using PersonnelStringLists;
    using PersonnelWrapper;
    /// <summary>
    /// List state for EETax rows that only displays data: creating, deleting, cell editing and
    /// company selection are all refused by the overrides below.
    /// </summary>
    public class EETaxListState : VPListState<EETax>
    {
        /// <summary>
        /// Source of view-mode flags, the linked root employee and the string lists used to turn
        /// tax codes into grid text.
        /// </summary>
        internal EETaxController mController;

        /// <summary>
        /// Undoes Initialize by detaching the frame and grid from this state, then disposes
        /// whichever filter string lists exist.
        /// </summary>
        private void ReleaseResources()
        {
            // Clearing the state first keeps the frame and grid from calling back into this object
            // while it is being torn down.
            this.mFrame.SetState(null);
            this.mGrid.SetState(null);
            // Each list is disposed only if it was created.
            if (this.mStringList != null)
            {
                this.mStringList.Dispose();
            }
            if (this.mTaxBracketStringListForFilter != null)
            {
                this.mTaxBracketStringListForFilter.Dispose();
            }
            if (this.mTaxacationEnumStringListForFilter != null)
            {
                this.mTaxacationEnumStringListForFilter.Dispose();
            }
            if (this.mPAYETaxFindingsEnumStringListForFilter != null)
            {
                this.mPAYETaxFindingsEnumStringListForFilter.Dispose();
            }
            if (this.mIncomeTaxReturnYYEnumStringListForFilter != null)
            {
                this.mIncomeTaxReturnYYEnumStringListForFilter.Dispose();
            }
            if (this.mAssociationEEStringList != null)
            {
                this.mAssociationEEStringList.Dispose();
            }
        }

        /// <summary>
        /// Owning frame; it provides the grid, the top panel, the translator and the actions
        /// enabled in UpdateActions.
        /// </summary>
        private TVEETaxListFrame mFrame;

        /// <summary>
        /// Its selected row's object ID is the key for every history query in the GetHistoryBos,
        /// GetALLEffectiveBos and GetEffectiveBos loaders.
        /// </summary>
        private DataSource<EETax, EmptyData> mDataSource;

        private string mOidEmployee;

        private TTntStringList mStringList;

        private TaxBracketStringList mTaxBracketStringListForFilter;

        private TaxacationEnumStringList mTaxacationEnumStringListForFilter;

        private PAYETaxFindingsEnumStringList mPAYETaxFindingsEnumStringListForFilter;

        private IncomeTaxReturnYYEnumStringList mIncomeTaxReturnYYEnumStringListForFilter;

        private TTntStringList mAssociationEEStringList;

        /// <summary>
        /// The history is keyed by the row selected in the data source, the callback list.
        /// </summary>
        public EETaxListState(TVEETaxListFrame frame, EETaxController controller, DataSource<EETax, EmptyData> dataSource)
        {
            // Only references are stored here; the frame and grid are not told about this state
            // until Initialize runs.
            this.mFrame = frame;
            this.mController = controller;
            this.mGrid = frame.Grid;
            this.mDataSource = dataSource;
            // The header shows the employee (the root in linked views) and the key date.
            this.mFrame.PTopPanel1.Visible = true;
        }

        /// <summary>
        /// Registers with the frame and grid before base initialization, so any callbacks the base
        /// makes already reach this state.
        /// </summary>
        public override void Initialize()
        {
            this.mFrame.SetState(this);
            this.mGrid.SetState(this);
            base.Initialize();
        }

        /// <summary>
        /// Writes one grid row at position mPos from the selected record, and does nothing when
        /// IsValid reports no valid selection.
        /// </summary>
        public override void FillData()
        {
            EETax eETax = null;
            EmployeeShort rootEmployee = null;
            // Editor mode is switched off even when nothing is filled, which matches
            // GridIsCellEditable always returning false.
            this.mGrid.EditorMode = false;
            VDate effectiveUntil = null;
            if (this.IsValid())
            {
                // All reads run inside a Guard on the document controller; it and the Tax and
                // EmployeeShort wrappers are disposed when their blocks end, even on exception.
                using (Guard documentGuard = new Guard(this.mDocumentController))
                {
                    eETax = this.GetSelected();
                    using (Tax tax = new Tax(eETax.GetTax()))
                    {
                        using (EmployeeShort employeeShort = new EmployeeShort(eETax.GetRoot()))
                        {
                            // In a linked view the header shows the controller's root employee
                            // rather than the employee of this row, while the grid columns still
                            // show this row's employee.
                            if (this.mController.IsViewLinked())
                            {
                                // The root employee is filled through a ref parameter and disposed
                                // right after the header is set, even if setting it throws.
                                this.mController.GetEERootCB(ref rootEmployee);
                                try
                                {
                                    this.mFrame.PTopPanel1.SetEmployeeDetails(rootEmployee);
                                }
                                finally
                                {
                                    if (rootEmployee != null)
                                    {
                                        rootEmployee.Dispose();
                                    }
                                }
                            }
                            else
                            {
                                this.mFrame.PTopPanel1.SetEmployeeDetails(employeeShort);
                            }
                            // Columns are addressed by index, not by call order, so column 6
                            // written after 7 and 8 is still in the right place; indexes must
                            // match the formatter switch in GridGetCellFormatter.
                            this.mGrid.SetCellValue(0, this.mPos, employeeShort.GetPersonnelNumber());
                            this.mGrid.SetCellValue(1, this.mPos, string.Concat(employeeShort.GetSurname(), ", ", employeeShort.GetFirstname()));
                            this.mGrid.SetCellValue(2, this.mPos, eETax.GetEffectiveFrom());
                            // The end date arrives through a ref parameter instead of a return
                            // value.
                            eETax.GetEffectiveUntil(ref effectiveUntil);
                            this.mGrid.SetCellValue(3, this.mPos, effectiveUntil);
                            this.mGrid.SetCellValue(4, this.mPos, eETax.GetInternalValidFrom());
                            this.mGrid.SetCellValue(5, this.mPos, eETax.GetValidUntil());
                            // The tax bracket value is used directly as an index into the
                            // controller's bracket list, so a value outside that list's range
                            // throws here.
                            this.mGrid.SetCellValue(7, this.mPos, this.mController.GetTaxBracketStringList().Strings[tax.GetTaxBracket()]);
                            this.mGrid.SetCellValue(8, this.mPos, tax.GetPercentageSplit());
                            this.mGrid.SetCellValue(6, this.mPos, tax.GetSidelineEmployer());
                            this.mGrid.SetCellValue(9, this.mPos, tax.GetChildRelief());
                            this.mGrid.SetCellValue(10, this.mPos, tax.GetFreeAllowanceDaily());
                            this.mGrid.SetCellValue(11, this.mPos, tax.GetFreeAllowanceWeekly());
                            this.mGrid.SetCellValue(12, this.mPos, tax.GetFreeAllowanceMM());
                            this.mGrid.SetCellValue(13, this.mPos, tax.GetFreeAllowanceYY());
                            this.mGrid.SetCellValue(14, this.mPos, tax.GetAddAmountDaily());
                            this.mGrid.SetCellValue(15, this.mPos, tax.GetAddAmountWeekly());
                            this.mGrid.SetCellValue(16, this.mPos, tax.GetAddAmountMM());
                            this.mGrid.SetCellValue(17, this.mPos, tax.GetAddAmountYY());
                            // Each enum is cast to int and used as an index into its display list;
                            // for example, a church tax value of 2 shows the third string of the
                            // list.
                            this.mGrid.SetCellValue(18, this.mPos, this.mController.GetChurchTaxEnumStringList().Strings[(int)tax.GetChurchTaxEmployee()]);
                            this.mGrid.SetCellValue(19, this.mPos, this.mController.GetChurchTaxEnumStringList().Strings[(int)tax.GetChurchTaxSpouse()]);
                            this.mGrid.SetCellValue(20, this.mPos, this.mController.GetTaxacationEnumStringList().Strings[(int)tax.GetTaxacation()]);
                            this.mGrid.SetCellValue(21, this.mPos, this.mController.GetPAYETaxFindingsEnumStringList().Strings[(int)tax.GetPayeTaxFindings()]);
                            this.mGrid.SetCellValue(22, this.mPos, this.mController.GetIncomeTaxReturnYYEnumStringList().Strings[(int)tax.GetIncomeTaxReturnYY()]);
                            this.mGrid.SetCellValue(23, this.mPos, tax.GetAssociationEE());
                            this.mGrid.SetCellValue(24, this.mPos, tax.GetTin());
                            this.mGrid.SetCellValue(25, this.mPos, tax.GetNoElstam());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Empty: in this class rows are loaded only through the history and effective loaders
        /// below.
        /// </summary>
        public override void RetrieveData()
        {
        }

        /// <summary>
        /// Together with IsDeleteable and IsCreateable this makes the list read-only; UpdateActions
        /// uses the latter two to disable Delete and New.
        /// </summary>
        public override bool IsCompanySelectable()
        {
            return false;
        }

        public override bool IsDeleteable()
        {
            return false;
        }

        public override bool IsCreateable()
        {
            return false;
        }

        /// <summary>
        /// Returns the formatter for a column: 0 integer, 2 to 5 dates, 6, 23 and 25 booleans, 8
        /// three decimals, 9 one decimal, and 10 to 17 two decimals.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            // All four formatters are created on every call, even though at most one is returned.
            VDateCellFormatter vDateCellFormatter = new VDateCellFormatter();
            VFixedCellFormatter vFixedCellFormatter = new VFixedCellFormatter();
            VIntCellFormatter vIntCellFormatter = new VIntCellFormatter();
            VBoolCellFormatter vBoolCellFormatter = new VBoolCellFormatter();
            switch (col)
            {
                case 0:
                    return vIntCellFormatter;
                case 1:
                    // Columns 1, 7, 18 to 22 and 24 break out of the switches and reach the final
                    // null, so they get no formatter.
                    break;
                default:
                    switch (col)
                    {
                        case 6:
                        case 23:
                        case 25:
                            return vBoolCellFormatter;
                        default:
                            switch (col)
                            {
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                    return vDateCellFormatter;
                                case 7:
                                    break;
                                case 8:
                                    vFixedCellFormatter.SetDecimalPlaces(3);
                                    return vFixedCellFormatter;
                                case 9:
                                    vFixedCellFormatter.SetDecimalPlaces(1);
                                    return vFixedCellFormatter;
                                case 10:
                                case 11:
                                case 12:
                                case 13:
                                case 14:
                                case 15:
                                case 16:
                                case 17:
                                    vFixedCellFormatter.SetDecimalPlaces(2);
                                    return vFixedCellFormatter;
                                case 18:
                                    break;
                                case 19:
                                    break;
                                case 20:
                                    break;
                                case 21:
                                    break;
                                case 22:
                                    break;
                                case 24:
                                    break;
                            }
                            break;
                    }
                    break;
            }
            // A null result means the grid applies no special formatting to the column.
            return null;
        }

        /// <summary>
        /// Empty, so this state loads nothing for the active-only view.
        /// </summary>
        public override void GetActiveBos()
        {
        }

        /// <summary>
        /// Chooses the history query from the controller's view mode; all three variants are keyed
        /// by the selected row's object ID.
        /// </summary>
        public override void GetHistoryBos()
        {
            // The checks are separate ifs, not else-ifs: if both linked checks are true the
            // all-history result overwrites the first, and a linked view matching neither keeps
            // the previous mBos.
            if (this.mController.IsViewLinkedHistory())
            {
                this.mBos = EETax.GetLinkedActiveEffectiveTaxHistory(this.mDataSource.GetSelected().GetObjectID());
            }
            if (this.mController.IsViewLinkedAllHistory())
            {
                this.mBos = EETax.GetLinkedAllTaxHistory(this.mDataSource.GetSelected().GetObjectID());
            }
            // An unlinked view always gets the active effective history, whatever the two linked
            // checks returned.
            if (!this.mController.IsViewLinked())
            {
                this.mBos = EETax.GetActiveEffectiveTaxHistory(this.mDataSource.GetSelected().GetObjectID());
            }
        }

        /// <summary>
        /// Loads every effective tax record for the selected row, with no key date and no linked
        /// variant.
        /// </summary>
        public override void GetALLEffectiveBos()
        {
            this.mBos = EETax.GetAllTaxHistory(this.mDataSource.GetSelected().GetObjectID());
        }

        /// <summary>
        /// Loads the records effective at the given key date and shows that date in the header
        /// panel.
        /// </summary>
        public override void GetEffectiveBos(VDate destinationTimePoint)
        {
            try
            {
                this.mBos = EETax.GetEffectiveTaxHistory(this.mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
                this.mFrame.PTopPanel1.SetVDate(destinationTimePoint);
            }
            finally
            {
                // This method takes ownership of the date: it is disposed even when the query
                // throws, so callers must not use it afterwards.
                if (destinationTimePoint != null)
                {
                    destinationTimePoint.Dispose();
                }
            }
        }

        /// <summary>
        /// History and Effective follow the controller's flag, and Detail needs a valid selection;
        /// Delete and New end up always disabled because their checks return false.
        /// </summary>
        public override void UpdateActions()
        {
            this.mFrame.HistoryAction.Enabled = this.mController.IsHEEnabled();
            this.mFrame.EffectiveAction.Enabled = this.mController.IsHEEnabled();
            this.mFrame.DetailAction.Enabled = this.IsValid();
            this.mFrame.DeleteAction.Enabled = this.IsDeleteable();
            this.mFrame.NewAction.Enabled = this.IsCreateable();
        }

        /// <summary>
        /// Every cell is read-only, matching the editor mode that FillData switches off.
        /// </summary>
        public override bool GridIsCellEditable(int column, int row)
        {
            return false;
        }

        public override TVTranslator GetTranslator()
        {
            return this.mFrame.VTranslator1;
        }

        /// <summary>
        /// Only an explicit dispose releases the frame, grid and string lists; the finalizer path
        /// goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Detaching and disposing happen before base disposal, so this state is
                    // unregistered before the base tears itself down.
                    this.ReleaseResources();
                }
                finally
                {
                    // Base disposal still runs if ReleaseResources throws partway, although later
                    // string lists would then stay undisposed.
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
#pragma warning restore 1591
