// Stand-in for the paged tax query of the program's PersonnelBosEEWrapper library (not in this
// repository): the callback list pulls the active records page by page. The rows are selected
// and sorted when the callback is created; it never hands out more than maxHits rows.
using System;
using System.Collections.Generic;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class EETaxCallback : ICallbackLoader<EETax>
    {
        // Small pages, so that paging shows on the small data.
        internal const int PAGE_SIZE = 5;

        readonly List<EETax> mRows;
        int mNext;
        bool mStopped;

        internal EETaxCallback(List<EETax> rows, int maxHits)
        {
            mRows = rows.Count > maxHits ? rows.GetRange(0, Math.Max(maxHits, 0)) : rows;
        }

        /// <summary>The next page of at most 5 rows; empty when finished or stopped.</summary>
        public List<EETax> GetNext()
        {
            if (IsFinished) return new List<EETax>();
            int count = Math.Min(PAGE_SIZE, mRows.Count - mNext);
            List<EETax> page = mRows.GetRange(mNext, count);
            mNext += count;
            return page;
        }

        public bool IsFinished { get { return mStopped || mNext >= mRows.Count; } }

        public void Stop() { mStopped = true; }

        public void Dispose()
        {
            Stop();
            mRows.Clear();
        }
    }
}
