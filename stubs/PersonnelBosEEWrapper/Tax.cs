// Stand-in for the tax data object of the program's PersonnelBosEEWrapper library (not in this
// repository): the values of one version of an employee's wage-tax record (Lohnsteuer).
// The values are kept by field name (the getter's name without "Get"), which is also how the
// data file names them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml;
using VarCom10;

namespace PersonnelBosEEWrapper
{
    public class Tax : IDisposable
    {
        readonly Dictionary<string, object> mValues = new Dictionary<string, object>();

        public Tax() { }

        public Tax(Tax src) { Assign(src); }

        /// <summary>Copies every value; null empties this. Safe when src is this.</summary>
        public void Assign(Tax src)
        {
            if (ReferenceEquals(src, this)) return;
            mValues.Clear();
            if (src == null) return;
            foreach (KeyValuePair<string, object> v in src.mValues)
                mValues[v.Key] = v.Value is VDate ? new VDate((VDate)v.Value) : v.Value;
        }

        /// <summary>Drops the link to the record it belongs to (the employee), so the copy belongs to no one.</summary>
        public void ClearObjectStruct() { mValues.Remove("OidEmployee"); }

        public void Dispose() { mValues.Clear(); }

        T Get<T>(string field)
        {
            object value;
            return mValues.TryGetValue(field, out value) ? (T)value : default(T);
        }

        string GetString(string field) { return Get<string>(field) ?? ""; }

        VFixed GetFixed(string field) { return Get<VFixed>(field) ?? new VFixed(0); }

        // Dates are handed out borrowed, so an unset date is stored as an empty one on first read.
        VDate GetDate(string field)
        {
            object value;
            if (!mValues.TryGetValue(field, out value)) mValues[field] = value = new VDate();
            return (VDate)value;
        }

        void Set(string field, object value) { mValues[field] = value; }

        void SetString(string field, string value) { mValues[field] = value ?? ""; }

        void SetFixed(string field, VFixed value) { mValues[field] = new VFixed(value); }

        void SetDate(string field, VDate value) { mValues[field] = new VDate(value); }

        /// <summary>
        /// Sets a field from its text in the data file: numbers in invariant culture ("0.5"),
        /// dates "dd.MM.yyyy", booleans "true"/"false", enums by name. FormatException (German
        /// text) when the field is unknown or the text does not fit.
        /// </summary>
        internal void SetFromText(string field, string text)
        {
            MethodInfo getter = typeof(Tax).GetMethod("Get" + field, Type.EmptyTypes);
            MethodInfo setter = getter == null ? null : typeof(Tax).GetMethod("Set" + field, new[] { getter.ReturnType });
            if (setter == null) throw new FormatException("Feld '" + field + "' unbekannt");
            setter.Invoke(this, new[] { Parse(getter.ReturnType, text) });
        }

        static object Parse(Type type, string text)
        {
            try
            {
                if (type == typeof(string)) return text;
                if (type == typeof(int)) return int.Parse(text, CultureInfo.InvariantCulture);
                if (type == typeof(bool)) return XmlConvert.ToBoolean(text);
                if (type == typeof(VFixed)) return new VFixed(decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture));
                if (type == typeof(VDate))
                {
                    VDate date = VDate.Parse(text);
                    if (date.IsEmpty() && text.Trim().Length > 0) throw new FormatException();
                    return date;
                }
                if (type.IsEnum && Enum.IsDefined(type, text)) return Enum.Parse(type, text);
            }
            catch (FormatException) { }
            catch (OverflowException) { }
            throw new FormatException("Wert '" + text + "' ist kein gültiger Wert (" + type.Name + ")");
        }

        // Links (object ids).
        public string GetOidEmployee() { return GetString("OidEmployee"); }
        public void SetOidEmployee(string v) { SetString("OidEmployee", v); }
        public string GetOidCommunity() { return GetString("OidCommunity"); }
        public void SetOidCommunity(string v) { SetString("OidCommunity", v); }
        public string GetOidTaxOffice() { return GetString("OidTaxOffice"); }
        public void SetOidTaxOffice(string v) { SetString("OidTaxOffice", v); }
        public string GetOidtaxofGfBwoutTax() { return GetString("OidtaxofGfBwoutTax"); }
        public void SetOidtaxofGfBwoutTax(string v) { SetString("OidtaxofGfBwoutTax", v); }
        public string GetOidtaxofDBAwoutTax() { return GetString("OidtaxofDBAwoutTax"); }
        public void SetOidtaxofDBAwoutTax(string v) { SetString("OidtaxofDBAwoutTax", v); }
        public string GetOidFederalState() { return GetString("OidFederalState"); }
        public void SetOidFederalState(string v) { SetString("OidFederalState", v); }

