// Stand-in for the keyed master data of the program's PersonnelGlobalWrapper library (not in this
// repository): what communities and tax offices share, an object id, a key, a name and a validity.
using System;
using System.Collections.Generic;
using System.Linq;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public abstract class MasterData<T> : IDisposable where T : MasterData<T>
    {
        internal readonly string mOid;
        internal readonly string mKey;
        internal readonly string mName;
        internal readonly VDate mValidFrom;
        internal readonly VDate mValidUntil;

        internal MasterData(string oid, string key, string name, VDate validFrom, VDate validUntil)
        {
            mOid = oid;
            mKey = key ?? "";
            mName = name ?? "";
            mValidFrom = new VDate(validFrom);
            mValidUntil = new VDate(validUntil);
        }

        public string GetObjectID() { return mOid; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        public override string ToString() { return mKey + "  " + mName; }

        /// <summary>
        /// The object valid at <paramref name="valid"/> (today when empty). The store keeps one
        /// recorded version of each, so the effective date selects nothing. VException when there is none.
        /// </summary>
        internal static T FindValid(IEnumerable<T> all, string oid, VDate valid, string caption)
        {
            T found = all.FirstOrDefault(o => o.mOid == oid && Store.IsWithin(valid, o.mValidFrom, o.mValidUntil));
            if (found == null)
                throw new VException(typeof(T).Name, caption + " '" + oid + "' zum " + Store.DayOrToday(valid) + " nicht gefunden", 0);
            return found;
        }

        /// <summary>The objects valid at <paramref name="at"/> whose key starts with the text or whose name contains it, by key.</summary>
        internal static List<T> SearchValid(IEnumerable<T> all, string text, VDate at)
        {
            text = (text ?? "").Trim();
            return all.Where(o => Store.IsWithin(at, o.mValidFrom, o.mValidUntil)
                    && (o.mKey.StartsWith(text, StringComparison.OrdinalIgnoreCase) || o.mName.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(o => o.mKey, StringComparer.Ordinal)
                .ToList();
        }
    }
}
