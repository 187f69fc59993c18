// Stand-in for the document controller of the program's VarCom10 framework (not in this
// repository): it owns the states of one document, switches between them, shows the current
// state's frame in the document window and runs the toolbar's actions.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelGlobalWrapper;

namespace VarCom10
{
    public class VDocumentController : IDisposable
    {
        protected VBaseState mState;
        readonly List<VBaseState> mStates = new List<VBaseState>();
        readonly Dictionary<VBaseState, Control> mFrames = new Dictionary<VBaseState, Control>();
        readonly Dictionary<Tuple<VBaseState, StateNavigation>, VBaseState> mNavigation = new Dictionary<Tuple<VBaseState, StateNavigation>, VBaseState>();
        readonly Dictionary<VBaseState, VBaseState> mReturnStates = new Dictionary<VBaseState, VBaseState>();
        readonly List<Company> mCompanies;
        int mCompanyIndex;
        int mUpdateCount;
        VDocument mDocument;
        object mBoInterface;

        public VDocumentController()
        {
            mCompanies = Company.GetCompanies();
        }

        public void BeginUpdate() { mUpdateCount++; }
        public void EndUpdate() { if (mUpdateCount > 0) mUpdateCount--; }
        public bool IsInUpdate() { return mUpdateCount > 0; }

        /// <summary>Registers a state with its frame; the ordinal per type makes its id.</summary>
        protected void AddState(VBaseState state, Control frame)
        {
            int ordinal = mStates.FindAll(s => s.GetType() == state.GetType()).Count;
            state.SetDocumentController(this, ordinal);
            mStates.Add(state);
            if (frame != null) mFrames[state] = frame;
        }

        protected void SetNavigation(VBaseState from, StateNavigation navigation, VBaseState to)
        {
            mNavigation[Tuple.Create(from, navigation)] = to;
        }

        public VBaseState GetNavigation(VBaseState from, StateNavigation navigation)
        {
            VBaseState to;
            return mNavigation.TryGetValue(Tuple.Create(from, navigation), out to) ? to : null;
        }

        protected void SetVDocument(VDocument document) { mDocument = document; }
        public VDocument GetVDocument() { return mDocument; }
        public VBaseState GetCurrentState() { return mState; }
        public Control GetFrame(VBaseState state) { Control frame; return state != null && mFrames.TryGetValue(state, out frame) ? frame : null; }

        /// <summary>Called before the switch, so a controller can hand the target its context.</summary>
        protected virtual void StateChanging(VBaseState from, VBaseState to) { }

        /// <summary>Makes the state current, shows its frame and initialises it.</summary>
        public void SetState(VBaseState state)
        {
            if (state == null || ReferenceEquals(state, mState)) return;
            VBaseState from = mState;
            StateChanging(from, state);
            // Forward navigation remembers where "Liste" leads back to.
            if (from != null && (GetNavigation(from, StateNavigation.NEXT_STATE) == state || GetNavigation(from, StateNavigation.HISTORY_STATE) == state))
                mReturnStates[state] = from;
            mState = state;
            state.mChanged = false;
            if (mDocument != null) mDocument.ShowFrame(GetFrame(state));
            state.mInitializing = true;
            try
            {
                state.Initialize();
            }
            finally
            {
                state.mInitializing = false;
            }
            UpdateActions();
        }

        /// <summary>"Liste": back to the list the current state was opened from.</summary>
        public void Back()
        {
            VBaseState target;
            if (mState != null && mReturnStates.TryGetValue(mState, out target)) SetState(target);
        }

        public bool IsBackEnabled() { return mState != null && mReturnStates.ContainsKey(mState); }

        public void ShowException(VException ex)
        {
            TVMessageDialog.MessageDlg(ex.Message, MessageBoxIcon.Error, MessageBoxButtons.OK, 0);
        }

        public void SetBoInterface(object bo) { mBoInterface = bo; }
        public object GetBoInterface() { return mBoInterface; }

        public virtual bool IsCompanySelectionEnabled() { return false; }
        public List<Company> GetCompanies() { return mCompanies; }
        public Company GetCurrentCompany() { return mCompanies[mCompanyIndex]; }
        public int GetCurrentCompanyIndex() { return mCompanyIndex; }
        public void SetCurrentCompany(int index) { mCompanyIndex = index; }

        /// <summary>The company selector changed; only a list used as a plain list may switch.</summary>
        public void CompanySelectionChanged(int index)
        {
            if (index == mCompanyIndex || mState == null || !IsCompanySelectionEnabled() || !mState.IsCompanySelectable()) return;
            mState.CompanySelectionChanged(index);
            UpdateActions();
        }

        /// <summary>Refreshes the toolbar from the current state, then the state's own actions.</summary>
        public virtual void UpdateActions()
        {
            if (mDocument != null) mDocument.UpdateToolbar();
            if (mState != null) mState.UpdateActions();
        }

        public void NextPage()
        {
            if (mState != null && mState.IsValid()) SetState(mState.GetState(StateNavigation.NEXT_STATE));
        }

        /// <summary>"Neu": on a detail, the list it was opened from makes the new record.</summary>
        public void Create()
        {
            if (mState == null || !mState.IsCreateable()) return;
            if (!(mState is VBaseListState)) Back();
            if (mState.IsCreateable()) mState.Create();
        }

        public void Delete()
        {
            if (mState == null || !mState.IsDeleteable()) return;
            if (TVMessageDialog.MessageDlg("Datensatz löschen?", MessageBoxIcon.Question, MessageBoxButtons.YesNo, 0) == DialogResult.Yes)
                mState.Delete();
        }

        public bool IsSaveEnabled() { return mState != null && mState.mChanged; }

        /// <summary>
        /// Checks the values, takes them from the screen, stores the record and refills the list.
        /// A VException is shown; an InternalException ends the save silently.
        /// </summary>
        public bool Save()
        {
            VBaseState state = mState;
            if (state == null || !state.mChanged) return false;
            try
            {
                // An open grid editor is committed first, so the checks see what was typed.
                if (state is VBaseListState) ((VBaseListState)state).HideInplaceEdit();
                state.CheckValues();
                state.RetrieveData();
                IBoInterface bo = state.GetSaveBo() as IBoInterface;
                if (bo != null) bo.Save();
                state.mChanged = false;
                VBaseListState list = state as VBaseListState;
                if (list != null) list.Reload();
                else state.FillData();
                UpdateActions();
                return true;
            }
            catch (InternalException)
            {
            }
            catch (VException ex)
            {
                ShowException(ex);
            }
            return false;
        }

        /// <summary>"Abbrechen": drops the edit and shows the stored values again.</summary>
        public void Cancel()
        {
            if (mState == null) return;
            mState.mChanged = false;
            mState.mInitializing = true;
            try
            {
                VBaseListState list = mState as VBaseListState;
                if (list != null) list.Reload();
                else mState.Initialize();
            }
            finally
            {
                mState.mInitializing = false;
            }
            UpdateActions();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposing) return;
            mState = null;
            foreach (VBaseState state in mStates) state.Dispose();
            mStates.Clear();
            mDocument = null;
        }
    }
}