        // Lohnsteuerkarte (tax card, before 2012/2013).
        public bool GetTaxCardPresented() { return Get<bool>("TaxCardPresented"); }
        public void SetTaxCardPresented(bool v) { Set("TaxCardPresented", v); }
        public int GetIssueYearTaxCard() { return Get<int>("IssueYearTaxCard"); }
        public void SetIssueYearTaxCard(int v) { Set("IssueYearTaxCard", v); }
        public VDate GetEntryDateTaxCard() { return GetDate("EntryDateTaxCard"); }
        public void SetEntryDateTaxCard(VDate v) { SetDate("EntryDateTaxCard", v); }
        public VDate GetDateDelivered() { return GetDate("DateDelivered"); }
        public void SetDateDelivered(VDate v) { SetDate("DateDelivered", v); }
        public VDate GetDateReturned() { return GetDate("DateReturned"); }
        public void SetDateReturned(VDate v) { SetDate("DateReturned", v); }
        public VDate GetIssueDateTaxCard() { return GetDate("IssueDateTaxCard"); }
        public void SetIssueDateTaxCard(VDate v) { SetDate("IssueDateTaxCard", v); }

        // Besteuerungsmerkmale.
        public string GetTin() { return GetString("Tin"); }
        public void SetTin(string v) { SetString("Tin", v); }
        public string GetTaxNumber() { return GetString("TaxNumber"); }
        public void SetTaxNumber(string v) { SetString("TaxNumber", v); }
        public bool GetSidelineEmployer() { return Get<bool>("SidelineEmployer"); }
        public void SetSidelineEmployer(bool v) { Set("SidelineEmployer", v); }
        /// <summary>Steuerklasse 0 (kA) to 6.</summary>
        public int GetTaxBracket() { return Get<int>("TaxBracket"); }
        public void SetTaxBracket(int v) { Set("TaxBracket", v); }
        /// <summary>Faktor (Faktorverfahren, Steuerklasse IV), below 1.</summary>
        public VFixed GetPercentageSplit() { return GetFixed("PercentageSplit"); }
        public void SetPercentageSplit(VFixed v) { SetFixed("PercentageSplit", v); }
        /// <summary>Kinderfreibeträge, in steps of 0.5.</summary>
        public VFixed GetChildRelief() { return GetFixed("ChildRelief"); }
        public void SetChildRelief(VFixed v) { SetFixed("ChildRelief", v); }
        public VFixed GetFreeAllowanceDaily() { return GetFixed("FreeAllowanceDaily"); }
        public void SetFreeAllowanceDaily(VFixed v) { SetFixed("FreeAllowanceDaily", v); }
        public VFixed GetFreeAllowanceWeekly() { return GetFixed("FreeAllowanceWeekly"); }
        public void SetFreeAllowanceWeekly(VFixed v) { SetFixed("FreeAllowanceWeekly", v); }
        public VFixed GetFreeAllowanceMM() { return GetFixed("FreeAllowanceMM"); }
        public void SetFreeAllowanceMM(VFixed v) { SetFixed("FreeAllowanceMM", v); }
        public VFixed GetFreeAllowanceYY() { return GetFixed("FreeAllowanceYY"); }
        public void SetFreeAllowanceYY(VFixed v) { SetFixed("FreeAllowanceYY", v); }
        public VFixed GetAddAmountDaily() { return GetFixed("AddAmountDaily"); }
        public void SetAddAmountDaily(VFixed v) { SetFixed("AddAmountDaily", v); }
        public VFixed GetAddAmountWeekly() { return GetFixed("AddAmountWeekly"); }
        public void SetAddAmountWeekly(VFixed v) { SetFixed("AddAmountWeekly", v); }
        public VFixed GetAddAmountMM() { return GetFixed("AddAmountMM"); }
        public void SetAddAmountMM(VFixed v) { SetFixed("AddAmountMM", v); }
        public VFixed GetAddAmountYY() { return GetFixed("AddAmountYY"); }
        public void SetAddAmountYY(VFixed v) { SetFixed("AddAmountYY", v); }
        public ChurchTaxEnum GetChurchTaxEmployee() { return Get<ChurchTaxEnum>("ChurchTaxEmployee"); }
        public void SetChurchTaxEmployee(ChurchTaxEnum v) { Set("ChurchTaxEmployee", v); }
        public ChurchTaxEnum GetChurchTaxSpouse() { return Get<ChurchTaxEnum>("ChurchTaxSpouse"); }
        public void SetChurchTaxSpouse(ChurchTaxEnum v) { Set("ChurchTaxSpouse", v); }

