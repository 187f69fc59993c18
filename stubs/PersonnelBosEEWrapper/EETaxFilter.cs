// Stand-in for the tax list filter of the program's PersonnelBosEEWrapper library (not in this
// repository): the criteria of the callback list. A criterion never set means no restriction.
using System;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class EETaxFilter : IDisposable
    {
        string mOidPCompany;
        int? mPnr;
        string mSurname;
        int? mTaxBracket;
        TaxacationEnum? mTaxacation;
        PAYETaxFindingsEnum? mPAYETaxFindings;
        IncomeTaxReturnYYEnum? mIncomeTaxReturnYY;
        bool? mAssociationEE;
        EmployeeExtendedFilter mExtendedFilter;
        readonly VDate mFixedDateOfWithDrawal = new VDate();
        ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.NO_VALUE_SELECTED;

        public void SetOidPCompany(string oidPCompany) { mOidPCompany = oidPCompany; }

        public void SetPnr(int pnr) { mPnr = pnr; }

        /// <summary>Surname prefix, case-insensitive; "" = any.</summary>
        public void SetSurname(string surname) { mSurname = surname; }

        public void SetTaxBracket(int taxBracket) { mTaxBracket = taxBracket; }

        public void SetTaxacation(TaxacationEnum taxacation) { mTaxacation = taxacation; }

        public void SetPAYETaxFindings(PAYETaxFindingsEnum payeTaxFindings) { mPAYETaxFindings = payeTaxFindings; }

        public void SetIncomeTaxReturnYY(IncomeTaxReturnYYEnum incomeTaxReturnYY) { mIncomeTaxReturnYY = incomeTaxReturnYY; }

        public void SetAssociationEE(bool associationEE) { mAssociationEE = associationEE; }

        /// <summary>Copies the values; null or empty = any.</summary>
        public void SetExtendedFilter(EmployeeExtendedFilter filter) { mExtendedFilter = filter == null ? null : new EmployeeExtendedFilter(filter); }

        /// <summary>"Stichtag Austritt", copied; empty = today.</summary>
        public void SetFixedDateOfWithDrawal(VDate date) { mFixedDateOfWithDrawal.Assign(date); }

        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum listDisplay) { mListDisplay = listDisplay; }

        /// <summary>Does the employee with the tax data of its active record pass every criterion?</summary>
        internal bool Matches(EmployeeShort ee, Tax tax)
        {
            if (!string.IsNullOrEmpty(mOidPCompany) && ee.GetOidPCompany() != mOidPCompany) return false;
            if (mPnr.HasValue && ee.GetPersonnelNumber() != mPnr.Value) return false;
            if (!string.IsNullOrWhiteSpace(mSurname) && !ee.GetSurname().StartsWith(mSurname.Trim(), StringComparison.CurrentCultureIgnoreCase)) return false;
            if (mTaxBracket.HasValue && tax.GetTaxBracket() != mTaxBracket.Value) return false;
            if (mTaxacation.HasValue && tax.GetTaxacation() != mTaxacation.Value) return false;
            if (mPAYETaxFindings.HasValue && tax.GetPayeTaxFindings() != mPAYETaxFindings.Value) return false;
            if (mIncomeTaxReturnYY.HasValue && tax.GetIncomeTaxReturnYY() != mIncomeTaxReturnYY.Value) return false;
            if (mAssociationEE.HasValue && tax.GetAssociationEE() != mAssociationEE.Value) return false;
            if (mExtendedFilter != null && !mExtendedFilter.Matches(ee)) return false;
            if (mListDisplay == ListDisplayOfEmployeeEnum.NO_VALUE_SELECTED)
            {
                // Hidden when withdrawn before the key date: the withdrawal day itself is still a working day.
                VDate keyDate = mFixedDateOfWithDrawal.IsEmpty() ? VDate.Today() : mFixedDateOfWithDrawal;
                if (!ee.GetDateOfWithDrawal().IsEmpty() && ee.GetDateOfWithDrawal() < keyDate) return false;
            }
            return true;
        }

        public void Dispose() { mFixedDateOfWithDrawal.Dispose(); }
    }
}
