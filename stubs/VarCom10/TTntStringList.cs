// Stand-in for the string list of the program's VarCom10 framework (not in this repository):
// the captions a combo box or grid column shows, base of every list in PersonnelStringLists.
using System;
using System.Collections.Generic;

namespace VarCom10
{
    public class TTntStringList : IDisposable
    {
        public List<string> Strings { get; private set; }

        public TTntStringList() { Strings = new List<string>(); }

        public TTntStringList(IEnumerable<string> strings) { Strings = new List<string>(strings); }

        public void Dispose() { Strings.Clear(); }
    }
}