        // Steuerabzug.
        public TaxacationEnum GetTaxacation() { return Get<TaxacationEnum>("Taxacation"); }
        public void SetTaxacation(TaxacationEnum v) { Set("Taxacation", v); }
        /// <summary>"besondere Lohnsteuer in Prozent", only for Steuerpflicht Schweiz.</summary>
        public VFixed GetTaxOfSwitzerland() { return GetFixed("TaxOfSwitzerland"); }
        public void SetTaxOfSwitzerland(VFixed v) { SetFixed("TaxOfSwitzerland", v); }
        public PAYETaxFindingsEnum GetPayeTaxFindings() { return Get<PAYETaxFindingsEnum>("PayeTaxFindings"); }
        public void SetPayeTaxFindings(PAYETaxFindingsEnum v) { Set("PayeTaxFindings", v); }
        public bool GetPayeTax() { return Get<bool>("PayeTax"); }
        public void SetPayeTax(bool v) { Set("PayeTax", v); }
        public bool GetChurchTax() { return Get<bool>("ChurchTax"); }
        public void SetChurchTax(bool v) { Set("ChurchTax", v); }
        public bool GetSolidarityCharge() { return Get<bool>("SolidarityCharge"); }
        public void SetSolidarityCharge(bool v) { Set("SolidarityCharge", v); }
        public IncomeTaxReturnYYEnum GetIncomeTaxReturnYY() { return Get<IncomeTaxReturnYYEnum>("IncomeTaxReturnYY"); }
        public void SetIncomeTaxReturnYY(IncomeTaxReturnYYEnum v) { Set("IncomeTaxReturnYY", v); }
        public bool GetChurchTaxDomicile() { return Get<bool>("ChurchTaxDomicile"); }
        public void SetChurchTaxDomicile(bool v) { Set("ChurchTaxDomicile", v); }
        /// <summary>Kammerbeitrag (Arbeitnehmerkammer).</summary>
        public bool GetAssociationEE() { return Get<bool>("AssociationEE"); }
        public void SetAssociationEE(bool v) { Set("AssociationEE", v); }
        public DevRedHHBenfGrpEnum GetDevRedHHBenfGrp() { return Get<DevRedHHBenfGrpEnum>("DevRedHHBenfGrp"); }
        public void SetDevRedHHBenfGrp(DevRedHHBenfGrpEnum v) { Set("DevRedHHBenfGrp", v); }
        public DevRedHHBenfRateEnum GetDevRedHHBenfRate() { return Get<DevRedHHBenfRateEnum>("DevRedHHBenfRate"); }
        public void SetDevRedHHBenfRate(DevRedHHBenfRateEnum v) { Set("DevRedHHBenfRate", v); }
        public EvaluationTargetOfPaymentEnum GetEvaluationTargetOfPayment() { return Get<EvaluationTargetOfPaymentEnum>("EvaluationTargetOfPayment"); }
        public void SetEvaluationTargetOfPayment(EvaluationTargetOfPaymentEnum v) { Set("EvaluationTargetOfPayment", v); }
        public bool GetNoElstam() { return Get<bool>("NoElstam"); }
        public void SetNoElstam(bool v) { Set("NoElstam", v); }
        public bool GetReregister() { return Get<bool>("Reregister"); }
        public void SetReregister(bool v) { Set("Reregister", v); }
        public bool GetCrossBorderFrance() { return Get<bool>("CrossBorderFrance"); }
        public void SetCrossBorderFrance(bool v) { Set("CrossBorderFrance", v); }

