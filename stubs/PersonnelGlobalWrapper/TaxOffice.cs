// Stand-in for the tax office (Finanzamt) object of the program's PersonnelGlobalWrapper library
// (not in this repository): tax offices with their 4-digit number from the data file.
using System.Collections.Generic;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class TaxOffice : MasterData<TaxOffice>
    {
        internal TaxOffice(string oid, string number, string name, VDate validFrom, VDate validUntil)
            : base(oid, number, name, validFrom, validUntil) { }

        public TaxOffice(TaxOffice src) : this(src.mOid, src.mKey, src.mName, src.mValidFrom, src.mValidUntil) { }

        public TaxOfficeRoot GetRoot() { return new TaxOfficeRoot(mKey, mName); }

        public static TaxOffice GetObjectFromObjectId(string oid, VDate effective, VDate valid)
        {
            return new TaxOffice(FindValid(Store.Data.TaxOffices, oid, valid, "Finanzamt"));
        }

        /// <summary>Tax offices valid at <paramref name="at"/> whose number starts with the text or whose name contains it.</summary>
        public static List<TaxOffice> Search(string text, VDate at)
        {
            return SearchValid(Store.Data.TaxOffices, text, at).ConvertAll(t => new TaxOffice(t));
        }
    }

    public class TaxOfficeRoot
    {
        readonly string mTaxOffice;
        readonly string mName;

        internal TaxOfficeRoot(string number, string name)
        {
            mTaxOffice = number;
            mName = name;
        }

        /// <summary>The Finanzamt-Nr., 4 digits.</summary>
        public string GetTaxOffice() { return mTaxOffice; }

        public string GetName() { return mName; }
    }
}
