// Stand-in for the enums of the program's PersonnelBosEEWrapper library (not in this
// repository). Values run 0..n-1 in the order of their captions in PersonnelStringLists;
// value 0 is "kA" (keine Angabe) or "none".
namespace PersonnelBosEEWrapper
{
    /// <summary>Konfession for church tax (employee and spouse).</summary>
    public enum ChurchTaxEnum { kA, Evangelisch, RoemischKatholisch, Altkatholisch, Freireligioes, Keine }

    /// <summary>Steuerpflicht.</summary>
    public enum TaxacationEnum { kA, Unbeschraenkt, Beschraenkt, BORDER_COMMUTER, Grenzpendler = BORDER_COMMUTER, Schweiz }

    /// <summary>Lohnsteuertabelle.</summary>
    public enum PAYETaxFindingsEnum { kA, Allgemein, Besonders }

    /// <summary>Lohnsteuer-Jahresausgleich (LStJA).</summary>
    public enum IncomeTaxReturnYYEnum { none, Arbeitgeber, Permanent }

    /// <summary>Entlastungsbetrag Haushalt: Gruppe.</summary>
    public enum DevRedHHBenfGrpEnum { kA, Gruppe1, Gruppe2, Gruppe3 }

    /// <summary>Entlastungsbetrag Haushalt: Satz.</summary>
    public enum DevRedHHBenfRateEnum { kA, Regelsatz, Ermaessigt }

    /// <summary>Auswertungsziel der Zahlung.</summary>
    public enum EvaluationTargetOfPaymentEnum { kA, Lohnsteuerbescheinigung, Sonderauswertung }

    /// <summary>"Status" filter of the list: NO_VALUE_SELECTED hides employees withdrawn by the Stichtag Austritt, NOT restricts nothing.</summary>
    public enum ListDisplayOfEmployeeEnum { NO_VALUE_SELECTED = 0, NOT }
}
