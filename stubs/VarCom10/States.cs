// Stand-in for the state framework of the program's VarCom10 library (not in this repository):
// the states a document controller switches between, the list states behind a VStateGrid and
// the Guard that marks programmatic changes.
using System;
using System.Collections.Generic;

namespace VarCom10
{
    public interface DataSource<T, TData>
    {
        T GetSelected();
    }

    /// <summary>While a Guard lives, the controller is in update mode: field changes are no user edits.</summary>
    public sealed class Guard : IDisposable
    {
        VDocumentController mController;

        public Guard(VDocumentController controller)
        {
            mController = controller;
            mController.BeginUpdate();
        }

        public void Dispose()
        {
            if (mController != null) mController.EndUpdate();
            mController = null;
        }
    }

    public abstract class VBaseState : IDisposable
    {
        protected VDocumentController mDocumentController;
        protected internal bool mChanged;
        internal int mOrdinal;
        internal bool mInitializing;

        internal void SetDocumentController(VDocumentController controller, int ordinal)
        {
            mDocumentController = controller;
            mOrdinal = ordinal;
        }

        public virtual void Initialize() { }
        public virtual void FillData() { }
        public virtual void RetrieveData() { }
        public virtual void CheckValues() { }
        public virtual void UpdateActions() { }
        public virtual bool IsCreateable() { return true; }
        public virtual bool IsDeleteable() { return IsValid(); }
        public virtual bool IsCompanySelectable() { return false; }
        public virtual bool IsValid() { return false; }
        public virtual TVTranslator GetTranslator() { return null; }
        public virtual void Create() { }
        public virtual void Delete() { }

        /// <summary>The record that Save stores: the selected row of a list, the shown record of a detail.</summary>
        protected internal virtual object GetSaveBo() { return null; }

        /// <summary>The base makes company index current in the controller.</summary>
        public virtual void CompanySelectionChanged(int index)
        {
            mDocumentController.SetCurrentCompany(index);
        }

        /// <summary>Type name plus the ordinal among registered states of that type: "EETaxCBListState0".</summary>
        public virtual string GetId()
        {
            return GetType().Name + mOrdinal;
        }

        public bool IsCurrentState()
        {
            return mDocumentController != null && ReferenceEquals(mDocumentController.GetCurrentState(), this);
        }

        public VBaseState GetState(StateNavigation navigation)
        {
            VBaseState target = mDocumentController.GetNavigation(this, navigation);
            if (target == null)
                throw new VException("Keine Folgeseite für " + GetId() + " (" + navigation + ")");
            return target;
        }

        public void NextState(StateNavigation navigation)
        {
            if (IsValid())
                mDocumentController.SetState(GetState(navigation));
        }

        /// <summary>Saving is enabled at once, even without a change by the user.</summary>
        protected void EnableSave()
        {
            mChanged = true;
            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// A user changed a field of this state's frame. Programmatic changes (under a Guard or
        /// while the state is initialised) do not count.
        /// </summary>
        public void SetChanged()
        {
            if (mDocumentController == null || mInitializing || mDocumentController.IsInUpdate() || !IsCurrentState())
                return;
            mChanged = true;
            mDocumentController.UpdateActions();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            mDocumentController = null;
        }
    }

    public abstract class VBaseListState : VBaseState
    {
        protected VStateGrid mGrid;
        protected int mPos = -1;
        protected StateType mListType;

        public virtual VCellFormatter GridGetCellFormatter(int col, int row) { return null; }
        public virtual bool GridIsCellEditable(int column, int row) { return false; }
        public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid) { }
        public virtual void GridDetailInvoked(int col, int row, ref string s, bool mustShow) { }
        public virtual void SetGridFormat() { }
        public virtual void SetmPos() { }
        public virtual void GetActiveBos() { }
        public virtual void GetHistoryBos() { }
        public virtual void GetALLEffectiveBos() { }
        public virtual void GetEffectiveBos(VDate destinationTimePoint) { if (destinationTimePoint != null) destinationTimePoint.Dispose(); }

        public StateType GetListType() { return mListType; }
        internal void HideInplaceEdit() { if (mGrid != null) mGrid.HideInplaceEdit(); }

        /// <summary>A list that loads through a search (the toolbar's "Suchen").</summary>
        public virtual bool IsSearchable() { return false; }
        public virtual void Search() { }

        protected abstract int GetCount();

        public bool IsValid(int row)
        {
            return row >= 0 && row < GetCount();
        }

