/*
 * Coordinates the employee tax document by building its form and four states (callback list, list,
 * detail and error list), wiring how they navigate from one to another, and starting in the
 * callback list state. It hands the states shared string lists and search forms, which it creates
 * once and disposes with itself. It also keeps values that several states read and write: a key
 * date, a personnel number, a root employee and two linked-history flags. Setters that take a
 * VDate or EmployeeShort dispose their argument. Getters either return the stored object or build
 * a new one that the caller owns.
 */
using System;
using VarCom10;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelBosEEWrapper;
using ForwardSoftware.Windows.Forms;
using System.Windows.Forms;

namespace VEETax
{
    public class EETaxController : PersonnelGui.VPWfDocumentController
    {

        TVEETaxForm						mForm;
        PersonnelStringLists.TaxBracketStringList mTaxBracketStringList;
        PersonnelStringLists.TaxacationEnumStringList mTaxacationEnumStringList;
        PersonnelStringLists.PAYETaxFindingsEnumStringList mPAYETaxFindingsEnumStringList;
        PersonnelStringLists.IncomeTaxReturnYYEnumStringList mIncomeTaxReturnYYEnumStringList;
        PersonnelStringLists.DevRedHHBenfGrpEnumStringList mDevRedHHBenfGrpEnumStringList;
        PersonnelStringLists.DevRedHHBenfRateEnumStringList mDevRedHHBenfRateEnumStringList;
        PersonnelStringLists.EvaluationTargetOfPaymentEnumStringList mEvaluationTargetOfPaymentEnumStringList;
        PForms.TVTaxOfficeSearchForm mVTaxOfficeSearchForm;
        PForms.TVCommunitySearchForm mVCommunitySearchForm;
        PForms.TVEmployeeSearchForm mVEmployeeSearchForm;
        /// <summary>
        /// Null until GetFederalStateStringList first runs, which is why DisposeMembers checks it
        /// for null.
        /// </summary>
        PersonnelStringLists.FederalStateStringList mFederalStateStringList;
        PersonnelStringLists.ChurchTaxEnumStringList mChurchTaxEnumStringList;
        /// <summary>
        /// Created once and never replaced; SetmVDate changes its value through Assign, so every
        /// caller of GetmVDate holds this same object.
        /// </summary>
        readonly VDate mVDate;
        int mPersonnelnumber;
        /// <summary>
        /// Null until ReferenceOkCancelDialog is first called.
        /// </summary>
        PForms.TReferenceOkCancelDialog mReferenceOkCancelDialog;
        /// <summary>
        /// Both flags feed IsViewLinked; neither is read anywhere else in this class.
        /// </summary>
        bool mViewLinkedHistory;
        bool mViewLinkedAllHistory;
        /// <summary>
        /// Root employee record; callers read it only through copies made in GetEERootCB.
        /// </summary>
        readonly EmployeeShort mEERootCB;

