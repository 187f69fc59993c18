// Stand-in for the exceptions and helpers of the program's VarCom10 framework (not in this repository).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VarCom10
{
    public class VException : Exception
    {
        public VException(string source, string message, int code) : base(message) { Source = source; Code = code; }
        public VException(string message) : this("VEETax", message, 0) { }
        public int Code { get; private set; }
    }

    /// <summary>Ends an action silently: the user has already been told.</summary>
    public class InternalException : Exception
    {
    }

    public static class NetHelpers
    {
        public static void delVec<T>(ref List<T> list)
        {
            if (list == null) return;
            foreach (T item in list)
            {
                IDisposable d = item as IDisposable;
                if (d != null) d.Dispose();
            }
            list.Clear();
            list = null;
        }
    }

    /// <summary>A sort order: the fields in order, personnel number then valid-from by default.</summary>
    public class Sortierung : IDisposable
    {
        public List<string> Fields { get; private set; }

        public Sortierung() { Fields = new List<string> { "Pnr", "ValidFrom" }; }
        public Sortierung(Sortierung src) { Fields = new List<string>(src.Fields); }

        public void Dispose() { }
    }

    public sealed class EmptyData
    {
    }

    /// <summary>
    /// How a state is used. The history modes come after Reference, so a detail opened from a
    /// history list is read-only (EETaxDetailState.Initialize enables the fields below Reference).
    /// </summary>
    public enum StateType { List = 0, TYPE_LIST = List, Reference = 1, Workflow = 2, History = 3, Effective = 4, AllEffective = 5 }

    public enum StateNavigation { NEXT_STATE, PREVIOUS_STATE, HISTORY_STATE }

    public class VWaitCursor : IDisposable
    {
        readonly Cursor mOld = Cursor.Current;
        public VWaitCursor() { Cursor.Current = Cursors.WaitCursor; }
        public void Dispose() { Cursor.Current = mOld; }
    }

    /// <summary>
    /// The program's modal message box. Tests answer it through <see cref="Answers"/>: while the
    /// queue holds an answer, the box is not shown and the answer is returned; every message is
    /// kept in <see cref="Messages"/>. The program itself never fills the queue.
    /// </summary>
    public static class TVMessageDialog
    {
        public static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public static readonly List<string> Messages = new List<string>();

        public static DialogResult MessageDlg(string text, MessageBoxIcon icon, MessageBoxButtons buttons, int helpContext)
        {
            Messages.Add(text);
            if (Answers.Count > 0) return Answers.Dequeue();
            return MessageBox.Show(text, "Lohnsteuer", buttons, icon);
        }
    }
}
