// Stand-in for the community (Gemeinde) object of the program's PersonnelGlobalWrapper library
// (not in this repository): communities with their official key (AGS) from the data file.
using System;
using System.Collections.Generic;
using System.Linq;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class Community : IDisposable
    {
        readonly string mOid;
        readonly CommunityRoot mRoot;
        internal readonly VDate mValidFrom;
        internal readonly VDate mValidUntil;

        internal Community(string oid, string generalCommunityKey, string name, VDate validFrom, VDate validUntil)
        {
            mOid = oid;
            mRoot = new CommunityRoot(generalCommunityKey, name);
            mValidFrom = new VDate(validFrom);
            mValidUntil = new VDate(validUntil);
        }

        public Community(Community src) : this(src.mOid, src.mRoot.GetGeneralCommunityKey(), src.mRoot.GetName(), src.mValidFrom, src.mValidUntil) { }

        public string GetObjectID() { return mOid; }

        public CommunityRoot GetRoot() { return mRoot; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        /// <summary>
        /// The community valid at <paramref name="valid"/> (today when empty). The store keeps one
        /// recorded version of each community, so <paramref name="effective"/> selects nothing.
        /// VException when there is none.
        /// </summary>
        public static Community GetObjectFromObjectId(string oid, VDate effective, VDate valid)
        {
            Community found = Store.Data.Communities.FirstOrDefault(c => c.mOid == oid && Store.IsWithin(valid, c.mValidFrom, c.mValidUntil));
            if (found == null)
                throw new VException("Community", "Gemeinde '" + oid + "' zum " + Store.DayOrToday(valid) + " nicht gefunden", 0);
            return new Community(found);
        }

        /// <summary>Communities valid at <paramref name="at"/> whose AGS starts with the text or whose name contains it.</summary>
        public static List<Community> Search(string text, VDate at)
        {
            text = (text ?? "").Trim();
            return Store.Data.Communities
                .Where(c => Store.IsWithin(at, c.mValidFrom, c.mValidUntil)
                    && (c.mRoot.GetGeneralCommunityKey().StartsWith(text, StringComparison.OrdinalIgnoreCase)
                        || c.mRoot.GetName().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(c => c.mRoot.GetGeneralCommunityKey(), StringComparer.Ordinal)
                .Select(c => new Community(c))
                .ToList();
        }

        public override string ToString() { return mRoot.GetGeneralCommunityKey() + "  " + mRoot.GetName(); }
    }

    public class CommunityRoot
    {
        readonly string mGeneralCommunityKey;
        readonly string mName;

        internal CommunityRoot(string generalCommunityKey, string name)
        {
            mGeneralCommunityKey = generalCommunityKey ?? "";
            mName = name ?? "";
        }

        /// <summary>The Gemeinde-AGS, 8 digits.</summary>
        public string GetGeneralCommunityKey() { return mGeneralCommunityKey; }

        public string GetName() { return mName; }
    }
}