        /// <summary>
        /// Creates the document form, the string lists, the search forms and the four states,
        /// registers the states with their frames and navigation, and makes the callback list
        /// current.
        /// </summary>
        public EETaxController()
        {
            mVDate = new VDate();
            mEERootCB = new EmployeeShort();
            mChurchTaxEnumStringList = new PersonnelStringLists.ChurchTaxEnumStringList();
            mTaxBracketStringList = new PersonnelStringLists.TaxBracketStringList();
            mTaxacationEnumStringList = new PersonnelStringLists.TaxacationEnumStringList();
            mPAYETaxFindingsEnumStringList = new PersonnelStringLists.PAYETaxFindingsEnumStringList();
            mIncomeTaxReturnYYEnumStringList = new PersonnelStringLists.IncomeTaxReturnYYEnumStringList();
            mDevRedHHBenfGrpEnumStringList = new PersonnelStringLists.DevRedHHBenfGrpEnumStringList();
            mDevRedHHBenfRateEnumStringList = new PersonnelStringLists.DevRedHHBenfRateEnumStringList();
            mEvaluationTargetOfPaymentEnumStringList = new PersonnelStringLists.EvaluationTargetOfPaymentEnumStringList();
            mVTaxOfficeSearchForm = new PForms.TVTaxOfficeSearchForm(this);
            mVCommunitySearchForm = new PForms.TVCommunitySearchForm(this);
            mVEmployeeSearchForm = new PForms.TVEmployeeSearchForm(this);

            // SetVDocument runs before any state is built, because the states are constructed on
            // the form's frames.
            mForm = new TVEETaxForm(this);
            SetVDocument(mForm);
            EETaxCBListState cbListState = new EETaxCBListState(mForm.CBListFrame, this);
            EETaxListState listState = new EETaxListState(mForm.ListFrame, this, cbListState);
            // The callback list state is passed to both the list and the detail state, so those
            // states can reach it.
            EETaxDetailState detailState = new EETaxDetailState(mForm.DetailFrame, this, cbListState);
            // The error list shares the detail frame and is reached only through the detail state,
            // so AddState registers it with no frame of its own.
            EETaxErrorListState errorListState = new EETaxErrorListState(mForm.DetailFrame, this);
            detailState.SetEETaxErrorListState(errorListState);
            AddState(cbListState, mForm.CBListFrame);
            AddState(listState, mForm.ListFrame);
            AddState(detailState, mForm.DetailFrame);
            AddState(errorListState, null);
            // Navigation: callback list to detail (next) or to list (history), and list to detail
            // (next); the error list has no navigation entry.
            SetNavigation(cbListState, StateNavigation.NEXT_STATE, detailState);
            SetNavigation(cbListState, StateNavigation.HISTORY_STATE, listState);
            SetNavigation(listState, StateNavigation.NEXT_STATE, detailState);
            SetState(cbListState);
        }

        /// <summary>
        /// The detail shows the selected record of the list it is opened from; a record opened
        /// from the history list is shown read-only.
        /// </summary>
        protected override void StateChanging(VBaseState from, VBaseState to)
        {
            EETaxDetailState detailState = to as EETaxDetailState;
            DataSource<EETax, EmptyData> dataSource = from as DataSource<EETax, EmptyData>;
            if (detailState != null && dataSource != null)
            {
                detailState.SetDataSource(dataSource);
                // With the navigation set up in the constructor, list to detail gives History and
                // callback list to detail gives List.
                detailState.SetListType(from is EETaxListState ? StateType.History : StateType.List);
            }
            // A history view opened from the callback list has no key date.
            if (to is EETaxListState && from is EETaxCBListState) mForm.ListFrame.PTopPanel1.SetVDate(null);
        }


        //{>>> Sorting.

        #region VEE::Sorting

        public static void GetSortierung(ref Sortierung sorting)
        {
            // The caller owns the returned object; whatever the reference held before is
            // overwritten, so the caller disposes it first if it still needs disposing.
            using (Sortierung source = new Sortierung())
            {
                sorting = new Sortierung(source);
            }
        }
        #endregion

        //}<<< Sorting.
            

        void DisposeMembers()
        {
            // The null checks matter for the federal state list and the reference dialog, which
            // are created only on demand; the other members are created in the constructor.
            if (mChurchTaxEnumStringList != null) { mChurchTaxEnumStringList.Dispose(); }
            if (mTaxBracketStringList != null) { mTaxBracketStringList.Dispose(); }
            if (mTaxacationEnumStringList != null) { mTaxacationEnumStringList.Dispose(); }
            if (mPAYETaxFindingsEnumStringList != null) { mPAYETaxFindingsEnumStringList.Dispose(); }
            if (mIncomeTaxReturnYYEnumStringList != null) { mIncomeTaxReturnYYEnumStringList.Dispose(); }
            if (mDevRedHHBenfGrpEnumStringList != null) { mDevRedHHBenfGrpEnumStringList.Dispose(); }
            if (mDevRedHHBenfRateEnumStringList != null) { mDevRedHHBenfRateEnumStringList.Dispose(); }
            if (mEvaluationTargetOfPaymentEnumStringList != null) { mEvaluationTargetOfPaymentEnumStringList.Dispose(); }
            if (mVCommunitySearchForm != null) { mVCommunitySearchForm.Dispose(); }
            if (mVTaxOfficeSearchForm != null) { mVTaxOfficeSearchForm.Dispose(); }
            if (mVEmployeeSearchForm != null) { mVEmployeeSearchForm.Dispose(); }
            if (mFederalStateStringList != null) { mFederalStateStringList.Dispose(); }
            if (mReferenceOkCancelDialog != null) { mReferenceOkCancelDialog.Dispose(); }
        }

      
        public override bool IsCompanySelectionEnabled()
        {
            return true;
        }

