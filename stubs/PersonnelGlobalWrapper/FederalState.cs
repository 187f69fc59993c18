// Stand-in for the federal state (Bundesland) object of the program's PersonnelGlobalWrapper
// library (not in this repository): the states of the data file with their validity.
using System;
using System.Collections.Generic;
using System.Linq;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class FederalState : IDisposable
    {
        readonly string mOid;
        readonly string mName;
        internal readonly VDate mValidFrom;
        internal readonly VDate mValidUntil;

        internal FederalState(string oid, string name, VDate validFrom, VDate validUntil)
        {
            mOid = oid;
            mName = name ?? "";
            mValidFrom = new VDate(validFrom);
            mValidUntil = new VDate(validUntil);
        }

        public FederalState(FederalState src) : this(src.mOid, src.mName, src.mValidFrom, src.mValidUntil) { }

        public string GetObjectID() { return mOid; }

        public string GetName() { return mName; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        /// <summary>
        /// The states whose validity contains <paramref name="valid"/> (today when empty), in the
        /// order of the data file, as new instances. The store keeps one recorded version of each
        /// state, so <paramref name="effective"/> selects nothing.
        /// </summary>
        public static List<FederalState> GetFederalStates(VDate effective, VDate valid)
        {
            return Store.Data.FederalStates
                .Where(s => Store.IsWithin(valid, s.mValidFrom, s.mValidUntil))
                .Select(s => new FederalState(s))
                .ToList();
        }

        public override string ToString() { return mName; }
    }
}
