// Stand-in for the tax office (Finanzamt) object of the program's PersonnelGlobalWrapper library
// (not in this repository): tax offices with their 4-digit number from the data file.
using System;
using System.Collections.Generic;
using System.Linq;
using VarCom10;
using PersonnelBosEEWrapper;

namespace PersonnelGlobalWrapper
{
    public class TaxOffice : IDisposable
    {
        readonly string mOid;
        readonly TaxOfficeRoot mRoot;
        internal readonly VDate mValidFrom;
        internal readonly VDate mValidUntil;

        internal TaxOffice(string oid, string number, string name, VDate validFrom, VDate validUntil)
        {
            mOid = oid;
            mRoot = new TaxOfficeRoot(number, name);
            mValidFrom = new VDate(validFrom);
            mValidUntil = new VDate(validUntil);
        }

        public TaxOffice(TaxOffice src) : this(src.mOid, src.mRoot.GetTaxOffice(), src.mRoot.GetName(), src.mValidFrom, src.mValidUntil) { }

        public string GetObjectID() { return mOid; }

        public TaxOfficeRoot GetRoot() { return mRoot; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        /// <summary>
        /// The tax office valid at <paramref name="valid"/> (today when empty). The store keeps one
        /// recorded version of each tax office, so <paramref name="effective"/> selects nothing.
        /// VException when there is none.
        /// </summary>
        public static TaxOffice GetObjectFromObjectId(string oid, VDate effective, VDate valid)
        {
            TaxOffice found = Store.Data.TaxOffices.FirstOrDefault(t => t.mOid == oid && Store.IsWithin(valid, t.mValidFrom, t.mValidUntil));
            if (found == null)
                throw new VException("TaxOffice", "Finanzamt '" + oid + "' zum " + Store.DayOrToday(valid) + " nicht gefunden", 0);
            return new TaxOffice(found);
        }

        /// <summary>Tax offices valid at <paramref name="at"/> whose number starts with the text or whose name contains it.</summary>
        public static List<TaxOffice> Search(string text, VDate at)
        {
            text = (text ?? "").Trim();
            return Store.Data.TaxOffices
                .Where(c => Store.IsWithin(at, c.mValidFrom, c.mValidUntil)
                    && (c.mRoot.GetTaxOffice().StartsWith(text, StringComparison.OrdinalIgnoreCase)
                        || c.mRoot.GetName().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0))
                .OrderBy(c => c.mRoot.GetTaxOffice(), StringComparer.Ordinal)
                .Select(c => new TaxOffice(c))
                .ToList();
        }

        public override string ToString() { return mRoot.GetTaxOffice() + "  " + mRoot.GetName(); }
    }

    public class TaxOfficeRoot
    {
        readonly string mTaxOffice;
        readonly string mName;

        internal TaxOfficeRoot(string number, string name)
        {
            mTaxOffice = number ?? "";
            mName = name ?? "";
        }

        /// <summary>The Finanzamt-Nr., 4 digits.</summary>
        public string GetTaxOffice() { return mTaxOffice; }

        public string GetName() { return mName; }
    }
}