        public override bool IsValid()
        {
            return IsValid(mPos);
        }

        /// <summary>The user moved to another row; an edited row is saved before it is left.</summary>
        public void GridRowChanged(int row)
        {
            if (row == mPos || !IsValid(row)) return;
            if (mChanged && IsCurrentState())
            {
                mDocumentController.Save();
                // The grid goes to the row the user chose, or back to the row that could not be saved.
                mGrid.SelectRow(mChanged ? mPos : row);
                if (mChanged) return;
            }
            mPos = row;
            FillData();
            mDocumentController.UpdateActions();
        }

        /// <summary>A user edit was committed into a cell.</summary>
        public void GridCellEdited(int col, int row)
        {
            if (row == mPos) SetChanged();
        }

        /// <summary>Sets the grid's rows from the loaded records, fills each row and selects mPos.</summary>
        public void FillAndSelect()
        {
            int count = GetCount();
            int selected = mPos;
            mGrid.RowsCount = count;
            for (mPos = 0; mPos < count; mPos++)
                FillData();
            mPos = count == 0 ? -1 : Math.Max(0, Math.Min(selected, count - 1));
            if (mPos >= 0)
            {
                FillData();
                mGrid.SelectRow(mPos);
            }
            mChanged = false;
            UpdateActions();
        }

        /// <summary>Loads the rows for the list type, then selects, fills and formats the grid.</summary>
        public override void Initialize()
        {
            Reload();
        }

        public void Reload()
        {
            switch (mListType)
            {
                case StateType.History: GetHistoryBos(); break;
                case StateType.AllEffective: GetALLEffectiveBos(); break;
                default: GetActiveBos(); break;
            }
            Refill();
        }

        internal void Refill()
        {
            if (mPos < 0) mPos = 0;
            if (GetCount() > 0) SetmPos();
            FillAndSelect();
            SetGridFormat();
            // The toolbar (Stopp, Detail, Stichtag) follows the load as well.
            mDocumentController.UpdateActions();
        }

        /// <summary>"Aktuell wirksame Werte": the history list registered for this list, or this list.</summary>
        public virtual void HistoryList()
        {
            ShowHistory(StateType.History);
        }

        /// <summary>"Komplette Historie".</summary>
        public virtual void EffectiveList()
        {
            ShowHistory(StateType.AllEffective);
        }

        void ShowHistory(StateType listType)
        {
            VBaseListState target = (VBaseListState)(mDocumentController.GetNavigation(this, StateNavigation.HISTORY_STATE) ?? this);
            target.mListType = listType;
            target.mPos = 0;
            if (target.IsCurrentState())
                target.Reload();
            else
                mDocumentController.SetState(target);
        }

        /// <summary>"wirksam zum Stichtag": the versions in force at the date; the loader takes the date.</summary>
        public void EffectiveList(VDate date)
        {
            mListType = StateType.Effective;
            mPos = 0;
            GetEffectiveBos(date);
            Refill();
        }
    }

    public class VListState<T, TData> : VBaseListState, DataSource<T, TData> where T : class
    {
        protected List<T> mBos;

        protected override int GetCount()
        {
            return mBos == null ? 0 : mBos.Count;
        }

        public T GetSelected()
        {
            return IsValid() ? mBos[mPos] : null;
        }

        public T GetPos(int index)
        {
            return mBos[index];
        }

        protected internal override object GetSaveBo()
        {
            return GetSelected();
        }

        public void ClearBos()
        {
            NetHelpers.delVec(ref mBos);
            mPos = -1;
            mChanged = false;
            mGrid.RowsCount = 0;
            UpdateActions();
        }

        /// <summary>A new record; the type's own code gives it its context.</summary>
        protected virtual T NewBo()
        {
            return Activator.CreateInstance<T>();
        }

        public override void Create()
        {
            DoCreate();
        }

        /// <summary>Adds a new record to the list, selects and fills it.</summary>
        public virtual void DoCreate()
        {
            if (mBos == null) mBos = new List<T>();
            mBos.Add(NewBo());
            mPos = mBos.Count - 1;
            FillAndSelect();
            mChanged = true;
        }

        /// <summary>Drops the selected row from the list (an unsaved new record just disappears).</summary>
        public override void Delete()
        {
            if (!IsValid()) return;
            mBos.RemoveAt(mPos);
            FillAndSelect();
        }

        protected virtual void CreateExceptionHandler(VException ex)
        {
            mDocumentController.ShowException(ex);
            FillAndSelect();
            UpdateActions();
        }
    }
}