        /// <summary>
        /// These getters return the controller's own instances, which DisposeMembers releases, so
        /// callers must not dispose them.
        /// </summary>
        public PersonnelStringLists.ChurchTaxEnumStringList GetChurchTaxEnumStringList()
        {
            return mChurchTaxEnumStringList;
        }

        public PersonnelStringLists.TaxBracketStringList GetTaxBracketStringList()
        {
            return mTaxBracketStringList;
        }

        public PersonnelStringLists.TaxacationEnumStringList GetTaxacationEnumStringList()
        {
            return mTaxacationEnumStringList;
        }

        public PersonnelStringLists.PAYETaxFindingsEnumStringList GetPAYETaxFindingsEnumStringList()
        {
            return mPAYETaxFindingsEnumStringList;
        }

        public PersonnelStringLists.IncomeTaxReturnYYEnumStringList GetIncomeTaxReturnYYEnumStringList()
        {
            return mIncomeTaxReturnYYEnumStringList;
        }

        public PersonnelStringLists.DevRedHHBenfGrpEnumStringList GetDevRedHHBenfGrpEnumStringList()
        {
            return mDevRedHHBenfGrpEnumStringList;
        }

        public PersonnelStringLists.DevRedHHBenfRateEnumStringList GetDevRedHHBenfRateEnumStringList()
        {
            return mDevRedHHBenfRateEnumStringList;
        }

        public PersonnelStringLists.EvaluationTargetOfPaymentEnumStringList GetEvaluationTargetOfPaymentEnumStringList()
        {
            return mEvaluationTargetOfPaymentEnumStringList;
        }

        public PForms.TVTaxOfficeSearchForm GetTaxOfficeSearchForm()
        {
            return mVTaxOfficeSearchForm;
        }

        public PForms.TVCommunitySearchForm GetCommunitySearchForm()
        {
            return mVCommunitySearchForm;
        }

        public PForms.TVEmployeeSearchForm GetEmployeeSearchForm()
        {
            return mVEmployeeSearchForm;
        }

      
        /// <summary>
        /// Takes ownership of both dates and disposes them on every path, including when a copy or
        /// the new list throws.
        /// </summary>
        public PersonnelStringLists.FederalStateStringList GetFederalStateStringList(VDate firstDate, VDate secondDate)
        {
            try
            {
                try
                {
                    // Both copies are made before the old list is disposed; if copying firstDate
                    // fails, the second copy is disposed before the exception is rethrown.
                    VDate secondCopy = new VDate(secondDate);
                    VDate firstCopy;
                    try
                    {
                        firstCopy = new VDate(firstDate);
                    }
                    catch
                    {
                        secondCopy.Dispose();
                        throw;
                    }
                    // Replaces the stored list and disposes the previous one, so a list handed out
                    // earlier is no longer usable.
                    if (mFederalStateStringList != null) mFederalStateStringList.Dispose();
                    mFederalStateStringList = new PersonnelStringLists.FederalStateStringList(true, firstCopy, secondCopy);

                    return mFederalStateStringList;
                }
                finally
                {
                    if (firstDate != null) firstDate.Dispose();
                }
            }
            finally
            {
                if (secondDate != null) secondDate.Dispose();
            }
        }

        public bool IsHEEnabled()
        {
            bool enabled;
            // The callback list state is recognised by its id string; in any other state, or with
            // no state at all, the result is false.
            if (mState != null && mState.GetId() == "EETaxCBListState0")
                enabled = ((EETaxCBListState)mState).IsValid();
            else
                enabled = false;
            return enabled;
        }

        /// <summary>
        /// Valid only while the callback list state is current; otherwise the cast throws.
        /// </summary>
        public void StopExecuted()
        {
            ((EETaxCBListState)mState).StopCallback();
        }

