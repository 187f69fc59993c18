// Stand-in for the short employee object of the program's PersonnelBosEEWrapper library (not
// in this repository): personnel number, name, entry and withdrawal, journalized-until, company,
// predecessor link and attributes of an employee in the data file.
using System;
using System.Collections.Generic;
using System.Linq;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class EmployeeShort : IDisposable
    {
        string mOid = "";
        int mPersonnelNumber;
        string mSurname = "";
        string mFirstname = "";
        string mOidPCompany = "";
        readonly VDate mDateOfEntry = new VDate();
        readonly VDate mDateOfWithDrawal = new VDate();
        readonly VDate mJournalizedUntil = new VDate();
        internal string mOidPredecessor = "";
        internal string mEtinNumber = "";
        readonly Dictionary<string, string> mAttributes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public EmployeeShort() { }

        public EmployeeShort(EmployeeShort src) { Assign(src); }

        internal EmployeeShort(string oid, int personnelNumber, string surname, string firstname, string oidPCompany,
            VDate dateOfEntry, VDate dateOfWithDrawal, VDate journalizedUntil)
        {
            mOid = oid;
            mPersonnelNumber = personnelNumber;
            mSurname = surname ?? "";
            mFirstname = firstname ?? "";
            mOidPCompany = oidPCompany ?? "";
            mDateOfEntry.Assign(dateOfEntry);
            mDateOfWithDrawal.Assign(dateOfWithDrawal);
            mJournalizedUntil.Assign(journalizedUntil);
        }

        /// <summary>Copies every value; null gives an empty employee. Safe when src is this.</summary>
        public void Assign(EmployeeShort src)
        {
            if (ReferenceEquals(src, this)) return;
            if (src == null) src = new EmployeeShort();
            mOid = src.mOid;
            mPersonnelNumber = src.mPersonnelNumber;
            mSurname = src.mSurname;
            mFirstname = src.mFirstname;
            mOidPCompany = src.mOidPCompany;
            mDateOfEntry.Assign(src.mDateOfEntry);
            mDateOfWithDrawal.Assign(src.mDateOfWithDrawal);
            mJournalizedUntil.Assign(src.mJournalizedUntil);
            mOidPredecessor = src.mOidPredecessor;
            mEtinNumber = src.mEtinNumber;
            mAttributes.Clear();
            foreach (KeyValuePair<string, string> a in src.mAttributes) mAttributes[a.Key] = a.Value;
        }

        public string GetObjectID() { return mOid; }

        /// <summary>Same as GetObjectID (the program spells it both ways).</summary>
        public string GetObjectid() { return mOid; }

        public int GetPersonnelNumber() { return mPersonnelNumber; }

        public string GetSurname() { return mSurname; }

        public string GetFirstname() { return mFirstname; }

        /// <summary>Borrowed; empty when unknown.</summary>
        public VDate GetDateOfEntry() { return mDateOfEntry; }

        /// <summary>Borrowed; empty when the employee has not withdrawn.</summary>
        public VDate GetDateOfWithDrawal() { return mDateOfWithDrawal; }

        /// <summary>Borrowed; the last day payroll has been settled for, empty when never.</summary>
        public VDate GetJournalizedUntil() { return mJournalizedUntil; }

        public string GetOidPCompany() { return mOidPCompany; }

        public void SetOidPCompany(string oidPCompany) { mOidPCompany = oidPCompany ?? ""; }

        /// <summary>An attribute such as "Abteilung", "Kostenstelle" or "Standort"; "" when not set.</summary>
        public string GetAttribute(string name)
        {
            string value;
            return name != null && mAttributes.TryGetValue(name, out value) ? value : "";
        }

        internal void SetAttribute(string name, string value) { mAttributes[name] = value ?? ""; }

        /// <summary>Holds only values: nothing to release.</summary>
        public void Dispose() { }

        /// <summary>The employee with this personnel number; VException when there is none.</summary>
        public static EmployeeShort GetByPersonnelNumber(int pnr)
        {
            EmployeeShort found = Store.Data.Employees.FirstOrDefault(e => e.mPersonnelNumber == pnr);
            if (found == null)
                throw new VException("EmployeeShort", "Personalnummer " + pnr + " nicht vorhanden", 0);
            return new EmployeeShort(found);
        }

        /// <summary>
        /// Employees of the company (null or "" = all companies) whose personnel number equals the
        /// text or whose surname starts with it (case-insensitive), ordered by personnel number.
        /// </summary>
        public static List<EmployeeShort> Search(string oidCompany, string text)
        {
            text = (text ?? "").Trim();
            return Store.Data.Employees
                .Where(e => (string.IsNullOrEmpty(oidCompany) || e.mOidPCompany == oidCompany)
                    && (e.mPersonnelNumber.ToString() == text || e.mSurname.StartsWith(text, StringComparison.CurrentCultureIgnoreCase)))
                .OrderBy(e => e.mPersonnelNumber)
                .Select(e => new EmployeeShort(e))
                .ToList();
        }

        public override string ToString() { return mPersonnelNumber + "  " + mSurname + ", " + mFirstname; }
    }
}
