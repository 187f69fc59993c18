// Stand-in for the search dialogs and the reference dialog of the program's PForms library (not
// in this repository): they search the business store through the wrappers.
using System.Collections;
using System.Linq;
using PersonnelBosEEWrapper;
using PersonnelGlobalWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>Gemeinde by AGS or name, valid today.</summary>
    public class TVCommunitySearchForm : TVSearchForm
    {
        public TVCommunitySearchForm(VDocumentController controller) : base(controller, "Gemeinde suchen", "Gemeinde-AGS oder Name:") { }

        protected override IList Find(string text) { return Community.Search(text, VDate.Today()); }

        /// <summary>The picked community (borrowed); null when none.</summary>
        public Community GetSelected() { return (Community)GetPicked(); }
    }

    /// <summary>Finanzamt by number or name, valid today.</summary>
    public class TVTaxOfficeSearchForm : TVSearchForm
    {
        public TVTaxOfficeSearchForm(VDocumentController controller) : base(controller, "Finanzamt suchen", "Finanzamts-Nr. oder Name:") { }

        protected override IList Find(string text) { return TaxOffice.Search(text, VDate.Today()); }

        /// <summary>The picked tax office (borrowed); null when none.</summary>
        public TaxOffice GetSelected() { return (TaxOffice)GetPicked(); }
    }

    /// <summary>Employee of the controller's current company by personnel number or surname.</summary>
    public class TVEmployeeSearchForm : TVSearchForm
    {
        public TVEmployeeSearchForm(VDocumentController controller) : base(controller, "Mitarbeiter suchen", "Personalnummer oder Name:") { }

        protected override IList Find(string text) { return EmployeeShort.Search(GetCompanyOid(), text); }

        /// <summary>The picked employee (borrowed); null when none.</summary>
        public EmployeeShort GetSelected() { return (EmployeeShort)GetPicked(); }
    }

    /// <summary>
    /// Picks the reference employee whose latest tax data a new record copies: employees of the
    /// controller's current company that have tax data.
    /// </summary>
    public class TReferenceOkCancelDialog : TVSearchForm
    {
        public TReferenceOkCancelDialog(PersonnelGui.VPWfDocumentController controller) : base(controller, "Referenz-Mitarbeiter auswählen", "Personalnummer oder Name:") { }

        protected override IList Find(string text)
        {
            return EmployeeShort.Search(GetCompanyOid(), text)
                .Where(e => EETax.GetActiveEffectiveTaxHistory(e.GetObjectID()).Count > 0)
                .ToList();
        }

        /// <summary>The object id of the picked employee; "" when none.</summary>
        public string GetOidEmployee()
        {
            EmployeeShort picked = (EmployeeShort)GetPicked();
            return picked == null ? "" : picked.GetObjectID();
        }
    }
}
