#pragma warning disable 1591

namespace VEETax {
    using System.Collections.Generic;
    using VarCom10;
    using BaseWrapper;
    using PersonnelBosEEWrapper;
    /// <summary>
    /// List state for the errors of the record shown in the detail (the "Fehler" tab): field,
    /// value and message of each value the record could not take. Read-only throughout, since
    /// creating, deleting, editing cells and choosing a company are all refused.
    /// </summary>
    public class EETaxErrorListState : VListState<Error, EmptyData>
    {
        internal EETaxController mController;

        private TVEETaxDetailFrame mFrame;

        /// <summary>
        /// The record whose errors are listed; it stays owned by the detail state.
        /// </summary>
        private EETax mBo;

        /// <summary>
        /// The grid is the error grid of the detail frame; the detail state hands the record in
        /// through SetBo before each Initialize.
        /// </summary>
        public EETaxErrorListState(TVEETaxDetailFrame frame, EETaxController controller)
        {
            this.mFrame = frame;
            this.mController = controller;
            this.mGrid = frame.ErrorGrid;
        }

        /// <summary>
        /// Detaches this state from the grid. The listed errors belong to the record, so only the
        /// list is dropped, the errors are not disposed.
        /// </summary>
        private void ReleaseResources()
        {
            this.mGrid.SetState(null);
            this.mBos = null;
            this.mBo = null;
        }

        public void SetBo(EETax bo)
        {
            this.mBo = bo;
        }

        public override void Initialize()
        {
            // The grid must point at this state before base initialization fills it.
            this.mGrid.SetState(this);
            this.mPos = 0;
            base.Initialize();
        }

        /// <summary>
        /// A copy of the record's error list, so the grid keeps its rows even if the record's
        /// list changes; without a record the list is empty.
        /// </summary>
        public override void GetActiveBos()
        {
            if (this.mBo != null)
            {
                this.mBos = new List<Error>(this.mBo.GetErrors());
            }
            else
            {
                this.mBos = new List<Error>();
            }
        }

        /// <summary>
        /// Writes the selected error into grid row mPos; does nothing unless IsValid holds.
        /// </summary>
        public override void FillData()
        {
            // Editor mode is switched off before filling so the written values are never treated
            // as user edits.
            this.mGrid.EditorMode = false;
            if (this.IsValid())
            {
                using (Guard guard = new Guard(this.mController))
                {
                    Error error = this.GetSelected();
                    this.mGrid.SetCellValue(0, this.mPos, error.GetField());
                    this.mGrid.SetCellValue(1, this.mPos, error.GetValue());
                    this.mGrid.SetCellValue(2, this.mPos, error.GetText());
                }
            }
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
        /// With disposing set, managed resources are released first, and base disposal still runs
        /// if releasing them throws; on the finalizer path only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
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
