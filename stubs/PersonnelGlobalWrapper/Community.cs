// Stand-in for the community (Gemeinde) object of the program's PersonnelGlobalWrapper library
// (not in this repository): communities with their official key (AGS) from the data file.
using System.Collections.Generic;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class Community : MasterData<Community>
    {
        internal Community(string oid, string generalCommunityKey, string name, VDate validFrom, VDate validUntil)
            : base(oid, generalCommunityKey, name, validFrom, validUntil) { }

        public Community(Community src) : this(src.mOid, src.mKey, src.mName, src.mValidFrom, src.mValidUntil) { }

        public CommunityRoot GetRoot() { return new CommunityRoot(mKey, mName); }

        public static Community GetObjectFromObjectId(string oid, VDate effective, VDate valid)
        {
            return new Community(FindValid(Store.Data.Communities, oid, valid, "Gemeinde"));
        }

        /// <summary>Communities valid at <paramref name="at"/> whose AGS starts with the text or whose name contains it.</summary>
        public static List<Community> Search(string text, VDate at)
        {
            return SearchValid(Store.Data.Communities, text, at).ConvertAll(c => new Community(c));
        }
    }

    public class CommunityRoot
    {
        readonly string mGeneralCommunityKey;
        readonly string mName;

        internal CommunityRoot(string generalCommunityKey, string name)
        {
            mGeneralCommunityKey = generalCommunityKey;
            mName = name;
        }

        /// <summary>The Gemeinde-AGS, 8 digits.</summary>
        public string GetGeneralCommunityKey() { return mGeneralCommunityKey; }

        public string GetName() { return mName; }
    }
}
