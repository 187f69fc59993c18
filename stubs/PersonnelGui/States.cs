// Stand-in for the personnel state bases of the program's PersonnelGui library (not in this
// repository): the paged callback list, the history list and the detail state.
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    public class VPListState<T> : VListState<T, EmptyData> where T : class
    {
        /// <summary>
        /// A new record for the employee the context names: the workflow's employment when the
        /// controller has a workflow, otherwise the employee of the selected row.
        /// </summary>
        protected override T NewBo()
        {
            T bo = base.NewBo();
            EETax tax = bo as EETax;
            VPWfDocumentController controller = mDocumentController as VPWfDocumentController;
            EETax selected = GetSelected() as EETax;
            if (tax != null && controller != null && controller.WfEmployment != null)
                tax.SetEmployeeShort(controller.WfEmployment.GetRoot());
            else if (tax != null && selected != null)
                tax.SetEmployeeShort(selected.GetRoot());
            return bo;
        }
    }

    /// <summary>A list loaded page by page through a callback, which the user can stop.</summary>
    public abstract class PCallbackListState<T, TCallback, TData> : VPListState<T>
        where T : class
        where TCallback : class, ICallbackLoader<T>
    {
        TCallback mCallback;

        public abstract TCallback GetCallback();

        public override bool IsSearchable() { return true; }

        /// <summary>"Suchen": loads the records of the filter, page by page, until done or stopped.</summary>
        public override void Search()
        {
            ClearBos();
            Load();
            Refill();
        }

        /// <summary>Coming back to the list reloads the last search, so a saved record is seen.</summary>
        public override void GetActiveBos()
        {
            if (mBos != null) Load();
        }

        void Load()
        {
            List<T> bos = new List<T>();
            try
            {
                mCallback = GetCallback();
                mDocumentController.UpdateActions();
                while (mCallback != null && !mCallback.IsFinished)
                {
                    bos.AddRange(mCallback.GetNext());
                    // Between two pages the window stays usable, so "Stopp" can end the load.
                    Application.DoEvents();
                }
            }
            catch (VException ex)
            {
                mDocumentController.ShowException(ex);
            }
            finally
            {
                if (mCallback != null) mCallback.Dispose();
                mCallback = null;
            }
            mBos = bos;
        }

        public bool IsLoading() { return mCallback != null; }

        /// <summary>Ends a running load; the rows already loaded stay.</summary>
        public void StopCallback()
        {
            if (mCallback != null) mCallback.Stop();
        }
    }

    public class VPWfDetailState<T, TData> : VBaseState where T : class
    {
        protected T mBo;

        public override bool IsValid() { return mBo != null; }

        protected internal override object GetSaveBo() { return mBo; }

        /// <summary>Called after the "copy employee" workflow copied the source employee into mBo.</summary>
        protected virtual void EmployeeCopyAssignments() { }
    }
}
