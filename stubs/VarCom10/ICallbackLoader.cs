// Stand-in for the paged loader interface of the program's VarCom10 framework (not in this
// repository): a callback list pulls its rows page by page through it.
using System;
using System.Collections.Generic;

namespace VarCom10
{
    public interface ICallbackLoader<T> : IDisposable
    {
        /// <summary>The next page; empty when everything has been handed out or loading was stopped.</summary>
        List<T> GetNext();

        bool IsFinished { get; }

        void Stop();
    }
}