        public void SetPersonnelnumber(int personnelnumber)
        {
            mPersonnelnumber = personnelnumber;
        }
    
        public int GetPersonnelnumber()
        {
            return mPersonnelnumber;
        }

        // Öffnet einen Dialog zur meldung des Fehlers, wenn der Faktor größer als 1 ist
        public void GetFactorError()
        {
            VarCom10.TVMessageDialog.MessageDlg("Faktor muss < 1 sein", MessageBoxIcon.Warning, MessageBoxButtons.OK, 0);

        }

        public PForms.TReferenceOkCancelDialog ReferenceOkCancelDialog()
        {
            // Every call replaces the dialog, so an instance returned earlier is already disposed;
            // GetReferenceOkCancelDialog returns the latest one, or null if none was ever made.
            if (mReferenceOkCancelDialog != null) mReferenceOkCancelDialog.Dispose();
            mReferenceOkCancelDialog = new PForms.TReferenceOkCancelDialog(this);
            return mReferenceOkCancelDialog;
        }

        public PForms.TReferenceOkCancelDialog GetReferenceOkCancelDialog()
        {
            return mReferenceOkCancelDialog;
        }

       
        /// <summary>
        /// Takes ownership of the date: its value is kept for SetmPos, the argument is disposed.
        /// </summary>
        public void SetmVDate(VDate date)
        {
            try
            {
                // Assign is called on the existing field object rather than replacing it, so
                // references obtained from GetmVDate still point to this same object.
                mVDate.Assign(date);
            }
            finally
            {
                if (date != null) date.Dispose();
            }
        }

        /// <summary>
        /// The stored date itself, not a copy; the caller must not dispose it.
        /// </summary>
        public VDate GetmVDate()
        {
            return mVDate;
        }

        // Warnt, wenn das Gültig-ab-Datum in einen bereits journalisierten Zeitraum fällt.
        // The arguments stay with the caller.
        public void GetWarning(VDate validFrom, VDate journalizedUntil)
        {
            // The warning appears only when both dates are present and journalizedUntil is not
            // empty. If validFrom equals journalizedUntil, the dialog is shown; if it is the day
            // after, nothing happens; a null validFrom never warns.
            if (journalizedUntil != null && !journalizedUntil.IsEmpty() && validFrom != null && !(validFrom > journalizedUntil))
            {
                VarCom10.TVMessageDialog.MessageDlg("Gültig ab liegt im bereits journalisierten Zeitraum (bis " + journalizedUntil + ").", MessageBoxIcon.Warning, MessageBoxButtons.OK, 0);
            }
        }

        public bool IsViewLinkedHistory()
        {
            return mViewLinkedHistory;
        }

        public void SetViewLinkedHistory(bool value)
        {
            mViewLinkedHistory = value;
        }

        
        public bool IsViewLinkedAllHistory()
        {
            return mViewLinkedAllHistory;
        }

        public void SetViewLinkedAllHistory(bool value)
        {
            mViewLinkedAllHistory = value;
        }

       
        public bool IsViewLinked()
        {
            bool result;
            // True when at least one flag is set; for example, history true and all-history false
            // gives true.
            if (!mViewLinkedAllHistory && !mViewLinkedHistory)
                result = false;
            else
                result = true;
            return result;
        }

        public void GetEERootCB(ref EmployeeShort employee)
        {
            // The caller receives a new object built from the stored root and must dispose it; the
            // stored root itself is never handed out.
            employee = new EmployeeShort(mEERootCB);
        }

        public void SetEERootCB(EmployeeShort employee)
        {
            try
            {
                // The argument is disposed even if Assign throws, so callers must not use it after
                // this call.
                mEERootCB.Assign(employee);
            }
            finally
            {
                if (employee != null) employee.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each step is nested in a finally, so a throw in one does not skip the rest. The
                // order is members, then the base controller, then the root employee, and finally
                // the key date.
                try
                {
                    DisposeMembers();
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
                            mEERootCB.Dispose();
                        }
                        finally
                        {
                            mVDate.Dispose();
                        }
                    }
                }
            }
            else
            {
                // On the finalizer path only the base is told to release; managed members are left
                // alone.
                base.Dispose(false);
            }
        }
    }
}