        // Geringfügige Beschäftigung ohne Steuer (GfB).
        public bool GetCtfcGfBwoutTax() { return Get<bool>("CtfcGfBwoutTax"); }
        public void SetCtfcGfBwoutTax(bool v) { Set("CtfcGfBwoutTax", v); }
        public int GetCtfcYYGfBwoutTax() { return Get<int>("CtfcYYGfBwoutTax"); }
        public void SetCtfcYYGfBwoutTax(int v) { Set("CtfcYYGfBwoutTax", v); }
        public VDate GetRegistrGfBwoutTax() { return GetDate("RegistrGfBwoutTax"); }
        public void SetRegistrGfBwoutTax(VDate v) { SetDate("RegistrGfBwoutTax", v); }
        public VDate GetDateCtfcGfBwoutTax() { return GetDate("DateCtfcGfBwoutTax"); }
        public void SetDateCtfcGfBwoutTax(VDate v) { SetDate("DateCtfcGfBwoutTax", v); }

        // Freistellung nach Doppelbesteuerungsabkommen (DBA).
        public bool GetCtfcDBAwoutTax() { return Get<bool>("CtfcDBAwoutTax"); }
        public void SetCtfcDBAwoutTax(bool v) { Set("CtfcDBAwoutTax", v); }
        public VDate GetRegistrDBAwoutTax() { return GetDate("RegistrDBAwoutTax"); }
        public void SetRegistrDBAwoutTax(VDate v) { SetDate("RegistrDBAwoutTax", v); }
        public VDate GetFromDBAwoutTax() { return GetDate("FromDBAwoutTax"); }
        public void SetFromDBAwoutTax(VDate v) { SetDate("FromDBAwoutTax", v); }
        public VDate GetUntilDBAwoutTax() { return GetDate("UntilDBAwoutTax"); }
        public void SetUntilDBAwoutTax(VDate v) { SetDate("UntilDBAwoutTax", v); }
        public VDate GetDateCtfcDBAwoutTax() { return GetDate("DateCtfcDBAwoutTax"); }
        public void SetDateCtfcDBAwoutTax(VDate v) { SetDate("DateCtfcDBAwoutTax", v); }

        // Versorgungsbezüge und Lohnsteuerbescheinigung.
        public bool GetPensionFreeDues() { return Get<bool>("PensionFreeDues"); }
        public void SetPensionFreeDues(bool v) { Set("PensionFreeDues", v); }
        public VFixed GetPension() { return GetFixed("Pension"); }
        public void SetPension(VFixed v) { SetFixed("Pension", v); }
        public VDate GetStartDateOfPension() { return GetDate("StartDateOfPension"); }
        public void SetStartDateOfPension(VDate v) { SetDate("StartDateOfPension", v); }
        public VFixed GetBonusOfPension() { return GetFixed("BonusOfPension"); }
        public void SetBonusOfPension(VFixed v) { SetFixed("BonusOfPension", v); }
        public bool GetWageTaxCertificate() { return Get<bool>("WageTaxCertificate"); }
        public void SetWageTaxCertificate(bool v) { Set("WageTaxCertificate", v); }
        public bool GetRedOfChurchTax() { return Get<bool>("RedOfChurchTax"); }
        public void SetRedOfChurchTax(bool v) { Set("RedOfChurchTax", v); }
        public VFixed GetMonthlyEarnings() { return GetFixed("MonthlyEarnings"); }
        public void SetMonthlyEarnings(VFixed v) { SetFixed("MonthlyEarnings", v); }
        public bool GetChurchTaxDeduction() { return Get<bool>("ChurchTaxDeduction"); }
        public void SetChurchTaxDeduction(bool v) { Set("ChurchTaxDeduction", v); }
        public bool GetComputationOfUnderpaymentIncomeTax() { return Get<bool>("ComputationOfUnderpaymentIncomeTax"); }
        public void SetComputationOfUnderpaymentIncomeTax(bool v) { Set("ComputationOfUnderpaymentIncomeTax", v); }
        public bool GetComputationOfUnderpaymentChurchTax() { return Get<bool>("ComputationOfUnderpaymentChurchTax"); }
        public void SetComputationOfUnderpaymentChurchTax(bool v) { Set("ComputationOfUnderpaymentChurchTax", v); }
        public bool GetComputationOfUnderpaymentSolidarityCharge() { return Get<bool>("ComputationOfUnderpaymentSolidarityCharge"); }
        public void SetComputationOfUnderpaymentSolidarityCharge(bool v) { Set("ComputationOfUnderpaymentSolidarityCharge", v); }
    }
}
