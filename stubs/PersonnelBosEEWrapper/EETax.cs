// Stand-in for the wage-tax record object of the program's PersonnelBosEEWrapper library (not in
// this repository). An EETax is one version of an employee's tax record: a valid period (gültig
// ab/bis) and an effective period (wirksam ab/bis, the time it is recorded as in force). Its
// object id is the employee's. The queries and Save work on the in-memory Store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class EETax : IBoInterface
    {
        string mOid = "";
        readonly EmployeeShort mRoot = new EmployeeShort();
        readonly Tax mTax = new Tax();
        readonly VDate mValidFrom = VDate.Today();
        readonly VDate mValidUntil = VDate.MAXDATE;
        readonly VDate mEffectiveFrom = VDate.Today();
        readonly VDate mEffectiveUntil = VDate.MAXDATE;
        bool mIsNew = true;
        readonly List<Error> mErrors = new List<Error>();

        /// <summary>A new record, valid and in force from today, with empty tax data and no employee.</summary>
        public EETax() { }

        /// <summary>A stored version.</summary>
        internal EETax(EmployeeShort employee, Tax tax, VDate validFrom, VDate validUntil, VDate effectiveFrom, VDate effectiveUntil)
        {
            mOid = employee.GetObjectID();
            mRoot.Assign(employee);
            mTax.Assign(tax);
            mValidFrom.Assign(validFrom);
            mValidUntil.Assign(validUntil);
            mEffectiveFrom.Assign(effectiveFrom);
            mEffectiveUntil.Assign(effectiveUntil);
            mIsNew = false;
        }

        /// <summary>Copies every value, errors included; safe when src is this.</summary>
        public void Assign(EETax src)
        {
            if (ReferenceEquals(src, this) || src == null) return;
            mOid = src.mOid;
            mRoot.Assign(src.mRoot);
            mTax.Assign(src.mTax);
            mValidFrom.Assign(src.mValidFrom);
            mValidUntil.Assign(src.mValidUntil);
            mEffectiveFrom.Assign(src.mEffectiveFrom);
            mEffectiveUntil.Assign(src.mEffectiveUntil);
            mIsNew = src.mIsNew;
            mErrors.Clear();
            mErrors.AddRange(src.mErrors.Select(e => new Error(e.GetField(), e.GetValue(), e.GetText())));
        }

        /// <summary>The employee's object id ("" for a new record without employee).</summary>
        public string GetObjectID() { return mOid; }

        public bool IsNew() { return mIsNew; }

        /// <summary>Borrowed.</summary>
        public Tax GetTax() { return mTax; }

        /// <summary>Copies the values.</summary>
        public void SetTax(Tax tax) { mTax.Assign(tax); }

        /// <summary>Borrowed: the record's employee.</summary>
        public EmployeeShort GetRoot() { return mRoot; }

        /// <summary>Copies the employee; a new record also takes the employee's object id as its own.</summary>
        public void SetEmployeeShort(EmployeeShort employee)
        {
            mRoot.Assign(employee);
            if (mIsNew) mOid = mRoot.GetObjectID();
        }

        /// <summary>Borrowed: "gültig ab".</summary>
        public VDate GetValidFrom() { return mValidFrom; }

        /// <summary>Borrowed: the stored "gültig ab"; the same value as GetValidFrom.</summary>
        public VDate GetInternalValidFrom() { return mValidFrom; }

        /// <summary>Copies the date.</summary>
        public void SetValidFrom(VDate validFrom) { mValidFrom.Assign(validFrom); }

        /// <summary>Borrowed: "gültig bis", the day before the next version's valid-from, MAXDATE for the last.</summary>
        public VDate GetValidUntil() { return mValidUntil; }

        /// <summary>Borrowed: "wirksam ab".</summary>
        public VDate GetEffectiveFrom() { return mEffectiveFrom; }

        /// <summary>"wirksam bis" as a new instance the caller owns; MAXDATE for a version in force.</summary>
        public void GetEffectiveUntil(ref VDate effectiveUntil) { effectiveUntil = new VDate(mEffectiveUntil); }

        public int GetErrorCount() { return mErrors.Count; }

        /// <summary>Borrowed: the values the last migration could not take.</summary>
        public List<Error> GetErrors() { return mErrors; }

        /// <summary>
        /// Takes the employee's migration data from the data file into this record's tax data
        /// (and valid-from when given); each value it cannot take becomes an Error. VException
        /// when the employee has no migration data.
        /// </summary>
        public void GetMigrationEmployee() { Store.Data.Migrate(this); }

        /// <summary>
        /// Stores this record as a new version in force from today; a version in force with the
        /// same valid-from ends yesterday. Afterwards this instance is the stored version.
        /// </summary>
        public void Save() { TakeStored(Store.Data.Save(this)); }

        void TakeStored(EETax stored)
        {
            List<Error> errors = new List<Error>(mErrors);
            Assign(stored);
            mErrors.AddRange(errors);
        }

        /// <summary>The version in force at <paramref name="effective"/> whose valid period contains <paramref name="valid"/>; (MAXDATE, MAXDATE) = the latest data. VException when none.</summary>
        public static EETax GetObjectFromObjectId(string oidEmployee, VDate effective, VDate valid)
        {
            return Store.Data.GetObject(oidEmployee, effective, valid);
        }

        /// <summary>The active record (in force now, latest valid-from) of every employee passing any of the filters, sorted.</summary>
        public static List<EETax> GetActiveTax(List<EETaxFilter> filters, Sortierung sorting)
        {
            return Sort(Store.Data.GetActive(filters), sorting);
        }

        /// <summary>GetActiveTax, handed out in pages of 5 and at most <paramref name="maxHits"/> rows.</summary>
        public static EETaxCallback GetActiveEETaxsCB(List<EETaxFilter> filters, Sortierung sorting, int maxHits)
        {
            return new EETaxCallback(GetActiveTax(filters, sorting), maxHits);
        }

        /// <summary>"Aktuell wirksame Werte": the versions in force now, by valid-from.</summary>
        public static List<EETax> GetActiveEffectiveTaxHistory(string oid)
        {
            return Store.Data.GetActiveEffectiveHistory(new[] { oid });
        }

        /// <summary>"Komplette Historie": every version, superseded ones included, by valid-from then effective-from.</summary>
        public static List<EETax> GetAllTaxHistory(string oid)
        {
            return Store.Data.GetAllHistory(new[] { oid });
        }

        /// <summary>"Wirksam zum Stichtag": the versions in force at <paramref name="at"/> (today when empty).</summary>
        public static List<EETax> GetEffectiveTaxHistory(string oid, VDate at)
        {
            return Store.Data.GetEffectiveHistory(oid, at);
        }

        /// <summary>"V+N": GetActiveEffectiveTaxHistory over the employee and all predecessors and successors, oldest employee first.</summary>
        public static List<EETax> GetLinkedActiveEffectiveTaxHistory(string oid)
        {
            return Store.Data.GetActiveEffectiveHistory(Store.Data.GetLinkedOids(oid));
        }

        /// <summary>">V+N": GetAllTaxHistory over the employee and all predecessors and successors, oldest employee first.</summary>
        public static List<EETax> GetLinkedAllTaxHistory(string oid)
        {
            return Store.Data.GetAllHistory(Store.Data.GetLinkedOids(oid));
        }

        /// <summary>Sorts by the Sortierung's fields: Pnr, Surname, Firstname, ValidFrom, EffectiveFrom.</summary>
        static List<EETax> Sort(List<EETax> rows, Sortierung sorting)
        {
            IOrderedEnumerable<EETax> ordered = null;
            foreach (string field in sorting == null ? new List<string>() : sorting.Fields)
            {
                Func<EETax, IComparable> key = SortKey(field);
                ordered = ordered == null ? rows.OrderBy(key) : ordered.ThenBy(key);
            }
            return ordered == null ? rows : ordered.ToList();
        }

        static Func<EETax, IComparable> SortKey(string field)
        {
            switch (field)
            {
                case "Pnr": return t => t.mRoot.GetPersonnelNumber();
                case "Surname": return t => t.mRoot.GetSurname();
                case "Firstname": return t => t.mRoot.GetFirstname();
                case "ValidFrom": return t => t.mValidFrom.GetDateTime();
                case "EffectiveFrom": return t => t.mEffectiveFrom.GetDateTime();
                default: throw new VException("EETax", "Sortierfeld '" + field + "' unbekannt", 0);
            }
        }

        public override string ToString()
        {
            return mRoot.GetPersonnelNumber() + " gültig " + mValidFrom + "-" + mValidUntil + " wirksam " + mEffectiveFrom + "-" + mEffectiveUntil;
        }
    }
}
