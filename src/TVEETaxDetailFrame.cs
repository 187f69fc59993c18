//------------------------------------------------------------------------
// Module: VEETax
// File: TVEETaxDetailFrame.cs
//------------------------------------------------------------------------
using System;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;

namespace VEETax
{
    /// <summary>
    /// Detail frame for one wage-tax record: the employee and the valid-from date in the top panel,
    /// the fields on four tabs and the record's errors on a fifth. The frame only forwards user
    /// actions to the state set through SetState; loading, saving and enabling the fields is the
    /// state's work.
    /// </summary>
    public class TVEETaxDetailFrame : VarCom10.ImageListUserControl
    {
        /// <summary>
        /// Docked to the top at 65 pixels high, with a minimum width of 695. InitializeComponent
        /// wires two of its events to the state: Leave goes to PTopPanel1Leave and VDateExit goes
        /// to PTopPanel1VDateExit.
        /// </summary>
        public PComponents.TPTopPanel PTopPanel1;
        /// <summary>
        /// Fills the area below the top panel and holds the five tab pages. It opens on the first
        /// page, index 0, which is the tax card page.
        /// </summary>
        public VarCom10.TVPageControl PageControl1;
        public System.Windows.Forms.TabPage LstkarteTabSheet;
        public System.Windows.Forms.TabPage TaxDeductionTabSheet;
        public System.Windows.Forms.TabPage ExemptionTabSheet;
        public System.Windows.Forms.TabPage PensionTabSheet;
        /// <summary>
        /// Holds only ErrorGrid, which is docked to fill the whole page.
        /// </summary>
        public System.Windows.Forms.TabPage ErrorTntTabSheet;
        /// <summary>
        /// The CheckedChanged event of every check box goes to FieldChanged. Four of them also send
        /// Click to the state: TaxCardPresented, SidelineEmployer, CtfcDBAwoutTax and
        /// PensionFreeDues.
        /// </summary>
        public VarCom10.TVCheckBox TaxCardPresentedVCheckBox;
        public VarCom10.TVCheckBox NoElstamVCheckBox;
        public VarCom10.TVCheckBox ReregisterVCheckBox;
        public VarCom10.TVCheckBox SidelineEmployerVCheckBox;
        public VarCom10.TVCheckBox PayeTaxCheckBox;
        public VarCom10.TVCheckBox ChurchTaxCheckBox;
        public VarCom10.TVCheckBox SolidarityChargeCheckBox;
        public VarCom10.TVCheckBox ChurchTaxDomicileVCheckBox;
        public VarCom10.TVCheckBox AssociationEECheckBox;
        public VarCom10.TVCheckBox ChurchTaxDeductionVCheckBox;
        public VarCom10.TVCheckBox ComputationOfUnderpaymentIncomeTaxVCheckBox;
        public VarCom10.TVCheckBox ComputationOfUnderpaymentChurchTaxVCheckBox;
        public VarCom10.TVCheckBox ComputationOfUnderpaymentSolidarityChargeVCheckBox;
        public VarCom10.TVCheckBox WageTaxCertificateVCheckBox;
        public VarCom10.TVCheckBox RedOfChurchTaxVCheckBox;
        public VarCom10.TVCheckBox CrossBorderFranceVCheckBox;
        public VarCom10.TVCheckBox CtfcGfBwoutTaxVCheckBox;
        public VarCom10.TVCheckBox CtfcDBAwoutTaxVCheckBox;
        public VarCom10.TVCheckBox PensionFreeDuesVCheckBox;
        /// <summary>
        /// A date field only reports TextChanged to FieldChanged. None of them has a handler of its
        /// own.
        /// </summary>
        public VarCom10.TVDateField IssueDateTaxCardVDateField;
        public VarCom10.TVDateField EntryDateTaxCardVDateField;
        public VarCom10.TVDateField DateDeliveredVDateField;
        public VarCom10.TVDateField DateReturnedVDateField;
        public VarCom10.TVDateField RegistrGfBwoutTaxVDateField;
        public VarCom10.TVDateField DateCtfcGfBwoutTaxVDateField;
        public VarCom10.TVDateField RegistrDBAwoutTaxVDateField;
        public VarCom10.TVDateField FromDBAwoutTaxVDateField;
        public VarCom10.TVDateField UntilDBAwoutTaxVDateField;
        public VarCom10.TVDateField DateCtfcDBAwoutTaxVDateField;
        public VarCom10.TVDateField StartDateOfPensionVDateField;
        /// <summary>
        /// The year fields and the bracket field are integer-only with 0 decimal places. The amount
        /// fields allow 2 decimals, and all of these fields have ShowZero set to false.
        /// </summary>
        public VarCom10.TVNumberField IssueYearTaxCardVNumberField;
        /// <summary>
        /// Holds the same bracket as TaxBracketComboBox. TaxBracketVNumberFieldLeave and
        /// TaxBracketComboBoxSelectedIndexChanged keep the two in step.
        /// </summary>
        public VarCom10.TVNumberField TaxBracketVNumberField;
        /// <summary>
        /// Takes three decimal places. Leaving this field sends a refresh to the state through
        /// PercentageSplitVNumberFieldLeave.
        /// </summary>
        public VarCom10.TVNumberField PercentageSplitVNumberField;
        public VarCom10.TVNumberField ChildReliefVNumberField;
        public VarCom10.TVNumberField FreeAllowanceYYVNumberField;
        public VarCom10.TVNumberField FreeAllowanceMMVNumberField;
        public VarCom10.TVNumberField FreeAllowanceWeeklyVNumberField;
        public VarCom10.TVNumberField FreeAllowanceDailyVNumberField;
        public VarCom10.TVNumberField AddAmountYYVNumberField;
        public VarCom10.TVNumberField AddAmountMMVNumberField;
        public VarCom10.TVNumberField AddAmountWeeklyVNumberField;
        public VarCom10.TVNumberField AddAmountDailyVNumberField;
        public VarCom10.TVNumberField TaxOfSwitzerlandVNumberField;
        public VarCom10.TVNumberField MonthlyEarningsVNumberField;
        public VarCom10.TVNumberField CtfcYYGfBWoutTaxVNumberField;
        public VarCom10.TVNumberField PensionVNumberField;
        public VarCom10.TVNumberField BonusOfPensionVNumberField;
        /// <summary>
        /// Four key edits come paired with an edit panel: community, tax office, GfB tax office and
        /// DBA tax office. Leaving a key edit starts a lookup with the dialog flag false, and the
        /// panel's button starts it with the flag true. TinVEdit and TaxNumberVEdit only report
        /// changes.
        /// </summary>
        public VarCom10.TVEdit CommunityGeneralKeyVEdit;
        public VarCom10.TVEdit TaxOfficeKeyVEdit;
        public VarCom10.TVEdit TinVEdit;
        /// <summary>
        /// Read-only, not a tab stop, and has no TextChanged handler, so what the state writes here
        /// never marks the record as changed.
        /// </summary>
        public VarCom10.TVEdit EtinVEdit;
        public VarCom10.TVEdit TaxOfGfBWoutTaxKeyVEdit;
        public VarCom10.TVEdit TaxNumberVEdit;
        public VarCom10.TVEdit TaxOfDBAWoutTaxKeyVEdit;
        /// <summary>
        /// Only ButtonClick is wired on these panels. Text shown in a panel never reaches
        /// FieldChanged.
        /// </summary>
        public VarCom10.TVEditPanel CommunityVEditPanel;
        public VarCom10.TVEditPanel TaxOfficeVEditPanel;
        public VarCom10.TVEditPanel TaxOfGfBWoutTaxVEditPanel;
        public VarCom10.TVEditPanel TaxOfDBAWoutTaxVEditPanel;
        /// <summary>
        /// Every combo box is a DropDownList, so only listed entries can be picked. TaxBracket and
        /// Taxacation subscribe their own handler before FieldChanged, so that handler runs first.
        /// </summary>
        public VarCom10.TVComboBox TaxBracketComboBox;
        public VarCom10.TVComboBox ChurchTaxComboBox;
        public VarCom10.TVComboBox ChurchTaxSpouseComboBox;
        public VarCom10.TVComboBox TaxacationComboBox;
        public VarCom10.TVComboBox PayeTaxFindingsComboBox;
        public VarCom10.TVComboBox IncomeTaxReturnYYComboBox;
        public VarCom10.TVComboBox FederalStateVComboBox;
        public VarCom10.TVComboBox DevRedHHBenfGrpComboBox;
        public VarCom10.TVComboBox DevRedHHBenfRateComboBox;
        public VarCom10.TVComboBox EvaluationTargetOfPaymentVComboBox;
        /// <summary>
        /// Labels have no event handlers. Only their text and position are set in
        /// InitializeComponent.
        /// </summary>
        public VarCom10.TVLabel LohnsteuerkarteVLabel;
        public VarCom10.TVLabel TaxCardPresentedVLabel;
        public VarCom10.TVLabel IssueYearTaxCardLabel;
        public VarCom10.TVLabel IssueDateTaxCardLabel;
        public VarCom10.TVLabel EntryDateTaxCardLabel;
        public VarCom10.TVLabel DateDeliveredLabel;
        public VarCom10.TVLabel DateReturnedLabel;
        public VarCom10.TVLabel CommunityVLabel;
        public VarCom10.TVLabel TaxOfficeVLabel;
        public VarCom10.TVLabel TinVLabel;
        public VarCom10.TVLabel EtinVLabel;
        public VarCom10.TVLabel NoElstamVLabel;
        public VarCom10.TVLabel ReregisterVLabel;
        public VarCom10.TVLabel SidelineEmployerVLabel;
        public VarCom10.TVLabel TaxBracketVLabel;
        public VarCom10.TVLabel PercentageSplitVLabel;
        public VarCom10.TVLabel ChildReliefVLabel;
        public VarCom10.TVLabel ChurchTaxEmployeeVLabel;
        public VarCom10.TVLabel ChurchTaxSpouseVLabel;
        public VarCom10.TVLabel FreeAllowanceYYVLabel;
        public VarCom10.TVLabel FreeAllowanceMMVLabel;
        public VarCom10.TVLabel FreeAllowanceWeeklyVLabel;
        public VarCom10.TVLabel FreeAllowanceDailyVLabel;
        public VarCom10.TVLabel AddAmountYYVLabel;
        public VarCom10.TVLabel AddAmountMMVLabel;
        public VarCom10.TVLabel AddAmountWeeklyVLabel;
        public VarCom10.TVLabel AddAmountDailyVLabel;
        public VarCom10.TVLabel TaxacationVLabel;
        public VarCom10.TVLabel TaxOfSwitzerlandVLabel;
        public VarCom10.TVLabel PayeTaxFindingsVLabel;
        public VarCom10.TVLabel IncomeTaxReturnYYVLabel;
        public VarCom10.TVLabel PayeTaxVLabel;
        public VarCom10.TVLabel ChurchTaxVLabel;
        public VarCom10.TVLabel SolidarityChargeVLabel;
        public VarCom10.TVLabel ChurchTaxDomicileVLabel;
        public VarCom10.TVLabel AssociationEEVLabel;
        public VarCom10.TVLabel FederalStateVLabel;
        public VarCom10.TVLabel DevRedHHBenfGrpVLabel;
        public VarCom10.TVLabel DevRedHHBenfRateVLabel;
        public VarCom10.TVLabel EvaluationTargetOfPaymentVLabel;
        public VarCom10.TVLabel MonthlyEarningsVLabel;
        public VarCom10.TVLabel ChurchTaxDeductionVLabel;
        public VarCom10.TVLabel ComputationOfUnderpaymentIncomeTaxVLabel;
        public VarCom10.TVLabel ComputationOfUnderpaymentChurchTaxVLabel;
        public VarCom10.TVLabel ComputationOfUnderpaymentSolidarityChargeVLabel;
        public VarCom10.TVLabel WageTaxCertificateVLabel;
        public VarCom10.TVLabel RedOfChurchTaxVLabel;
        public VarCom10.TVLabel CrossBorderFranceVLabel;
        public VarCom10.TVLabel GfBwoutTaxVLabel;
        public VarCom10.TVLabel CtfcGfBwoutTaxVLabel;
        public VarCom10.TVLabel CtfcYYGfBWoutTaxVLabel;
        public VarCom10.TVLabel RegistrGfBwoutTaxVLabel;
        public VarCom10.TVLabel DateCtfcGfBwoutTaxVLabel;
        public VarCom10.TVLabel TaxOfGfBWoutTaxVLabel;
        public VarCom10.TVLabel TaxNumberVLabel;
        public VarCom10.TVLabel DBAwoutTaxVLabel;
        public VarCom10.TVLabel CtfcDBAwoutTaxVLabel;
        public VarCom10.TVLabel RegistrDBAwoutTaxVLabel;
        public VarCom10.TVLabel FromDBAwoutTaxVLabel;
        public VarCom10.TVLabel UntilDBAwoutTaxVLabel;
        public VarCom10.TVLabel DateCtfcDBAwoutTaxVLabel;
        public VarCom10.TVLabel TaxOfDBAWoutTaxVLabel;
        public VarCom10.TVLabel PensionFreeDuesVLabel;
        public VarCom10.TVLabel PensionVLabel;
        public VarCom10.TVLabel StartDateOfPensionVLabel;
        public VarCom10.TVLabel BonusOfPensionVLabel;
        /// <summary>
        /// Has three columns: Feld, Wert and Meldung, at widths 160, 160 and 440, which is 760 of
        /// its 804 pixels. It starts with RowsCount 0, and nothing in this class adds rows.
        /// </summary>
        public VarCom10.VStateGrid ErrorGrid;
        /// <summary>
        /// Private, so other code reaches these columns only through ErrorGrid.Columns.
        /// </summary>
        private VarCom10.VDataGridEditColumn ErrorGrid_column_0;
        private VarCom10.VDataGridEditColumn ErrorGrid_column_1;
        private VarCom10.VDataGridEditColumn ErrorGrid_column_2;

        /// <summary>
        /// Stays null until SetState is called, and again after the state releases the frame.
        /// Every handler checks for null, so user actions do nothing without a state.
        /// </summary>
        private EETaxDetailState mState;

        /// <summary>
        /// Created at the start of InitializeComponent and released in Dispose(true) when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region ' basic procedures and functions '

        /// <summary>
        /// If InitializeComponent throws partway, the flag stays false and the finally block
        /// releases the controls already created.
        /// </summary>
        public TVEETaxDetailFrame()
        {
            // Becomes true only once InitializeComponent has returned without throwing.
            bool create_successful = false;
            try
            {
                // Wires every handler while mState is still null. Any event raised during setup
                // therefore does nothing until SetState is called.
                InitializeComponent();
                create_successful = true;
            }
            finally
            {
                // Calls the base class directly. The components release in this class's Dispose
                // override does not run on this path.
                if (!create_successful)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Replaces any earlier state with no cleanup; called with null when the state is disposed.
        /// </summary>
        public void SetState(EETaxDetailState state)
        {
            // There is no null check, so passing null silences every handler in this class.
            this.mState = state;
        }

        #endregion ' basic procedures and functions '

        #region ' destroy '

        /// <summary>
        /// With disposing true the components container is released first and base.Dispose still
        /// runs if that throws; on the finalizer path only the base class is called.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True when reached through Dispose(), so managed fields may still be touched here.
            if (disposing)
            {
                try
                {
                    // Cleared before any control is released. A Leave or change event raised
                    // during teardown then finds no state and calls nothing.
                    this.mState = null;
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                finally
                {
                    // Releases the child controls. It runs even if components.Dispose throws.
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path no managed field is touched here.
                base.Dispose(false);
            }
        }

        #endregion ' destroy '

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewColumn[] ErrorGrid_columns = null;
            this.components = new System.ComponentModel.Container();
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.LstkarteTabSheet = new System.Windows.Forms.TabPage();
            this.TaxDeductionTabSheet = new System.Windows.Forms.TabPage();
            this.ExemptionTabSheet = new System.Windows.Forms.TabPage();
            this.PensionTabSheet = new System.Windows.Forms.TabPage();
            this.ErrorTntTabSheet = new System.Windows.Forms.TabPage();
            this.LohnsteuerkarteVLabel = new VarCom10.TVLabel();
            this.TaxCardPresentedVLabel = new VarCom10.TVLabel();
            this.TaxCardPresentedVCheckBox = new VarCom10.TVCheckBox();
            this.IssueYearTaxCardLabel = new VarCom10.TVLabel();
            this.IssueYearTaxCardVNumberField = new VarCom10.TVNumberField();
            this.IssueDateTaxCardLabel = new VarCom10.TVLabel();
            this.IssueDateTaxCardVDateField = new VarCom10.TVDateField();
            this.EntryDateTaxCardLabel = new VarCom10.TVLabel();
            this.EntryDateTaxCardVDateField = new VarCom10.TVDateField();
            this.DateDeliveredLabel = new VarCom10.TVLabel();
            this.DateDeliveredVDateField = new VarCom10.TVDateField();
            this.DateReturnedLabel = new VarCom10.TVLabel();
            this.DateReturnedVDateField = new VarCom10.TVDateField();
            this.CommunityVLabel = new VarCom10.TVLabel();
            this.CommunityGeneralKeyVEdit = new VarCom10.TVEdit();
            this.CommunityVEditPanel = new VarCom10.TVEditPanel();
            this.TaxOfficeVLabel = new VarCom10.TVLabel();
            this.TaxOfficeKeyVEdit = new VarCom10.TVEdit();
            this.TaxOfficeVEditPanel = new VarCom10.TVEditPanel();
            this.TinVLabel = new VarCom10.TVLabel();
            this.TinVEdit = new VarCom10.TVEdit();
            this.EtinVLabel = new VarCom10.TVLabel();
            this.EtinVEdit = new VarCom10.TVEdit();
            this.NoElstamVLabel = new VarCom10.TVLabel();
            this.NoElstamVCheckBox = new VarCom10.TVCheckBox();
            this.ReregisterVLabel = new VarCom10.TVLabel();
            this.ReregisterVCheckBox = new VarCom10.TVCheckBox();
            this.SidelineEmployerVLabel = new VarCom10.TVLabel();
            this.SidelineEmployerVCheckBox = new VarCom10.TVCheckBox();
            this.TaxBracketVLabel = new VarCom10.TVLabel();
            this.TaxBracketVNumberField = new VarCom10.TVNumberField();
            this.TaxBracketComboBox = new VarCom10.TVComboBox();
            this.PercentageSplitVLabel = new VarCom10.TVLabel();
            this.PercentageSplitVNumberField = new VarCom10.TVNumberField();
            this.ChildReliefVLabel = new VarCom10.TVLabel();
            this.ChildReliefVNumberField = new VarCom10.TVNumberField();
            this.ChurchTaxEmployeeVLabel = new VarCom10.TVLabel();
            this.ChurchTaxComboBox = new VarCom10.TVComboBox();
            this.ChurchTaxSpouseVLabel = new VarCom10.TVLabel();
            this.ChurchTaxSpouseComboBox = new VarCom10.TVComboBox();
            this.FreeAllowanceYYVLabel = new VarCom10.TVLabel();
            this.FreeAllowanceYYVNumberField = new VarCom10.TVNumberField();
            this.FreeAllowanceMMVLabel = new VarCom10.TVLabel();
            this.FreeAllowanceMMVNumberField = new VarCom10.TVNumberField();
            this.FreeAllowanceWeeklyVLabel = new VarCom10.TVLabel();
            this.FreeAllowanceWeeklyVNumberField = new VarCom10.TVNumberField();
            this.FreeAllowanceDailyVLabel = new VarCom10.TVLabel();
            this.FreeAllowanceDailyVNumberField = new VarCom10.TVNumberField();
            this.AddAmountYYVLabel = new VarCom10.TVLabel();
            this.AddAmountYYVNumberField = new VarCom10.TVNumberField();
            this.AddAmountMMVLabel = new VarCom10.TVLabel();
            this.AddAmountMMVNumberField = new VarCom10.TVNumberField();
            this.AddAmountWeeklyVLabel = new VarCom10.TVLabel();
            this.AddAmountWeeklyVNumberField = new VarCom10.TVNumberField();
            this.AddAmountDailyVLabel = new VarCom10.TVLabel();
            this.AddAmountDailyVNumberField = new VarCom10.TVNumberField();
            this.TaxacationVLabel = new VarCom10.TVLabel();
            this.TaxacationComboBox = new VarCom10.TVComboBox();
            this.TaxOfSwitzerlandVLabel = new VarCom10.TVLabel();
            this.TaxOfSwitzerlandVNumberField = new VarCom10.TVNumberField();
            this.PayeTaxFindingsVLabel = new VarCom10.TVLabel();
            this.PayeTaxFindingsComboBox = new VarCom10.TVComboBox();
            this.IncomeTaxReturnYYVLabel = new VarCom10.TVLabel();
            this.IncomeTaxReturnYYComboBox = new VarCom10.TVComboBox();
            this.PayeTaxVLabel = new VarCom10.TVLabel();
            this.PayeTaxCheckBox = new VarCom10.TVCheckBox();
            this.ChurchTaxVLabel = new VarCom10.TVLabel();
            this.ChurchTaxCheckBox = new VarCom10.TVCheckBox();
            this.SolidarityChargeVLabel = new VarCom10.TVLabel();
            this.SolidarityChargeCheckBox = new VarCom10.TVCheckBox();
            this.ChurchTaxDomicileVLabel = new VarCom10.TVLabel();
            this.ChurchTaxDomicileVCheckBox = new VarCom10.TVCheckBox();
            this.AssociationEEVLabel = new VarCom10.TVLabel();
            this.AssociationEECheckBox = new VarCom10.TVCheckBox();
            this.FederalStateVLabel = new VarCom10.TVLabel();
            this.FederalStateVComboBox = new VarCom10.TVComboBox();
            this.DevRedHHBenfGrpVLabel = new VarCom10.TVLabel();
            this.DevRedHHBenfGrpComboBox = new VarCom10.TVComboBox();
            this.DevRedHHBenfRateVLabel = new VarCom10.TVLabel();
            this.DevRedHHBenfRateComboBox = new VarCom10.TVComboBox();
            this.EvaluationTargetOfPaymentVLabel = new VarCom10.TVLabel();
            this.EvaluationTargetOfPaymentVComboBox = new VarCom10.TVComboBox();
            this.MonthlyEarningsVLabel = new VarCom10.TVLabel();
            this.MonthlyEarningsVNumberField = new VarCom10.TVNumberField();
            this.ChurchTaxDeductionVLabel = new VarCom10.TVLabel();
            this.ChurchTaxDeductionVCheckBox = new VarCom10.TVCheckBox();
            this.ComputationOfUnderpaymentIncomeTaxVLabel = new VarCom10.TVLabel();
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox = new VarCom10.TVCheckBox();
            this.ComputationOfUnderpaymentChurchTaxVLabel = new VarCom10.TVLabel();
            this.ComputationOfUnderpaymentChurchTaxVCheckBox = new VarCom10.TVCheckBox();
            this.ComputationOfUnderpaymentSolidarityChargeVLabel = new VarCom10.TVLabel();
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox = new VarCom10.TVCheckBox();
            this.WageTaxCertificateVLabel = new VarCom10.TVLabel();
            this.WageTaxCertificateVCheckBox = new VarCom10.TVCheckBox();
            this.RedOfChurchTaxVLabel = new VarCom10.TVLabel();
            this.RedOfChurchTaxVCheckBox = new VarCom10.TVCheckBox();
            this.CrossBorderFranceVLabel = new VarCom10.TVLabel();
            this.CrossBorderFranceVCheckBox = new VarCom10.TVCheckBox();
            this.GfBwoutTaxVLabel = new VarCom10.TVLabel();
            this.CtfcGfBwoutTaxVLabel = new VarCom10.TVLabel();
            this.CtfcGfBwoutTaxVCheckBox = new VarCom10.TVCheckBox();
            this.CtfcYYGfBWoutTaxVLabel = new VarCom10.TVLabel();
            this.CtfcYYGfBWoutTaxVNumberField = new VarCom10.TVNumberField();
            this.RegistrGfBwoutTaxVLabel = new VarCom10.TVLabel();
            this.RegistrGfBwoutTaxVDateField = new VarCom10.TVDateField();
            this.DateCtfcGfBwoutTaxVLabel = new VarCom10.TVLabel();
            this.DateCtfcGfBwoutTaxVDateField = new VarCom10.TVDateField();
            this.TaxOfGfBWoutTaxVLabel = new VarCom10.TVLabel();
            this.TaxOfGfBWoutTaxKeyVEdit = new VarCom10.TVEdit();
            this.TaxOfGfBWoutTaxVEditPanel = new VarCom10.TVEditPanel();
            this.TaxNumberVLabel = new VarCom10.TVLabel();
            this.TaxNumberVEdit = new VarCom10.TVEdit();
            this.DBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.CtfcDBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.CtfcDBAwoutTaxVCheckBox = new VarCom10.TVCheckBox();
            this.RegistrDBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.RegistrDBAwoutTaxVDateField = new VarCom10.TVDateField();
            this.FromDBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.FromDBAwoutTaxVDateField = new VarCom10.TVDateField();
            this.UntilDBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.UntilDBAwoutTaxVDateField = new VarCom10.TVDateField();
            this.DateCtfcDBAwoutTaxVLabel = new VarCom10.TVLabel();
            this.DateCtfcDBAwoutTaxVDateField = new VarCom10.TVDateField();
            this.TaxOfDBAWoutTaxVLabel = new VarCom10.TVLabel();
            this.TaxOfDBAWoutTaxKeyVEdit = new VarCom10.TVEdit();
            this.TaxOfDBAWoutTaxVEditPanel = new VarCom10.TVEditPanel();
            this.PensionFreeDuesVLabel = new VarCom10.TVLabel();
            this.PensionFreeDuesVCheckBox = new VarCom10.TVCheckBox();
            this.PensionVLabel = new VarCom10.TVLabel();
            this.PensionVNumberField = new VarCom10.TVNumberField();
            this.StartDateOfPensionVLabel = new VarCom10.TVLabel();
            this.StartDateOfPensionVDateField = new VarCom10.TVDateField();
            this.BonusOfPensionVLabel = new VarCom10.TVLabel();
            this.BonusOfPensionVNumberField = new VarCom10.TVNumberField();
            this.ErrorGrid = new VarCom10.VStateGrid();
            this.ErrorGrid_column_0 = new VarCom10.VDataGridEditColumn();
            this.ErrorGrid_column_1 = new VarCom10.VDataGridEditColumn();
            this.ErrorGrid_column_2 = new VarCom10.VDataGridEditColumn();
            this.PageControl1.SuspendLayout();
            this.LstkarteTabSheet.SuspendLayout();
            this.TaxDeductionTabSheet.SuspendLayout();
            this.ExemptionTabSheet.SuspendLayout();
            this.PensionTabSheet.SuspendLayout();
            this.ErrorTntTabSheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 100;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(812, 65);
            this.PTopPanel1.TabIndex = 0;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.tpvDetail;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Leave += new System.EventHandler(this.PTopPanel1Leave);
            this.PTopPanel1.VDateExit += new System.EventHandler(this.PTopPanel1VDateExit);
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.LstkarteTabSheet;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.LstkarteTabSheet);
            this.PageControl1.Controls.Add(this.TaxDeductionTabSheet);
            this.PageControl1.Controls.Add(this.ExemptionTabSheet);
            this.PageControl1.Controls.Add(this.PensionTabSheet);
            this.PageControl1.Controls.Add(this.ErrorTntTabSheet);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PageControl1.Location = new System.Drawing.Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(812, 470);
            this.PageControl1.TabIndex = 1;
            // 
            // LstkarteTabSheet
            // 
            this.LstkarteTabSheet.Controls.Add(this.LohnsteuerkarteVLabel);
            this.LstkarteTabSheet.Controls.Add(this.TaxCardPresentedVLabel);
            this.LstkarteTabSheet.Controls.Add(this.TaxCardPresentedVCheckBox);
            this.LstkarteTabSheet.Controls.Add(this.IssueYearTaxCardLabel);
            this.LstkarteTabSheet.Controls.Add(this.IssueYearTaxCardVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.IssueDateTaxCardLabel);
            this.LstkarteTabSheet.Controls.Add(this.IssueDateTaxCardVDateField);
            this.LstkarteTabSheet.Controls.Add(this.EntryDateTaxCardLabel);
            this.LstkarteTabSheet.Controls.Add(this.EntryDateTaxCardVDateField);
            this.LstkarteTabSheet.Controls.Add(this.DateDeliveredLabel);
            this.LstkarteTabSheet.Controls.Add(this.DateDeliveredVDateField);
            this.LstkarteTabSheet.Controls.Add(this.DateReturnedLabel);
            this.LstkarteTabSheet.Controls.Add(this.DateReturnedVDateField);
            this.LstkarteTabSheet.Controls.Add(this.CommunityVLabel);
            this.LstkarteTabSheet.Controls.Add(this.CommunityGeneralKeyVEdit);
            this.LstkarteTabSheet.Controls.Add(this.CommunityVEditPanel);
            this.LstkarteTabSheet.Controls.Add(this.TaxOfficeVLabel);
            this.LstkarteTabSheet.Controls.Add(this.TaxOfficeKeyVEdit);
            this.LstkarteTabSheet.Controls.Add(this.TaxOfficeVEditPanel);
            this.LstkarteTabSheet.Controls.Add(this.TinVLabel);
            this.LstkarteTabSheet.Controls.Add(this.TinVEdit);
            this.LstkarteTabSheet.Controls.Add(this.EtinVLabel);
            this.LstkarteTabSheet.Controls.Add(this.EtinVEdit);
            this.LstkarteTabSheet.Controls.Add(this.NoElstamVLabel);
            this.LstkarteTabSheet.Controls.Add(this.NoElstamVCheckBox);
            this.LstkarteTabSheet.Controls.Add(this.ReregisterVLabel);
            this.LstkarteTabSheet.Controls.Add(this.ReregisterVCheckBox);
            this.LstkarteTabSheet.Controls.Add(this.SidelineEmployerVLabel);
            this.LstkarteTabSheet.Controls.Add(this.SidelineEmployerVCheckBox);
            this.LstkarteTabSheet.Controls.Add(this.TaxBracketVLabel);
            this.LstkarteTabSheet.Controls.Add(this.TaxBracketVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.TaxBracketComboBox);
            this.LstkarteTabSheet.Controls.Add(this.PercentageSplitVLabel);
            this.LstkarteTabSheet.Controls.Add(this.PercentageSplitVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.ChildReliefVLabel);
            this.LstkarteTabSheet.Controls.Add(this.ChildReliefVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.ChurchTaxEmployeeVLabel);
            this.LstkarteTabSheet.Controls.Add(this.ChurchTaxComboBox);
            this.LstkarteTabSheet.Controls.Add(this.ChurchTaxSpouseVLabel);
            this.LstkarteTabSheet.Controls.Add(this.ChurchTaxSpouseComboBox);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceYYVLabel);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceYYVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceMMVLabel);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceMMVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceWeeklyVLabel);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceWeeklyVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceDailyVLabel);
            this.LstkarteTabSheet.Controls.Add(this.FreeAllowanceDailyVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountYYVLabel);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountYYVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountMMVLabel);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountMMVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountWeeklyVLabel);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountWeeklyVNumberField);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountDailyVLabel);
            this.LstkarteTabSheet.Controls.Add(this.AddAmountDailyVNumberField);
            this.LstkarteTabSheet.Location = new System.Drawing.Point(4, 22);
            this.LstkarteTabSheet.Name = "LstkarteTabSheet";
            this.LstkarteTabSheet.Size = new System.Drawing.Size(804, 444);
            this.LstkarteTabSheet.TabIndex = 0;
            this.LstkarteTabSheet.Text = "Lohnsteuerkarte";
            // 
            // LohnsteuerkarteVLabel
            // 
            this.LohnsteuerkarteVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.LohnsteuerkarteVLabel.Location = new System.Drawing.Point(8, 10);
            this.LohnsteuerkarteVLabel.Name = "LohnsteuerkarteVLabel";
            this.LohnsteuerkarteVLabel.Size = new System.Drawing.Size(360, 13);
            this.LohnsteuerkarteVLabel.TabIndex = 0;
            this.LohnsteuerkarteVLabel.Text = "Lohnsteuerkarte";
            this.LohnsteuerkarteVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TaxCardPresentedVLabel
            // 
            this.TaxCardPresentedVLabel.Location = new System.Drawing.Point(8, 38);
            this.TaxCardPresentedVLabel.Name = "TaxCardPresentedVLabel";
            this.TaxCardPresentedVLabel.Size = new System.Drawing.Size(150, 13);
            this.TaxCardPresentedVLabel.TabIndex = 1;
            this.TaxCardPresentedVLabel.Text = "Lohnsteuerkarte liegt vor";
            this.TaxCardPresentedVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxCardPresentedVCheckBox
            // 
            this.TaxCardPresentedVCheckBox.Location = new System.Drawing.Point(162, 36);
            this.TaxCardPresentedVCheckBox.Name = "TaxCardPresentedVCheckBox";
            this.TaxCardPresentedVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.TaxCardPresentedVCheckBox.TabIndex = 2;
            this.TaxCardPresentedVCheckBox.Click += new System.EventHandler(this.TaxCardPresentedVCheckBoxClick);
            this.TaxCardPresentedVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // IssueYearTaxCardLabel
            // 
            this.IssueYearTaxCardLabel.Location = new System.Drawing.Point(8, 62);
            this.IssueYearTaxCardLabel.Name = "IssueYearTaxCardLabel";
            this.IssueYearTaxCardLabel.Size = new System.Drawing.Size(150, 13);
            this.IssueYearTaxCardLabel.TabIndex = 3;
            this.IssueYearTaxCardLabel.Text = "Ausstellungsjahr";
            this.IssueYearTaxCardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IssueYearTaxCardVNumberField
            // 
            this.IssueYearTaxCardVNumberField.DecimalPlaces = 0;
            this.IssueYearTaxCardVNumberField.IntegerOnly = true;
            this.IssueYearTaxCardVNumberField.Location = new System.Drawing.Point(162, 58);
            this.IssueYearTaxCardVNumberField.Name = "IssueYearTaxCardVNumberField";
            this.IssueYearTaxCardVNumberField.ShowZero = false;
            this.IssueYearTaxCardVNumberField.Size = new System.Drawing.Size(50, 21);
            this.IssueYearTaxCardVNumberField.TabIndex = 4;
            this.IssueYearTaxCardVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.IssueYearTaxCardVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // IssueDateTaxCardLabel
            // 
            this.IssueDateTaxCardLabel.Location = new System.Drawing.Point(8, 86);
            this.IssueDateTaxCardLabel.Name = "IssueDateTaxCardLabel";
            this.IssueDateTaxCardLabel.Size = new System.Drawing.Size(150, 13);
            this.IssueDateTaxCardLabel.TabIndex = 5;
            this.IssueDateTaxCardLabel.Text = "Ausstellungsdatum";
            this.IssueDateTaxCardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IssueDateTaxCardVDateField
            // 
            this.IssueDateTaxCardVDateField.Location = new System.Drawing.Point(162, 82);
            this.IssueDateTaxCardVDateField.Name = "IssueDateTaxCardVDateField";
            this.IssueDateTaxCardVDateField.Size = new System.Drawing.Size(81, 21);
            this.IssueDateTaxCardVDateField.TabIndex = 6;
            this.IssueDateTaxCardVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // EntryDateTaxCardLabel
            // 
            this.EntryDateTaxCardLabel.Location = new System.Drawing.Point(8, 110);
            this.EntryDateTaxCardLabel.Name = "EntryDateTaxCardLabel";
            this.EntryDateTaxCardLabel.Size = new System.Drawing.Size(150, 13);
            this.EntryDateTaxCardLabel.TabIndex = 7;
            this.EntryDateTaxCardLabel.Text = "Eingangsdatum";
            this.EntryDateTaxCardLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EntryDateTaxCardVDateField
            // 
            this.EntryDateTaxCardVDateField.Location = new System.Drawing.Point(162, 106);
            this.EntryDateTaxCardVDateField.Name = "EntryDateTaxCardVDateField";
            this.EntryDateTaxCardVDateField.Size = new System.Drawing.Size(81, 21);
            this.EntryDateTaxCardVDateField.TabIndex = 8;
            this.EntryDateTaxCardVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DateDeliveredLabel
            // 
            this.DateDeliveredLabel.Location = new System.Drawing.Point(8, 134);
            this.DateDeliveredLabel.Name = "DateDeliveredLabel";
            this.DateDeliveredLabel.Size = new System.Drawing.Size(150, 13);
            this.DateDeliveredLabel.TabIndex = 9;
            this.DateDeliveredLabel.Text = "ausgehändigt am";
            this.DateDeliveredLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateDeliveredVDateField
            // 
            this.DateDeliveredVDateField.Location = new System.Drawing.Point(162, 130);
            this.DateDeliveredVDateField.Name = "DateDeliveredVDateField";
            this.DateDeliveredVDateField.Size = new System.Drawing.Size(81, 21);
            this.DateDeliveredVDateField.TabIndex = 10;
            this.DateDeliveredVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DateReturnedLabel
            // 
            this.DateReturnedLabel.Location = new System.Drawing.Point(8, 158);
            this.DateReturnedLabel.Name = "DateReturnedLabel";
            this.DateReturnedLabel.Size = new System.Drawing.Size(150, 13);
            this.DateReturnedLabel.TabIndex = 11;
            this.DateReturnedLabel.Text = "zurückerhalten am";
            this.DateReturnedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateReturnedVDateField
            // 
            this.DateReturnedVDateField.Location = new System.Drawing.Point(162, 154);
            this.DateReturnedVDateField.Name = "DateReturnedVDateField";
            this.DateReturnedVDateField.Size = new System.Drawing.Size(81, 21);
            this.DateReturnedVDateField.TabIndex = 12;
            this.DateReturnedVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // CommunityVLabel
            // 
            this.CommunityVLabel.Location = new System.Drawing.Point(8, 194);
            this.CommunityVLabel.Name = "CommunityVLabel";
            this.CommunityVLabel.Size = new System.Drawing.Size(150, 13);
            this.CommunityVLabel.TabIndex = 13;
            this.CommunityVLabel.Text = "Gemeinde-AGS";
            this.CommunityVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CommunityGeneralKeyVEdit
            // 
            this.CommunityGeneralKeyVEdit.Location = new System.Drawing.Point(162, 190);
            this.CommunityGeneralKeyVEdit.Name = "CommunityGeneralKeyVEdit";
            this.CommunityGeneralKeyVEdit.Size = new System.Drawing.Size(70, 21);
            this.CommunityGeneralKeyVEdit.TabIndex = 14;
            this.CommunityGeneralKeyVEdit.Leave += new System.EventHandler(this.CommunityGeneralKeyVEditLeave);
            this.CommunityGeneralKeyVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // CommunityVEditPanel
            // 
            this.CommunityVEditPanel.Location = new System.Drawing.Point(236, 190);
            this.CommunityVEditPanel.Name = "CommunityVEditPanel";
            this.CommunityVEditPanel.Size = new System.Drawing.Size(180, 21);
            this.CommunityVEditPanel.TabIndex = 15;
            this.CommunityVEditPanel.ButtonClick += new System.EventHandler(this.CommunityVEditPanelButtonClick);
            // 
            // TaxOfficeVLabel
            // 
            this.TaxOfficeVLabel.Location = new System.Drawing.Point(8, 218);
            this.TaxOfficeVLabel.Name = "TaxOfficeVLabel";
            this.TaxOfficeVLabel.Size = new System.Drawing.Size(150, 13);
            this.TaxOfficeVLabel.TabIndex = 16;
            this.TaxOfficeVLabel.Text = "Finanzamt";
            this.TaxOfficeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxOfficeKeyVEdit
            // 
            this.TaxOfficeKeyVEdit.Location = new System.Drawing.Point(162, 214);
            this.TaxOfficeKeyVEdit.Name = "TaxOfficeKeyVEdit";
            this.TaxOfficeKeyVEdit.Size = new System.Drawing.Size(50, 21);
            this.TaxOfficeKeyVEdit.TabIndex = 17;
            this.TaxOfficeKeyVEdit.Leave += new System.EventHandler(this.TaxOfficeKeyVEditLeave);
            this.TaxOfficeKeyVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfficeVEditPanel
            // 
            this.TaxOfficeVEditPanel.Location = new System.Drawing.Point(216, 214);
            this.TaxOfficeVEditPanel.Name = "TaxOfficeVEditPanel";
            this.TaxOfficeVEditPanel.Size = new System.Drawing.Size(200, 21);
            this.TaxOfficeVEditPanel.TabIndex = 18;
            this.TaxOfficeVEditPanel.ButtonClick += new System.EventHandler(this.TaxOfficeVEditPanelButtonClick);
            // 
            // TinVLabel
            // 
            this.TinVLabel.Location = new System.Drawing.Point(8, 254);
            this.TinVLabel.Name = "TinVLabel";
            this.TinVLabel.Size = new System.Drawing.Size(150, 13);
            this.TinVLabel.TabIndex = 19;
            this.TinVLabel.Text = "Steuer-ID-Nr.";
            this.TinVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TinVEdit
            // 
            this.TinVEdit.Location = new System.Drawing.Point(162, 250);
            this.TinVEdit.Name = "TinVEdit";
            this.TinVEdit.Size = new System.Drawing.Size(120, 21);
            this.TinVEdit.TabIndex = 20;
            this.TinVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // EtinVLabel
            // 
            this.EtinVLabel.Location = new System.Drawing.Point(8, 278);
            this.EtinVLabel.Name = "EtinVLabel";
            this.EtinVLabel.Size = new System.Drawing.Size(150, 13);
            this.EtinVLabel.TabIndex = 21;
            this.EtinVLabel.Text = "eTIN";
            this.EtinVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EtinVEdit
            // 
            this.EtinVEdit.Location = new System.Drawing.Point(162, 274);
            this.EtinVEdit.Name = "EtinVEdit";
            this.EtinVEdit.ReadOnly = true;
            this.EtinVEdit.Size = new System.Drawing.Size(214, 21);
            this.EtinVEdit.TabStop = false;
            this.EtinVEdit.TabIndex = 22;
            // 
            // NoElstamVLabel
            // 
            this.NoElstamVLabel.Location = new System.Drawing.Point(8, 314);
            this.NoElstamVLabel.Name = "NoElstamVLabel";
            this.NoElstamVLabel.Size = new System.Drawing.Size(150, 13);
            this.NoElstamVLabel.TabIndex = 23;
            this.NoElstamVLabel.Text = "kein ELStAM-Abruf";
            this.NoElstamVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NoElstamVCheckBox
            // 
            this.NoElstamVCheckBox.Location = new System.Drawing.Point(162, 312);
            this.NoElstamVCheckBox.Name = "NoElstamVCheckBox";
            this.NoElstamVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.NoElstamVCheckBox.TabIndex = 24;
            this.NoElstamVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ReregisterVLabel
            // 
            this.ReregisterVLabel.Location = new System.Drawing.Point(8, 338);
            this.ReregisterVLabel.Name = "ReregisterVLabel";
            this.ReregisterVLabel.Size = new System.Drawing.Size(150, 13);
            this.ReregisterVLabel.TabIndex = 25;
            this.ReregisterVLabel.Text = "Ummeldung";
            this.ReregisterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReregisterVCheckBox
            // 
            this.ReregisterVCheckBox.Location = new System.Drawing.Point(162, 336);
            this.ReregisterVCheckBox.Name = "ReregisterVCheckBox";
            this.ReregisterVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ReregisterVCheckBox.TabIndex = 26;
            this.ReregisterVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // SidelineEmployerVLabel
            // 
            this.SidelineEmployerVLabel.Location = new System.Drawing.Point(380, 38);
            this.SidelineEmployerVLabel.Name = "SidelineEmployerVLabel";
            this.SidelineEmployerVLabel.Size = new System.Drawing.Size(180, 13);
            this.SidelineEmployerVLabel.TabIndex = 27;
            this.SidelineEmployerVLabel.Text = "Nebenarbeitgeber";
            this.SidelineEmployerVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SidelineEmployerVCheckBox
            // 
            this.SidelineEmployerVCheckBox.Location = new System.Drawing.Point(564, 36);
            this.SidelineEmployerVCheckBox.Name = "SidelineEmployerVCheckBox";
            this.SidelineEmployerVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.SidelineEmployerVCheckBox.TabIndex = 28;
            this.SidelineEmployerVCheckBox.Click += new System.EventHandler(this.SidelineEmployerVCheckBoxClick);
            this.SidelineEmployerVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxBracketVLabel
            // 
            this.TaxBracketVLabel.Location = new System.Drawing.Point(380, 62);
            this.TaxBracketVLabel.Name = "TaxBracketVLabel";
            this.TaxBracketVLabel.Size = new System.Drawing.Size(180, 13);
            this.TaxBracketVLabel.TabIndex = 29;
            this.TaxBracketVLabel.Text = "Steuerklasse";
            this.TaxBracketVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxBracketVNumberField
            // 
            this.TaxBracketVNumberField.DecimalPlaces = 0;
            this.TaxBracketVNumberField.IntegerOnly = true;
            this.TaxBracketVNumberField.Location = new System.Drawing.Point(564, 58);
            this.TaxBracketVNumberField.Name = "TaxBracketVNumberField";
            this.TaxBracketVNumberField.ShowZero = false;
            this.TaxBracketVNumberField.Size = new System.Drawing.Size(30, 21);
            this.TaxBracketVNumberField.TabIndex = 30;
            this.TaxBracketVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TaxBracketVNumberField.Leave += new System.EventHandler(this.TaxBracketVNumberFieldLeave);
            this.TaxBracketVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxBracketComboBox
            // 
            this.TaxBracketComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxBracketComboBox.Location = new System.Drawing.Point(600, 58);
            this.TaxBracketComboBox.Name = "TaxBracketComboBox";
            this.TaxBracketComboBox.Size = new System.Drawing.Size(60, 21);
            this.TaxBracketComboBox.TabIndex = 31;
            this.TaxBracketComboBox.SelectedIndexChanged += new System.EventHandler(this.TaxBracketComboBoxSelectedIndexChanged);
            this.TaxBracketComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // PercentageSplitVLabel
            // 
            this.PercentageSplitVLabel.Location = new System.Drawing.Point(380, 86);
            this.PercentageSplitVLabel.Name = "PercentageSplitVLabel";
            this.PercentageSplitVLabel.Size = new System.Drawing.Size(180, 13);
            this.PercentageSplitVLabel.TabIndex = 32;
            this.PercentageSplitVLabel.Text = "Faktor";
            this.PercentageSplitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PercentageSplitVNumberField
            // 
            this.PercentageSplitVNumberField.DecimalPlaces = 3;
            this.PercentageSplitVNumberField.IntegerOnly = false;
            this.PercentageSplitVNumberField.Location = new System.Drawing.Point(564, 82);
            this.PercentageSplitVNumberField.Name = "PercentageSplitVNumberField";
            this.PercentageSplitVNumberField.ShowZero = false;
            this.PercentageSplitVNumberField.Size = new System.Drawing.Size(70, 21);
            this.PercentageSplitVNumberField.TabIndex = 33;
            this.PercentageSplitVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PercentageSplitVNumberField.Leave += new System.EventHandler(this.PercentageSplitVNumberFieldLeave);
            this.PercentageSplitVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChildReliefVLabel
            // 
            this.ChildReliefVLabel.Location = new System.Drawing.Point(380, 110);
            this.ChildReliefVLabel.Name = "ChildReliefVLabel";
            this.ChildReliefVLabel.Size = new System.Drawing.Size(180, 13);
            this.ChildReliefVLabel.TabIndex = 34;
            this.ChildReliefVLabel.Text = "Kinderfreibeträge";
            this.ChildReliefVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChildReliefVNumberField
            // 
            this.ChildReliefVNumberField.DecimalPlaces = 1;
            this.ChildReliefVNumberField.IntegerOnly = false;
            this.ChildReliefVNumberField.Location = new System.Drawing.Point(564, 106);
            this.ChildReliefVNumberField.Name = "ChildReliefVNumberField";
            this.ChildReliefVNumberField.ShowZero = false;
            this.ChildReliefVNumberField.Size = new System.Drawing.Size(50, 21);
            this.ChildReliefVNumberField.TabIndex = 35;
            this.ChildReliefVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ChildReliefVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChurchTaxEmployeeVLabel
            // 
            this.ChurchTaxEmployeeVLabel.Location = new System.Drawing.Point(380, 134);
            this.ChurchTaxEmployeeVLabel.Name = "ChurchTaxEmployeeVLabel";
            this.ChurchTaxEmployeeVLabel.Size = new System.Drawing.Size(180, 13);
            this.ChurchTaxEmployeeVLabel.TabIndex = 36;
            this.ChurchTaxEmployeeVLabel.Text = "Konfession";
            this.ChurchTaxEmployeeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChurchTaxComboBox
            // 
            this.ChurchTaxComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChurchTaxComboBox.Location = new System.Drawing.Point(564, 130);
            this.ChurchTaxComboBox.Name = "ChurchTaxComboBox";
            this.ChurchTaxComboBox.Size = new System.Drawing.Size(170, 21);
            this.ChurchTaxComboBox.TabIndex = 37;
            this.ChurchTaxComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChurchTaxSpouseVLabel
            // 
            this.ChurchTaxSpouseVLabel.Location = new System.Drawing.Point(380, 158);
            this.ChurchTaxSpouseVLabel.Name = "ChurchTaxSpouseVLabel";
            this.ChurchTaxSpouseVLabel.Size = new System.Drawing.Size(180, 13);
            this.ChurchTaxSpouseVLabel.TabIndex = 38;
            this.ChurchTaxSpouseVLabel.Text = "Konfession Ehegatte";
            this.ChurchTaxSpouseVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChurchTaxSpouseComboBox
            // 
            this.ChurchTaxSpouseComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChurchTaxSpouseComboBox.Location = new System.Drawing.Point(564, 154);
            this.ChurchTaxSpouseComboBox.Name = "ChurchTaxSpouseComboBox";
            this.ChurchTaxSpouseComboBox.Size = new System.Drawing.Size(170, 21);
            this.ChurchTaxSpouseComboBox.TabIndex = 39;
            this.ChurchTaxSpouseComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FreeAllowanceYYVLabel
            // 
            this.FreeAllowanceYYVLabel.Location = new System.Drawing.Point(380, 194);
            this.FreeAllowanceYYVLabel.Name = "FreeAllowanceYYVLabel";
            this.FreeAllowanceYYVLabel.Size = new System.Drawing.Size(180, 13);
            this.FreeAllowanceYYVLabel.TabIndex = 40;
            this.FreeAllowanceYYVLabel.Text = "Freibetrag jährlich";
            this.FreeAllowanceYYVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FreeAllowanceYYVNumberField
            // 
            this.FreeAllowanceYYVNumberField.DecimalPlaces = 2;
            this.FreeAllowanceYYVNumberField.IntegerOnly = false;
            this.FreeAllowanceYYVNumberField.Location = new System.Drawing.Point(564, 190);
            this.FreeAllowanceYYVNumberField.Name = "FreeAllowanceYYVNumberField";
            this.FreeAllowanceYYVNumberField.ShowZero = false;
            this.FreeAllowanceYYVNumberField.Size = new System.Drawing.Size(90, 21);
            this.FreeAllowanceYYVNumberField.TabIndex = 41;
            this.FreeAllowanceYYVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FreeAllowanceYYVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FreeAllowanceMMVLabel
            // 
            this.FreeAllowanceMMVLabel.Location = new System.Drawing.Point(380, 218);
            this.FreeAllowanceMMVLabel.Name = "FreeAllowanceMMVLabel";
            this.FreeAllowanceMMVLabel.Size = new System.Drawing.Size(180, 13);
            this.FreeAllowanceMMVLabel.TabIndex = 42;
            this.FreeAllowanceMMVLabel.Text = "Freibetrag monatlich";
            this.FreeAllowanceMMVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FreeAllowanceMMVNumberField
            // 
            this.FreeAllowanceMMVNumberField.DecimalPlaces = 2;
            this.FreeAllowanceMMVNumberField.IntegerOnly = false;
            this.FreeAllowanceMMVNumberField.Location = new System.Drawing.Point(564, 214);
            this.FreeAllowanceMMVNumberField.Name = "FreeAllowanceMMVNumberField";
            this.FreeAllowanceMMVNumberField.ShowZero = false;
            this.FreeAllowanceMMVNumberField.Size = new System.Drawing.Size(90, 21);
            this.FreeAllowanceMMVNumberField.TabIndex = 43;
            this.FreeAllowanceMMVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FreeAllowanceMMVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FreeAllowanceWeeklyVLabel
            // 
            this.FreeAllowanceWeeklyVLabel.Location = new System.Drawing.Point(380, 242);
            this.FreeAllowanceWeeklyVLabel.Name = "FreeAllowanceWeeklyVLabel";
            this.FreeAllowanceWeeklyVLabel.Size = new System.Drawing.Size(180, 13);
            this.FreeAllowanceWeeklyVLabel.TabIndex = 44;
            this.FreeAllowanceWeeklyVLabel.Text = "Freibetrag wöchentlich";
            this.FreeAllowanceWeeklyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FreeAllowanceWeeklyVNumberField
            // 
            this.FreeAllowanceWeeklyVNumberField.DecimalPlaces = 2;
            this.FreeAllowanceWeeklyVNumberField.IntegerOnly = false;
            this.FreeAllowanceWeeklyVNumberField.Location = new System.Drawing.Point(564, 238);
            this.FreeAllowanceWeeklyVNumberField.Name = "FreeAllowanceWeeklyVNumberField";
            this.FreeAllowanceWeeklyVNumberField.ShowZero = false;
            this.FreeAllowanceWeeklyVNumberField.Size = new System.Drawing.Size(90, 21);
            this.FreeAllowanceWeeklyVNumberField.TabIndex = 45;
            this.FreeAllowanceWeeklyVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FreeAllowanceWeeklyVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FreeAllowanceDailyVLabel
            // 
            this.FreeAllowanceDailyVLabel.Location = new System.Drawing.Point(380, 266);
            this.FreeAllowanceDailyVLabel.Name = "FreeAllowanceDailyVLabel";
            this.FreeAllowanceDailyVLabel.Size = new System.Drawing.Size(180, 13);
            this.FreeAllowanceDailyVLabel.TabIndex = 46;
            this.FreeAllowanceDailyVLabel.Text = "Freibetrag täglich";
            this.FreeAllowanceDailyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FreeAllowanceDailyVNumberField
            // 
            this.FreeAllowanceDailyVNumberField.DecimalPlaces = 2;
            this.FreeAllowanceDailyVNumberField.IntegerOnly = false;
            this.FreeAllowanceDailyVNumberField.Location = new System.Drawing.Point(564, 262);
            this.FreeAllowanceDailyVNumberField.Name = "FreeAllowanceDailyVNumberField";
            this.FreeAllowanceDailyVNumberField.ShowZero = false;
            this.FreeAllowanceDailyVNumberField.Size = new System.Drawing.Size(90, 21);
            this.FreeAllowanceDailyVNumberField.TabIndex = 47;
            this.FreeAllowanceDailyVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FreeAllowanceDailyVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // AddAmountYYVLabel
            // 
            this.AddAmountYYVLabel.Location = new System.Drawing.Point(380, 302);
            this.AddAmountYYVLabel.Name = "AddAmountYYVLabel";
            this.AddAmountYYVLabel.Size = new System.Drawing.Size(180, 13);
            this.AddAmountYYVLabel.TabIndex = 48;
            this.AddAmountYYVLabel.Text = "Hinzurechnungsbetrag jährlich";
            this.AddAmountYYVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddAmountYYVNumberField
            // 
            this.AddAmountYYVNumberField.DecimalPlaces = 2;
            this.AddAmountYYVNumberField.IntegerOnly = false;
            this.AddAmountYYVNumberField.Location = new System.Drawing.Point(564, 298);
            this.AddAmountYYVNumberField.Name = "AddAmountYYVNumberField";
            this.AddAmountYYVNumberField.ShowZero = false;
            this.AddAmountYYVNumberField.Size = new System.Drawing.Size(90, 21);
            this.AddAmountYYVNumberField.TabIndex = 49;
            this.AddAmountYYVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddAmountYYVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // AddAmountMMVLabel
            // 
            this.AddAmountMMVLabel.Location = new System.Drawing.Point(380, 326);
            this.AddAmountMMVLabel.Name = "AddAmountMMVLabel";
            this.AddAmountMMVLabel.Size = new System.Drawing.Size(180, 13);
            this.AddAmountMMVLabel.TabIndex = 50;
            this.AddAmountMMVLabel.Text = "Hinzurechnungsbetrag monatlich";
            this.AddAmountMMVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddAmountMMVNumberField
            // 
            this.AddAmountMMVNumberField.DecimalPlaces = 2;
            this.AddAmountMMVNumberField.IntegerOnly = false;
            this.AddAmountMMVNumberField.Location = new System.Drawing.Point(564, 322);
            this.AddAmountMMVNumberField.Name = "AddAmountMMVNumberField";
            this.AddAmountMMVNumberField.ShowZero = false;
            this.AddAmountMMVNumberField.Size = new System.Drawing.Size(90, 21);
            this.AddAmountMMVNumberField.TabIndex = 51;
            this.AddAmountMMVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddAmountMMVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // AddAmountWeeklyVLabel
            // 
            this.AddAmountWeeklyVLabel.Location = new System.Drawing.Point(380, 350);
            this.AddAmountWeeklyVLabel.Name = "AddAmountWeeklyVLabel";
            this.AddAmountWeeklyVLabel.Size = new System.Drawing.Size(180, 13);
            this.AddAmountWeeklyVLabel.TabIndex = 52;
            this.AddAmountWeeklyVLabel.Text = "Hinzurechnungsbetrag wöchentlich";
            this.AddAmountWeeklyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddAmountWeeklyVNumberField
            // 
            this.AddAmountWeeklyVNumberField.DecimalPlaces = 2;
            this.AddAmountWeeklyVNumberField.IntegerOnly = false;
            this.AddAmountWeeklyVNumberField.Location = new System.Drawing.Point(564, 346);
            this.AddAmountWeeklyVNumberField.Name = "AddAmountWeeklyVNumberField";
            this.AddAmountWeeklyVNumberField.ShowZero = false;
            this.AddAmountWeeklyVNumberField.Size = new System.Drawing.Size(90, 21);
            this.AddAmountWeeklyVNumberField.TabIndex = 53;
            this.AddAmountWeeklyVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddAmountWeeklyVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // AddAmountDailyVLabel
            // 
            this.AddAmountDailyVLabel.Location = new System.Drawing.Point(380, 374);
            this.AddAmountDailyVLabel.Name = "AddAmountDailyVLabel";
            this.AddAmountDailyVLabel.Size = new System.Drawing.Size(180, 13);
            this.AddAmountDailyVLabel.TabIndex = 54;
            this.AddAmountDailyVLabel.Text = "Hinzurechnungsbetrag täglich";
            this.AddAmountDailyVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AddAmountDailyVNumberField
            // 
            this.AddAmountDailyVNumberField.DecimalPlaces = 2;
            this.AddAmountDailyVNumberField.IntegerOnly = false;
            this.AddAmountDailyVNumberField.Location = new System.Drawing.Point(564, 370);
            this.AddAmountDailyVNumberField.Name = "AddAmountDailyVNumberField";
            this.AddAmountDailyVNumberField.ShowZero = false;
            this.AddAmountDailyVNumberField.Size = new System.Drawing.Size(90, 21);
            this.AddAmountDailyVNumberField.TabIndex = 55;
            this.AddAmountDailyVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AddAmountDailyVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxDeductionTabSheet
            // 
            this.TaxDeductionTabSheet.Controls.Add(this.TaxacationVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.TaxacationComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.TaxOfSwitzerlandVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.TaxOfSwitzerlandVNumberField);
            this.TaxDeductionTabSheet.Controls.Add(this.PayeTaxFindingsVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.PayeTaxFindingsComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.IncomeTaxReturnYYVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.IncomeTaxReturnYYComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.PayeTaxVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.PayeTaxCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.SolidarityChargeVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.SolidarityChargeCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxDomicileVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxDomicileVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.AssociationEEVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.AssociationEECheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.FederalStateVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.FederalStateVComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.DevRedHHBenfGrpVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.DevRedHHBenfGrpComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.DevRedHHBenfRateVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.DevRedHHBenfRateComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.EvaluationTargetOfPaymentVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.EvaluationTargetOfPaymentVComboBox);
            this.TaxDeductionTabSheet.Controls.Add(this.MonthlyEarningsVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.MonthlyEarningsVNumberField);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxDeductionVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ChurchTaxDeductionVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentIncomeTaxVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentIncomeTaxVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentChurchTaxVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentChurchTaxVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentSolidarityChargeVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.ComputationOfUnderpaymentSolidarityChargeVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.WageTaxCertificateVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.WageTaxCertificateVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.RedOfChurchTaxVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.RedOfChurchTaxVCheckBox);
            this.TaxDeductionTabSheet.Controls.Add(this.CrossBorderFranceVLabel);
            this.TaxDeductionTabSheet.Controls.Add(this.CrossBorderFranceVCheckBox);
            this.TaxDeductionTabSheet.Location = new System.Drawing.Point(4, 22);
            this.TaxDeductionTabSheet.Name = "TaxDeductionTabSheet";
            this.TaxDeductionTabSheet.Size = new System.Drawing.Size(804, 444);
            this.TaxDeductionTabSheet.TabIndex = 1;
            this.TaxDeductionTabSheet.Text = "Steuerabzug";
            // 
            // TaxacationVLabel
            // 
            this.TaxacationVLabel.Location = new System.Drawing.Point(8, 16);
            this.TaxacationVLabel.Name = "TaxacationVLabel";
            this.TaxacationVLabel.Size = new System.Drawing.Size(172, 13);
            this.TaxacationVLabel.TabIndex = 0;
            this.TaxacationVLabel.Text = "Steuerpflicht";
            this.TaxacationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxacationComboBox
            // 
            this.TaxacationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxacationComboBox.Location = new System.Drawing.Point(184, 12);
            this.TaxacationComboBox.Name = "TaxacationComboBox";
            this.TaxacationComboBox.Size = new System.Drawing.Size(170, 21);
            this.TaxacationComboBox.TabIndex = 1;
            this.TaxacationComboBox.SelectedIndexChanged += new System.EventHandler(this.TaxacationComboBoxSelectedIndexChanged);
            this.TaxacationComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfSwitzerlandVLabel
            // 
            this.TaxOfSwitzerlandVLabel.Location = new System.Drawing.Point(8, 40);
            this.TaxOfSwitzerlandVLabel.Name = "TaxOfSwitzerlandVLabel";
            this.TaxOfSwitzerlandVLabel.Size = new System.Drawing.Size(172, 13);
            this.TaxOfSwitzerlandVLabel.TabIndex = 2;
            this.TaxOfSwitzerlandVLabel.Text = "besondere Lohnsteuer in Prozent";
            this.TaxOfSwitzerlandVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxOfSwitzerlandVNumberField
            // 
            this.TaxOfSwitzerlandVNumberField.DecimalPlaces = 2;
            this.TaxOfSwitzerlandVNumberField.IntegerOnly = false;
            this.TaxOfSwitzerlandVNumberField.Location = new System.Drawing.Point(184, 36);
            this.TaxOfSwitzerlandVNumberField.Name = "TaxOfSwitzerlandVNumberField";
            this.TaxOfSwitzerlandVNumberField.ShowZero = false;
            this.TaxOfSwitzerlandVNumberField.Size = new System.Drawing.Size(70, 21);
            this.TaxOfSwitzerlandVNumberField.TabIndex = 3;
            this.TaxOfSwitzerlandVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TaxOfSwitzerlandVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // PayeTaxFindingsVLabel
            // 
            this.PayeTaxFindingsVLabel.Location = new System.Drawing.Point(8, 64);
            this.PayeTaxFindingsVLabel.Name = "PayeTaxFindingsVLabel";
            this.PayeTaxFindingsVLabel.Size = new System.Drawing.Size(172, 13);
            this.PayeTaxFindingsVLabel.TabIndex = 4;
            this.PayeTaxFindingsVLabel.Text = "LSt-Tabelle";
            this.PayeTaxFindingsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PayeTaxFindingsComboBox
            // 
            this.PayeTaxFindingsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PayeTaxFindingsComboBox.Location = new System.Drawing.Point(184, 60);
            this.PayeTaxFindingsComboBox.Name = "PayeTaxFindingsComboBox";
            this.PayeTaxFindingsComboBox.Size = new System.Drawing.Size(170, 21);
            this.PayeTaxFindingsComboBox.TabIndex = 5;
            this.PayeTaxFindingsComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // IncomeTaxReturnYYVLabel
            // 
            this.IncomeTaxReturnYYVLabel.Location = new System.Drawing.Point(8, 88);
            this.IncomeTaxReturnYYVLabel.Name = "IncomeTaxReturnYYVLabel";
            this.IncomeTaxReturnYYVLabel.Size = new System.Drawing.Size(172, 13);
            this.IncomeTaxReturnYYVLabel.TabIndex = 6;
            this.IncomeTaxReturnYYVLabel.Text = "Lohnsteuer-Jahresausgleich";
            this.IncomeTaxReturnYYVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncomeTaxReturnYYComboBox
            // 
            this.IncomeTaxReturnYYComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IncomeTaxReturnYYComboBox.Location = new System.Drawing.Point(184, 84);
            this.IncomeTaxReturnYYComboBox.Name = "IncomeTaxReturnYYComboBox";
            this.IncomeTaxReturnYYComboBox.Size = new System.Drawing.Size(170, 21);
            this.IncomeTaxReturnYYComboBox.TabIndex = 7;
            this.IncomeTaxReturnYYComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // PayeTaxVLabel
            // 
            this.PayeTaxVLabel.Location = new System.Drawing.Point(8, 124);
            this.PayeTaxVLabel.Name = "PayeTaxVLabel";
            this.PayeTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.PayeTaxVLabel.TabIndex = 8;
            this.PayeTaxVLabel.Text = "Lohnsteuer";
            this.PayeTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PayeTaxCheckBox
            // 
            this.PayeTaxCheckBox.Location = new System.Drawing.Point(184, 122);
            this.PayeTaxCheckBox.Name = "PayeTaxCheckBox";
            this.PayeTaxCheckBox.Size = new System.Drawing.Size(17, 17);
            this.PayeTaxCheckBox.TabIndex = 9;
            this.PayeTaxCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChurchTaxVLabel
            // 
            this.ChurchTaxVLabel.Location = new System.Drawing.Point(8, 148);
            this.ChurchTaxVLabel.Name = "ChurchTaxVLabel";
            this.ChurchTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.ChurchTaxVLabel.TabIndex = 10;
            this.ChurchTaxVLabel.Text = "Kirchensteuer";
            this.ChurchTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChurchTaxCheckBox
            // 
            this.ChurchTaxCheckBox.Location = new System.Drawing.Point(184, 146);
            this.ChurchTaxCheckBox.Name = "ChurchTaxCheckBox";
            this.ChurchTaxCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ChurchTaxCheckBox.TabIndex = 11;
            this.ChurchTaxCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // SolidarityChargeVLabel
            // 
            this.SolidarityChargeVLabel.Location = new System.Drawing.Point(8, 172);
            this.SolidarityChargeVLabel.Name = "SolidarityChargeVLabel";
            this.SolidarityChargeVLabel.Size = new System.Drawing.Size(172, 13);
            this.SolidarityChargeVLabel.TabIndex = 12;
            this.SolidarityChargeVLabel.Text = "Solidaritätszuschlag";
            this.SolidarityChargeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SolidarityChargeCheckBox
            // 
            this.SolidarityChargeCheckBox.Location = new System.Drawing.Point(184, 170);
            this.SolidarityChargeCheckBox.Name = "SolidarityChargeCheckBox";
            this.SolidarityChargeCheckBox.Size = new System.Drawing.Size(17, 17);
            this.SolidarityChargeCheckBox.TabIndex = 13;
            this.SolidarityChargeCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChurchTaxDomicileVLabel
            // 
            this.ChurchTaxDomicileVLabel.Location = new System.Drawing.Point(8, 196);
            this.ChurchTaxDomicileVLabel.Name = "ChurchTaxDomicileVLabel";
            this.ChurchTaxDomicileVLabel.Size = new System.Drawing.Size(172, 13);
            this.ChurchTaxDomicileVLabel.TabIndex = 14;
            this.ChurchTaxDomicileVLabel.Text = "KiSt nach Betriebsstätte";
            this.ChurchTaxDomicileVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChurchTaxDomicileVCheckBox
            // 
            this.ChurchTaxDomicileVCheckBox.Location = new System.Drawing.Point(184, 194);
            this.ChurchTaxDomicileVCheckBox.Name = "ChurchTaxDomicileVCheckBox";
            this.ChurchTaxDomicileVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ChurchTaxDomicileVCheckBox.TabIndex = 15;
            this.ChurchTaxDomicileVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // AssociationEEVLabel
            // 
            this.AssociationEEVLabel.Location = new System.Drawing.Point(8, 220);
            this.AssociationEEVLabel.Name = "AssociationEEVLabel";
            this.AssociationEEVLabel.Size = new System.Drawing.Size(172, 13);
            this.AssociationEEVLabel.TabIndex = 16;
            this.AssociationEEVLabel.Text = "Kammerbeitrag";
            this.AssociationEEVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssociationEECheckBox
            // 
            this.AssociationEECheckBox.Location = new System.Drawing.Point(184, 218);
            this.AssociationEECheckBox.Name = "AssociationEECheckBox";
            this.AssociationEECheckBox.Size = new System.Drawing.Size(17, 17);
            this.AssociationEECheckBox.TabIndex = 17;
            this.AssociationEECheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FederalStateVLabel
            // 
            this.FederalStateVLabel.Location = new System.Drawing.Point(8, 256);
            this.FederalStateVLabel.Name = "FederalStateVLabel";
            this.FederalStateVLabel.Size = new System.Drawing.Size(172, 13);
            this.FederalStateVLabel.TabIndex = 18;
            this.FederalStateVLabel.Text = "Bundesland";
            this.FederalStateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FederalStateVComboBox
            // 
            this.FederalStateVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FederalStateVComboBox.Location = new System.Drawing.Point(184, 252);
            this.FederalStateVComboBox.Name = "FederalStateVComboBox";
            this.FederalStateVComboBox.Size = new System.Drawing.Size(170, 21);
            this.FederalStateVComboBox.TabIndex = 19;
            this.FederalStateVComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DevRedHHBenfGrpVLabel
            // 
            this.DevRedHHBenfGrpVLabel.Location = new System.Drawing.Point(380, 16);
            this.DevRedHHBenfGrpVLabel.Name = "DevRedHHBenfGrpVLabel";
            this.DevRedHHBenfGrpVLabel.Size = new System.Drawing.Size(180, 13);
            this.DevRedHHBenfGrpVLabel.TabIndex = 20;
            this.DevRedHHBenfGrpVLabel.Text = "Entlastungsbetrag HH: Gruppe";
            this.DevRedHHBenfGrpVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DevRedHHBenfGrpComboBox
            // 
            this.DevRedHHBenfGrpComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DevRedHHBenfGrpComboBox.Location = new System.Drawing.Point(564, 12);
            this.DevRedHHBenfGrpComboBox.Name = "DevRedHHBenfGrpComboBox";
            this.DevRedHHBenfGrpComboBox.Size = new System.Drawing.Size(170, 21);
            this.DevRedHHBenfGrpComboBox.TabIndex = 21;
            this.DevRedHHBenfGrpComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DevRedHHBenfRateVLabel
            // 
            this.DevRedHHBenfRateVLabel.Location = new System.Drawing.Point(380, 40);
            this.DevRedHHBenfRateVLabel.Name = "DevRedHHBenfRateVLabel";
            this.DevRedHHBenfRateVLabel.Size = new System.Drawing.Size(180, 13);
            this.DevRedHHBenfRateVLabel.TabIndex = 22;
            this.DevRedHHBenfRateVLabel.Text = "Entlastungsbetrag HH: Satz";
            this.DevRedHHBenfRateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DevRedHHBenfRateComboBox
            // 
            this.DevRedHHBenfRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DevRedHHBenfRateComboBox.Location = new System.Drawing.Point(564, 36);
            this.DevRedHHBenfRateComboBox.Name = "DevRedHHBenfRateComboBox";
            this.DevRedHHBenfRateComboBox.Size = new System.Drawing.Size(170, 21);
            this.DevRedHHBenfRateComboBox.TabIndex = 23;
            this.DevRedHHBenfRateComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // EvaluationTargetOfPaymentVLabel
            // 
            this.EvaluationTargetOfPaymentVLabel.Location = new System.Drawing.Point(380, 64);
            this.EvaluationTargetOfPaymentVLabel.Name = "EvaluationTargetOfPaymentVLabel";
            this.EvaluationTargetOfPaymentVLabel.Size = new System.Drawing.Size(180, 13);
            this.EvaluationTargetOfPaymentVLabel.TabIndex = 24;
            this.EvaluationTargetOfPaymentVLabel.Text = "Auswertungsziel der Zahlung";
            this.EvaluationTargetOfPaymentVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // EvaluationTargetOfPaymentVComboBox
            // 
            this.EvaluationTargetOfPaymentVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EvaluationTargetOfPaymentVComboBox.Location = new System.Drawing.Point(564, 60);
            this.EvaluationTargetOfPaymentVComboBox.Name = "EvaluationTargetOfPaymentVComboBox";
            this.EvaluationTargetOfPaymentVComboBox.Size = new System.Drawing.Size(170, 21);
            this.EvaluationTargetOfPaymentVComboBox.TabIndex = 25;
            this.EvaluationTargetOfPaymentVComboBox.SelectedIndexChanged += new System.EventHandler(this.FieldChanged);
            // 
            // MonthlyEarningsVLabel
            // 
            this.MonthlyEarningsVLabel.Location = new System.Drawing.Point(380, 88);
            this.MonthlyEarningsVLabel.Name = "MonthlyEarningsVLabel";
            this.MonthlyEarningsVLabel.Size = new System.Drawing.Size(180, 13);
            this.MonthlyEarningsVLabel.TabIndex = 26;
            this.MonthlyEarningsVLabel.Text = "Monatsverdienst";
            this.MonthlyEarningsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MonthlyEarningsVNumberField
            // 
            this.MonthlyEarningsVNumberField.DecimalPlaces = 2;
            this.MonthlyEarningsVNumberField.IntegerOnly = false;
            this.MonthlyEarningsVNumberField.Location = new System.Drawing.Point(564, 84);
            this.MonthlyEarningsVNumberField.Name = "MonthlyEarningsVNumberField";
            this.MonthlyEarningsVNumberField.ShowZero = false;
            this.MonthlyEarningsVNumberField.Size = new System.Drawing.Size(90, 21);
            this.MonthlyEarningsVNumberField.TabIndex = 27;
            this.MonthlyEarningsVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.MonthlyEarningsVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ChurchTaxDeductionVLabel
            // 
            this.ChurchTaxDeductionVLabel.Location = new System.Drawing.Point(380, 124);
            this.ChurchTaxDeductionVLabel.Name = "ChurchTaxDeductionVLabel";
            this.ChurchTaxDeductionVLabel.Size = new System.Drawing.Size(180, 13);
            this.ChurchTaxDeductionVLabel.TabIndex = 28;
            this.ChurchTaxDeductionVLabel.Text = "Kirchensteuerabzug";
            this.ChurchTaxDeductionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChurchTaxDeductionVCheckBox
            // 
            this.ChurchTaxDeductionVCheckBox.Location = new System.Drawing.Point(564, 122);
            this.ChurchTaxDeductionVCheckBox.Name = "ChurchTaxDeductionVCheckBox";
            this.ChurchTaxDeductionVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ChurchTaxDeductionVCheckBox.TabIndex = 29;
            this.ChurchTaxDeductionVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ComputationOfUnderpaymentIncomeTaxVLabel
            // 
            this.ComputationOfUnderpaymentIncomeTaxVLabel.Location = new System.Drawing.Point(380, 148);
            this.ComputationOfUnderpaymentIncomeTaxVLabel.Name = "ComputationOfUnderpaymentIncomeTaxVLabel";
            this.ComputationOfUnderpaymentIncomeTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.ComputationOfUnderpaymentIncomeTaxVLabel.TabIndex = 30;
            this.ComputationOfUnderpaymentIncomeTaxVLabel.Text = "Nachberechnung Lohnsteuer";
            this.ComputationOfUnderpaymentIncomeTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComputationOfUnderpaymentIncomeTaxVCheckBox
            // 
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox.Location = new System.Drawing.Point(564, 146);
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox.Name = "ComputationOfUnderpaymentIncomeTaxVCheckBox";
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox.TabIndex = 31;
            this.ComputationOfUnderpaymentIncomeTaxVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ComputationOfUnderpaymentChurchTaxVLabel
            // 
            this.ComputationOfUnderpaymentChurchTaxVLabel.Location = new System.Drawing.Point(380, 172);
            this.ComputationOfUnderpaymentChurchTaxVLabel.Name = "ComputationOfUnderpaymentChurchTaxVLabel";
            this.ComputationOfUnderpaymentChurchTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.ComputationOfUnderpaymentChurchTaxVLabel.TabIndex = 32;
            this.ComputationOfUnderpaymentChurchTaxVLabel.Text = "Nachberechnung Kirchensteuer";
            this.ComputationOfUnderpaymentChurchTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComputationOfUnderpaymentChurchTaxVCheckBox
            // 
            this.ComputationOfUnderpaymentChurchTaxVCheckBox.Location = new System.Drawing.Point(564, 170);
            this.ComputationOfUnderpaymentChurchTaxVCheckBox.Name = "ComputationOfUnderpaymentChurchTaxVCheckBox";
            this.ComputationOfUnderpaymentChurchTaxVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ComputationOfUnderpaymentChurchTaxVCheckBox.TabIndex = 33;
            this.ComputationOfUnderpaymentChurchTaxVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ComputationOfUnderpaymentSolidarityChargeVLabel
            // 
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.Location = new System.Drawing.Point(380, 196);
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.Name = "ComputationOfUnderpaymentSolidarityChargeVLabel";
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.Size = new System.Drawing.Size(180, 13);
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.TabIndex = 34;
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.Text = "Nachberechnung SolZ";
            this.ComputationOfUnderpaymentSolidarityChargeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComputationOfUnderpaymentSolidarityChargeVCheckBox
            // 
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Location = new System.Drawing.Point(564, 194);
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Name = "ComputationOfUnderpaymentSolidarityChargeVCheckBox";
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox.TabIndex = 35;
            this.ComputationOfUnderpaymentSolidarityChargeVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // WageTaxCertificateVLabel
            // 
            this.WageTaxCertificateVLabel.Location = new System.Drawing.Point(380, 220);
            this.WageTaxCertificateVLabel.Name = "WageTaxCertificateVLabel";
            this.WageTaxCertificateVLabel.Size = new System.Drawing.Size(180, 13);
            this.WageTaxCertificateVLabel.TabIndex = 36;
            this.WageTaxCertificateVLabel.Text = "Lohnsteuerbescheinigung";
            this.WageTaxCertificateVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // WageTaxCertificateVCheckBox
            // 
            this.WageTaxCertificateVCheckBox.Location = new System.Drawing.Point(564, 218);
            this.WageTaxCertificateVCheckBox.Name = "WageTaxCertificateVCheckBox";
            this.WageTaxCertificateVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.WageTaxCertificateVCheckBox.TabIndex = 37;
            this.WageTaxCertificateVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // RedOfChurchTaxVLabel
            // 
            this.RedOfChurchTaxVLabel.Location = new System.Drawing.Point(380, 244);
            this.RedOfChurchTaxVLabel.Name = "RedOfChurchTaxVLabel";
            this.RedOfChurchTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.RedOfChurchTaxVLabel.TabIndex = 38;
            this.RedOfChurchTaxVLabel.Text = "Kürzung Kirchensteuer";
            this.RedOfChurchTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RedOfChurchTaxVCheckBox
            // 
            this.RedOfChurchTaxVCheckBox.Location = new System.Drawing.Point(564, 242);
            this.RedOfChurchTaxVCheckBox.Name = "RedOfChurchTaxVCheckBox";
            this.RedOfChurchTaxVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.RedOfChurchTaxVCheckBox.TabIndex = 39;
            this.RedOfChurchTaxVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // CrossBorderFranceVLabel
            // 
            this.CrossBorderFranceVLabel.Location = new System.Drawing.Point(380, 268);
            this.CrossBorderFranceVLabel.Name = "CrossBorderFranceVLabel";
            this.CrossBorderFranceVLabel.Size = new System.Drawing.Size(180, 13);
            this.CrossBorderFranceVLabel.TabIndex = 40;
            this.CrossBorderFranceVLabel.Text = "Grenzgänger Frankreich";
            this.CrossBorderFranceVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CrossBorderFranceVCheckBox
            // 
            this.CrossBorderFranceVCheckBox.Location = new System.Drawing.Point(564, 266);
            this.CrossBorderFranceVCheckBox.Name = "CrossBorderFranceVCheckBox";
            this.CrossBorderFranceVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.CrossBorderFranceVCheckBox.TabIndex = 41;
            this.CrossBorderFranceVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ExemptionTabSheet
            // 
            this.ExemptionTabSheet.Controls.Add(this.GfBwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.CtfcGfBwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.CtfcGfBwoutTaxVCheckBox);
            this.ExemptionTabSheet.Controls.Add(this.CtfcYYGfBWoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.CtfcYYGfBWoutTaxVNumberField);
            this.ExemptionTabSheet.Controls.Add(this.RegistrGfBwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.RegistrGfBwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.DateCtfcGfBwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.DateCtfcGfBwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfGfBWoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfGfBWoutTaxKeyVEdit);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfGfBWoutTaxVEditPanel);
            this.ExemptionTabSheet.Controls.Add(this.TaxNumberVLabel);
            this.ExemptionTabSheet.Controls.Add(this.TaxNumberVEdit);
            this.ExemptionTabSheet.Controls.Add(this.DBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.CtfcDBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.CtfcDBAwoutTaxVCheckBox);
            this.ExemptionTabSheet.Controls.Add(this.RegistrDBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.RegistrDBAwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.FromDBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.FromDBAwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.UntilDBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.UntilDBAwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.DateCtfcDBAwoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.DateCtfcDBAwoutTaxVDateField);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfDBAWoutTaxVLabel);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfDBAWoutTaxKeyVEdit);
            this.ExemptionTabSheet.Controls.Add(this.TaxOfDBAWoutTaxVEditPanel);
            this.ExemptionTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ExemptionTabSheet.Name = "ExemptionTabSheet";
            this.ExemptionTabSheet.Size = new System.Drawing.Size(804, 444);
            this.ExemptionTabSheet.TabIndex = 2;
            this.ExemptionTabSheet.Text = "Freistellung GfB/DBA";
            // 
            // GfBwoutTaxVLabel
            // 
            this.GfBwoutTaxVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GfBwoutTaxVLabel.Location = new System.Drawing.Point(8, 10);
            this.GfBwoutTaxVLabel.Name = "GfBwoutTaxVLabel";
            this.GfBwoutTaxVLabel.Size = new System.Drawing.Size(360, 13);
            this.GfBwoutTaxVLabel.TabIndex = 0;
            this.GfBwoutTaxVLabel.Text = "Geringfügig Beschäftigte (GfB)";
            this.GfBwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CtfcGfBwoutTaxVLabel
            // 
            this.CtfcGfBwoutTaxVLabel.Location = new System.Drawing.Point(8, 38);
            this.CtfcGfBwoutTaxVLabel.Name = "CtfcGfBwoutTaxVLabel";
            this.CtfcGfBwoutTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.CtfcGfBwoutTaxVLabel.TabIndex = 1;
            this.CtfcGfBwoutTaxVLabel.Text = "Freistellungsbescheinigung";
            this.CtfcGfBwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CtfcGfBwoutTaxVCheckBox
            // 
            this.CtfcGfBwoutTaxVCheckBox.Location = new System.Drawing.Point(184, 36);
            this.CtfcGfBwoutTaxVCheckBox.Name = "CtfcGfBwoutTaxVCheckBox";
            this.CtfcGfBwoutTaxVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.CtfcGfBwoutTaxVCheckBox.TabIndex = 2;
            this.CtfcGfBwoutTaxVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // CtfcYYGfBWoutTaxVLabel
            // 
            this.CtfcYYGfBWoutTaxVLabel.Location = new System.Drawing.Point(8, 62);
            this.CtfcYYGfBWoutTaxVLabel.Name = "CtfcYYGfBWoutTaxVLabel";
            this.CtfcYYGfBWoutTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.CtfcYYGfBWoutTaxVLabel.TabIndex = 3;
            this.CtfcYYGfBWoutTaxVLabel.Text = "Bescheinigungsjahr";
            this.CtfcYYGfBWoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CtfcYYGfBWoutTaxVNumberField
            // 
            this.CtfcYYGfBWoutTaxVNumberField.DecimalPlaces = 0;
            this.CtfcYYGfBWoutTaxVNumberField.IntegerOnly = true;
            this.CtfcYYGfBWoutTaxVNumberField.Location = new System.Drawing.Point(184, 58);
            this.CtfcYYGfBWoutTaxVNumberField.Name = "CtfcYYGfBWoutTaxVNumberField";
            this.CtfcYYGfBWoutTaxVNumberField.ShowZero = false;
            this.CtfcYYGfBWoutTaxVNumberField.Size = new System.Drawing.Size(50, 21);
            this.CtfcYYGfBWoutTaxVNumberField.TabIndex = 4;
            this.CtfcYYGfBWoutTaxVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CtfcYYGfBWoutTaxVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // RegistrGfBwoutTaxVLabel
            // 
            this.RegistrGfBwoutTaxVLabel.Location = new System.Drawing.Point(8, 86);
            this.RegistrGfBwoutTaxVLabel.Name = "RegistrGfBwoutTaxVLabel";
            this.RegistrGfBwoutTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.RegistrGfBwoutTaxVLabel.TabIndex = 5;
            this.RegistrGfBwoutTaxVLabel.Text = "Anmeldung am";
            this.RegistrGfBwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegistrGfBwoutTaxVDateField
            // 
            this.RegistrGfBwoutTaxVDateField.Location = new System.Drawing.Point(184, 82);
            this.RegistrGfBwoutTaxVDateField.Name = "RegistrGfBwoutTaxVDateField";
            this.RegistrGfBwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.RegistrGfBwoutTaxVDateField.TabIndex = 6;
            this.RegistrGfBwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DateCtfcGfBwoutTaxVLabel
            // 
            this.DateCtfcGfBwoutTaxVLabel.Location = new System.Drawing.Point(8, 110);
            this.DateCtfcGfBwoutTaxVLabel.Name = "DateCtfcGfBwoutTaxVLabel";
            this.DateCtfcGfBwoutTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.DateCtfcGfBwoutTaxVLabel.TabIndex = 7;
            this.DateCtfcGfBwoutTaxVLabel.Text = "Datum der Bescheinigung";
            this.DateCtfcGfBwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateCtfcGfBwoutTaxVDateField
            // 
            this.DateCtfcGfBwoutTaxVDateField.Location = new System.Drawing.Point(184, 106);
            this.DateCtfcGfBwoutTaxVDateField.Name = "DateCtfcGfBwoutTaxVDateField";
            this.DateCtfcGfBwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.DateCtfcGfBwoutTaxVDateField.TabIndex = 8;
            this.DateCtfcGfBwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfGfBWoutTaxVLabel
            // 
            this.TaxOfGfBWoutTaxVLabel.Location = new System.Drawing.Point(8, 134);
            this.TaxOfGfBWoutTaxVLabel.Name = "TaxOfGfBWoutTaxVLabel";
            this.TaxOfGfBWoutTaxVLabel.Size = new System.Drawing.Size(172, 13);
            this.TaxOfGfBWoutTaxVLabel.TabIndex = 9;
            this.TaxOfGfBWoutTaxVLabel.Text = "Finanzamt";
            this.TaxOfGfBWoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxOfGfBWoutTaxKeyVEdit
            // 
            this.TaxOfGfBWoutTaxKeyVEdit.Location = new System.Drawing.Point(184, 130);
            this.TaxOfGfBWoutTaxKeyVEdit.Name = "TaxOfGfBWoutTaxKeyVEdit";
            this.TaxOfGfBWoutTaxKeyVEdit.Size = new System.Drawing.Size(50, 21);
            this.TaxOfGfBWoutTaxKeyVEdit.TabIndex = 10;
            this.TaxOfGfBWoutTaxKeyVEdit.Leave += new System.EventHandler(this.TaxOfGfBWoutTaxKeyVEditLeave);
            this.TaxOfGfBWoutTaxKeyVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfGfBWoutTaxVEditPanel
            // 
            this.TaxOfGfBWoutTaxVEditPanel.Location = new System.Drawing.Point(238, 130);
            this.TaxOfGfBWoutTaxVEditPanel.Name = "TaxOfGfBWoutTaxVEditPanel";
            this.TaxOfGfBWoutTaxVEditPanel.Size = new System.Drawing.Size(130, 21);
            this.TaxOfGfBWoutTaxVEditPanel.TabIndex = 11;
            this.TaxOfGfBWoutTaxVEditPanel.ButtonClick += new System.EventHandler(this.TaxOfGfBWoutTaxVEditPanelButtonClick);
            // 
            // TaxNumberVLabel
            // 
            this.TaxNumberVLabel.Location = new System.Drawing.Point(8, 158);
            this.TaxNumberVLabel.Name = "TaxNumberVLabel";
            this.TaxNumberVLabel.Size = new System.Drawing.Size(172, 13);
            this.TaxNumberVLabel.TabIndex = 12;
            this.TaxNumberVLabel.Text = "Steuernummer";
            this.TaxNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxNumberVEdit
            // 
            this.TaxNumberVEdit.Location = new System.Drawing.Point(184, 154);
            this.TaxNumberVEdit.Name = "TaxNumberVEdit";
            this.TaxNumberVEdit.Size = new System.Drawing.Size(120, 21);
            this.TaxNumberVEdit.TabIndex = 13;
            this.TaxNumberVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DBAwoutTaxVLabel
            // 
            this.DBAwoutTaxVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 10);
            this.DBAwoutTaxVLabel.Name = "DBAwoutTaxVLabel";
            this.DBAwoutTaxVLabel.Size = new System.Drawing.Size(400, 13);
            this.DBAwoutTaxVLabel.TabIndex = 14;
            this.DBAwoutTaxVLabel.Text = "Doppelbesteuerungsabkommen (DBA)";
            this.DBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CtfcDBAwoutTaxVLabel
            // 
            this.CtfcDBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 38);
            this.CtfcDBAwoutTaxVLabel.Name = "CtfcDBAwoutTaxVLabel";
            this.CtfcDBAwoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.CtfcDBAwoutTaxVLabel.TabIndex = 15;
            this.CtfcDBAwoutTaxVLabel.Text = "Freistellungsbescheinigung";
            this.CtfcDBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CtfcDBAwoutTaxVCheckBox
            // 
            this.CtfcDBAwoutTaxVCheckBox.Location = new System.Drawing.Point(564, 36);
            this.CtfcDBAwoutTaxVCheckBox.Name = "CtfcDBAwoutTaxVCheckBox";
            this.CtfcDBAwoutTaxVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.CtfcDBAwoutTaxVCheckBox.TabIndex = 16;
            this.CtfcDBAwoutTaxVCheckBox.Click += new System.EventHandler(this.CtfcDBAwoutTaxVCheckBoxClick);
            this.CtfcDBAwoutTaxVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // RegistrDBAwoutTaxVLabel
            // 
            this.RegistrDBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 62);
            this.RegistrDBAwoutTaxVLabel.Name = "RegistrDBAwoutTaxVLabel";
            this.RegistrDBAwoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.RegistrDBAwoutTaxVLabel.TabIndex = 17;
            this.RegistrDBAwoutTaxVLabel.Text = "Anmeldung am";
            this.RegistrDBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RegistrDBAwoutTaxVDateField
            // 
            this.RegistrDBAwoutTaxVDateField.Location = new System.Drawing.Point(564, 58);
            this.RegistrDBAwoutTaxVDateField.Name = "RegistrDBAwoutTaxVDateField";
            this.RegistrDBAwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.RegistrDBAwoutTaxVDateField.TabIndex = 18;
            this.RegistrDBAwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // FromDBAwoutTaxVLabel
            // 
            this.FromDBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 86);
            this.FromDBAwoutTaxVLabel.Name = "FromDBAwoutTaxVLabel";
            this.FromDBAwoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.FromDBAwoutTaxVLabel.TabIndex = 19;
            this.FromDBAwoutTaxVLabel.Text = "freigestellt ab";
            this.FromDBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FromDBAwoutTaxVDateField
            // 
            this.FromDBAwoutTaxVDateField.Location = new System.Drawing.Point(564, 82);
            this.FromDBAwoutTaxVDateField.Name = "FromDBAwoutTaxVDateField";
            this.FromDBAwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.FromDBAwoutTaxVDateField.TabIndex = 20;
            this.FromDBAwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // UntilDBAwoutTaxVLabel
            // 
            this.UntilDBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 110);
            this.UntilDBAwoutTaxVLabel.Name = "UntilDBAwoutTaxVLabel";
            this.UntilDBAwoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.UntilDBAwoutTaxVLabel.TabIndex = 21;
            this.UntilDBAwoutTaxVLabel.Text = "freigestellt bis";
            this.UntilDBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UntilDBAwoutTaxVDateField
            // 
            this.UntilDBAwoutTaxVDateField.Location = new System.Drawing.Point(564, 106);
            this.UntilDBAwoutTaxVDateField.Name = "UntilDBAwoutTaxVDateField";
            this.UntilDBAwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.UntilDBAwoutTaxVDateField.TabIndex = 22;
            this.UntilDBAwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // DateCtfcDBAwoutTaxVLabel
            // 
            this.DateCtfcDBAwoutTaxVLabel.Location = new System.Drawing.Point(380, 134);
            this.DateCtfcDBAwoutTaxVLabel.Name = "DateCtfcDBAwoutTaxVLabel";
            this.DateCtfcDBAwoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.DateCtfcDBAwoutTaxVLabel.TabIndex = 23;
            this.DateCtfcDBAwoutTaxVLabel.Text = "Datum der Bescheinigung";
            this.DateCtfcDBAwoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DateCtfcDBAwoutTaxVDateField
            // 
            this.DateCtfcDBAwoutTaxVDateField.Location = new System.Drawing.Point(564, 130);
            this.DateCtfcDBAwoutTaxVDateField.Name = "DateCtfcDBAwoutTaxVDateField";
            this.DateCtfcDBAwoutTaxVDateField.Size = new System.Drawing.Size(81, 21);
            this.DateCtfcDBAwoutTaxVDateField.TabIndex = 24;
            this.DateCtfcDBAwoutTaxVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfDBAWoutTaxVLabel
            // 
            this.TaxOfDBAWoutTaxVLabel.Location = new System.Drawing.Point(380, 158);
            this.TaxOfDBAWoutTaxVLabel.Name = "TaxOfDBAWoutTaxVLabel";
            this.TaxOfDBAWoutTaxVLabel.Size = new System.Drawing.Size(180, 13);
            this.TaxOfDBAWoutTaxVLabel.TabIndex = 25;
            this.TaxOfDBAWoutTaxVLabel.Text = "Finanzamt";
            this.TaxOfDBAWoutTaxVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxOfDBAWoutTaxKeyVEdit
            // 
            this.TaxOfDBAWoutTaxKeyVEdit.Location = new System.Drawing.Point(564, 154);
            this.TaxOfDBAWoutTaxKeyVEdit.Name = "TaxOfDBAWoutTaxKeyVEdit";
            this.TaxOfDBAWoutTaxKeyVEdit.Size = new System.Drawing.Size(50, 21);
            this.TaxOfDBAWoutTaxKeyVEdit.TabIndex = 26;
            this.TaxOfDBAWoutTaxKeyVEdit.Leave += new System.EventHandler(this.TaxOfDBAWoutTaxKeyVEditLeave);
            this.TaxOfDBAWoutTaxKeyVEdit.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // TaxOfDBAWoutTaxVEditPanel
            // 
            this.TaxOfDBAWoutTaxVEditPanel.Location = new System.Drawing.Point(618, 154);
            this.TaxOfDBAWoutTaxVEditPanel.Name = "TaxOfDBAWoutTaxVEditPanel";
            this.TaxOfDBAWoutTaxVEditPanel.Size = new System.Drawing.Size(150, 21);
            this.TaxOfDBAWoutTaxVEditPanel.TabIndex = 27;
            this.TaxOfDBAWoutTaxVEditPanel.ButtonClick += new System.EventHandler(this.TaxOfDBAWoutTaxVEditPanelButtonClick);
            // 
            // PensionTabSheet
            // 
            this.PensionTabSheet.Controls.Add(this.PensionFreeDuesVLabel);
            this.PensionTabSheet.Controls.Add(this.PensionFreeDuesVCheckBox);
            this.PensionTabSheet.Controls.Add(this.PensionVLabel);
            this.PensionTabSheet.Controls.Add(this.PensionVNumberField);
            this.PensionTabSheet.Controls.Add(this.StartDateOfPensionVLabel);
            this.PensionTabSheet.Controls.Add(this.StartDateOfPensionVDateField);
            this.PensionTabSheet.Controls.Add(this.BonusOfPensionVLabel);
            this.PensionTabSheet.Controls.Add(this.BonusOfPensionVNumberField);
            this.PensionTabSheet.Location = new System.Drawing.Point(4, 22);
            this.PensionTabSheet.Name = "PensionTabSheet";
            this.PensionTabSheet.Size = new System.Drawing.Size(804, 444);
            this.PensionTabSheet.TabIndex = 3;
            this.PensionTabSheet.Text = "Versorgungsbezüge";
            // 
            // PensionFreeDuesVLabel
            // 
            this.PensionFreeDuesVLabel.Location = new System.Drawing.Point(8, 16);
            this.PensionFreeDuesVLabel.Name = "PensionFreeDuesVLabel";
            this.PensionFreeDuesVLabel.Size = new System.Drawing.Size(172, 13);
            this.PensionFreeDuesVLabel.TabIndex = 0;
            this.PensionFreeDuesVLabel.Text = "Versorgungsfreibetrag";
            this.PensionFreeDuesVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PensionFreeDuesVCheckBox
            // 
            this.PensionFreeDuesVCheckBox.Location = new System.Drawing.Point(184, 14);
            this.PensionFreeDuesVCheckBox.Name = "PensionFreeDuesVCheckBox";
            this.PensionFreeDuesVCheckBox.Size = new System.Drawing.Size(17, 17);
            this.PensionFreeDuesVCheckBox.TabIndex = 1;
            this.PensionFreeDuesVCheckBox.Click += new System.EventHandler(this.PensionFreeDuesVCheckBoxClick);
            this.PensionFreeDuesVCheckBox.CheckedChanged += new System.EventHandler(this.FieldChanged);
            // 
            // PensionVLabel
            // 
            this.PensionVLabel.Location = new System.Drawing.Point(8, 40);
            this.PensionVLabel.Name = "PensionVLabel";
            this.PensionVLabel.Size = new System.Drawing.Size(172, 13);
            this.PensionVLabel.TabIndex = 2;
            this.PensionVLabel.Text = "Versorgungsbezug";
            this.PensionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PensionVNumberField
            // 
            this.PensionVNumberField.DecimalPlaces = 2;
            this.PensionVNumberField.IntegerOnly = false;
            this.PensionVNumberField.Location = new System.Drawing.Point(184, 36);
            this.PensionVNumberField.Name = "PensionVNumberField";
            this.PensionVNumberField.ShowZero = false;
            this.PensionVNumberField.Size = new System.Drawing.Size(90, 21);
            this.PensionVNumberField.TabIndex = 3;
            this.PensionVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PensionVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // StartDateOfPensionVLabel
            // 
            this.StartDateOfPensionVLabel.Location = new System.Drawing.Point(8, 64);
            this.StartDateOfPensionVLabel.Name = "StartDateOfPensionVLabel";
            this.StartDateOfPensionVLabel.Size = new System.Drawing.Size(172, 13);
            this.StartDateOfPensionVLabel.TabIndex = 4;
            this.StartDateOfPensionVLabel.Text = "Versorgungsbeginn";
            this.StartDateOfPensionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // StartDateOfPensionVDateField
            // 
            this.StartDateOfPensionVDateField.Location = new System.Drawing.Point(184, 60);
            this.StartDateOfPensionVDateField.Name = "StartDateOfPensionVDateField";
            this.StartDateOfPensionVDateField.Size = new System.Drawing.Size(81, 21);
            this.StartDateOfPensionVDateField.TabIndex = 5;
            this.StartDateOfPensionVDateField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // BonusOfPensionVLabel
            // 
            this.BonusOfPensionVLabel.Location = new System.Drawing.Point(8, 88);
            this.BonusOfPensionVLabel.Name = "BonusOfPensionVLabel";
            this.BonusOfPensionVLabel.Size = new System.Drawing.Size(172, 13);
            this.BonusOfPensionVLabel.TabIndex = 6;
            this.BonusOfPensionVLabel.Text = "Zuschlag Versorgungsfreibetrag";
            this.BonusOfPensionVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BonusOfPensionVNumberField
            // 
            this.BonusOfPensionVNumberField.DecimalPlaces = 2;
            this.BonusOfPensionVNumberField.IntegerOnly = false;
            this.BonusOfPensionVNumberField.Location = new System.Drawing.Point(184, 84);
            this.BonusOfPensionVNumberField.Name = "BonusOfPensionVNumberField";
            this.BonusOfPensionVNumberField.ShowZero = false;
            this.BonusOfPensionVNumberField.Size = new System.Drawing.Size(90, 21);
            this.BonusOfPensionVNumberField.TabIndex = 7;
            this.BonusOfPensionVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BonusOfPensionVNumberField.TextChanged += new System.EventHandler(this.FieldChanged);
            // 
            // ErrorTntTabSheet
            // 
            this.ErrorTntTabSheet.Controls.Add(this.ErrorGrid);
            this.ErrorTntTabSheet.Location = new System.Drawing.Point(4, 22);
            this.ErrorTntTabSheet.Name = "ErrorTntTabSheet";
            this.ErrorTntTabSheet.Size = new System.Drawing.Size(804, 444);
            this.ErrorTntTabSheet.TabIndex = 4;
            this.ErrorTntTabSheet.Text = "Fehler";
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.AdditionalExcelInfo = null;
            this.ErrorGrid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ErrorGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ErrorGrid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ErrorGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ErrorGrid.ColumnHeadersHeight = 35;
            ErrorGrid_columns = new System.Windows.Forms.DataGridViewColumn[] {
        this.ErrorGrid_column_0,
        this.ErrorGrid_column_1,
        this.ErrorGrid_column_2
            };
            this.ErrorGrid.Columns.AddRange(ErrorGrid_columns);
            this.ErrorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ErrorGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.ErrorGrid.EditorMode = false;
            this.ErrorGrid.FixedCols = 0;
            this.ErrorGrid.GridImages = null;
            this.ErrorGrid.Location = new System.Drawing.Point(0, 0);
            this.ErrorGrid.Name = "ErrorGrid";
            this.ErrorGrid.RowsCount = 0;
            this.ErrorGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ErrorGrid.RowTemplate.Height = 21;
            this.ErrorGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.ErrorGrid.ShowMaxMinDate = false;
            this.ErrorGrid.ShowZero = false;
            this.ErrorGrid.Size = new System.Drawing.Size(804, 444);
            this.ErrorGrid.TabIndex = 0;
            this.ErrorGrid.VFixedColumns = 0;
            this.ErrorGrid.VRowSelection = false;
            // 
            // ErrorGrid_column_0
            // 
            this.ErrorGrid_column_0.HeaderText = "Feld";
            this.ErrorGrid_column_0.Name = "ErrorGrid_column_0";
            this.ErrorGrid_column_0.Width = 160;
            // 
            // ErrorGrid_column_1
            // 
            this.ErrorGrid_column_1.HeaderText = "Wert";
            this.ErrorGrid_column_1.Name = "ErrorGrid_column_1";
            this.ErrorGrid_column_1.Width = 160;
            // 
            // ErrorGrid_column_2
            // 
            this.ErrorGrid_column_2.HeaderText = "Meldung";
            this.ErrorGrid_column_2.Name = "ErrorGrid_column_2";
            this.ErrorGrid_column_2.Width = 440;
            // 
            // TVEETaxDetailFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PageControl1);
            this.Controls.Add(this.PTopPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEETaxDetailFrame";
            this.Size = new System.Drawing.Size(812, 535);
            ((System.ComponentModel.ISupportInitialize)(this.ErrorGrid)).EndInit();
            this.PageControl1.ResumeLayout(false);
            this.LstkarteTabSheet.ResumeLayout(false);
            this.LstkarteTabSheet.PerformLayout();
            this.TaxDeductionTabSheet.ResumeLayout(false);
            this.TaxDeductionTabSheet.PerformLayout();
            this.ExemptionTabSheet.ResumeLayout(false);
            this.ExemptionTabSheet.PerformLayout();
            this.PensionTabSheet.ResumeLayout(false);
            this.PensionTabSheet.PerformLayout();
            this.ErrorTntTabSheet.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region ' Form Callbacks '

        /// <summary>
        /// Any user change of an input field marks the record as changed. The state ignores the
        /// changes it makes itself (under a Guard or while it is initialised).
        /// </summary>
        private void FieldChanged(object sender, System.EventArgs e)
        {
            // Inputs reach this method through their TextChanged, CheckedChanged or
            // SelectedIndexChanged event. EtinVEdit and the edit panels are the exceptions.
            if (this.mState != null)
            {
                this.mState.SetChanged();
            }
        }

        /// <summary>
        /// Leaving the top panel reloads the eTIN of the employee shown there.
        /// </summary>
        private void PTopPanel1Leave(object sender, System.EventArgs e)
        {
            // Raised when focus moves from the top panel to a control outside it.
            if (this.mState != null)
            {
                this.mState.DoPTopPanel1Exit();
            }
        }

        /// <summary>
        /// A new valid-from date rebuilds the federal state list and applies the 2012 and 2013
        /// rules for the tax card fields.
        /// </summary>
        private void PTopPanel1VDateExit(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.TopPanelDateChanged();
            }
        }

        /// <summary>
        /// Without a presented tax card the card fields are cleared and locked.
        /// </summary>
        private void TaxCardPresentedVCheckBoxClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.ClearTax();
            }
        }

        /// <summary>
        /// The combo box and the number field show the same tax bracket (index = bracket). Only the
        /// number field is saved, so a pick in the combo box is copied into it. Changes the state
        /// makes itself are not copied back.
        /// </summary>
        private void TaxBracketComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            // IsUpdating keeps the state's own loads from being copied back into the field.
            // SelectedIndex is -1 when the list shows nothing, and that case is skipped too. For
            // example, picking index 3 writes 3 into the number field.
            if (this.mState != null && !this.mState.IsUpdating() && this.TaxBracketComboBox.SelectedIndex >= 0)
            {
                this.TaxBracketVNumberField.SetInt(this.TaxBracketComboBox.SelectedIndex);
                // A new bracket re-evaluates both the factor field and the annual adjustment combo
                // box. FieldChanged then runs after this handler and marks the record as changed.
                this.mState.PercentageSplitVNumberFieldEnabled(true);
                this.mState.IncomeTaxReturnYYComboBoxEnabled(true);
            }
        }

        /// <summary>
        /// A bracket typed into the number field is shown in the combo box. A number outside the
        /// list is replaced by the bracket the combo box still shows.
        /// </summary>
        private void TaxBracketVNumberFieldLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Reads the typed value as an integer for the range test against the combo list.
                int bracket = this.TaxBracketVNumberField.GetInt();
                // Take a list of seven entries, indexes 0 to 6: typing 4 selects entry 4, while
                // typing 9 or -1 takes the else branch.
                if (bracket >= 0 && bracket < this.TaxBracketComboBox.Items.Count)
                {
                    // A different index raises SelectedIndexChanged. That writes the same value
                    // back into the field unless the state is updating.
                    this.TaxBracketComboBox.SelectedIndex = bracket;
                }
                else
                {
                    // Max with 0 covers a combo box that shows nothing. Typing 9 while the combo
                    // shows 3 restores 3; if the combo shows -1, the field gets 0.
                    this.TaxBracketVNumberField.SetInt(System.Math.Max(this.TaxBracketComboBox.SelectedIndex, 0));
                }

                // Runs on both branches. Only the factor field is re-evaluated here; the annual
                // adjustment follows when the factor field is left.
                this.mState.PercentageSplitVNumberFieldEnabled(true);
            }
        }

        /// <summary>
        /// A factor above 0 forces "kein Jahresausgleich" on the Steuerabzug tab.
        /// </summary>
        private void PercentageSplitVNumberFieldLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Runs on every exit from the factor field, whether or not its value changed.
                this.mState.IncomeTaxReturnYYComboBoxEnabled(true);
            }
        }

        /// <summary>
        /// "besondere Lohnsteuer in Prozent" is open only for the taxation "Schweiz".
        /// </summary>
        private void TaxacationComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // There is no IsUpdating check, unlike the tax bracket handler. A selection the
                // state makes itself also refits the field.
                this.mState.FitTaxOfSwitzerlandVNumberField();
            }
        }

        /// <summary>
        /// Uses Click rather than CheckedChanged, so only a user toggle re-evaluates the required
        /// fields. A value set in code reaches only FieldChanged.
        /// </summary>
        private void CtfcDBAwoutTaxVCheckBoxClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SetRequiredFields();
            }
        }

        /// <summary>
        /// Same as the DBA check box: a user click re-evaluates the required fields through the
        /// state.
        /// </summary>
        private void PensionFreeDuesVCheckBoxClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.SetRequiredFields();
            }
        }

        /// <summary>
        /// From 2012 on a sideline employer keeps the yearly free allowance open.
        /// </summary>
        private void SidelineEmployerVCheckBoxClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Uses Click, so only a user toggle re-evaluates the 2012 fields.
                this.mState.ActiveFields2012();
            }
        }

        /// <summary>
        /// A typed key is looked up when the field is left; the search dialog opens only when the
        /// key does not name exactly one entry.
        /// </summary>
        private void CommunityGeneralKeyVEditLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // False allows a direct match without the dialog. The panel button passes true
                // instead.
                this.mState.SearchCommunity(false);
            }
        }

        private void TaxOfficeKeyVEditLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // The constant picks which key and name pair is searched. The matching panel
                // button passes the same constant with true.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_TAX_CARD, false);
            }
        }

        private void TaxOfGfBWoutTaxKeyVEditLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Same lookup for the GfB tax office on the exemption tab.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_GFB, false);
            }
        }

        private void TaxOfDBAWoutTaxKeyVEditLeave(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Same lookup for the DBA tax office on the exemption tab.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_DBA, false);
            }
        }

        /// <summary>
        /// The button of a name panel always shows the search dialog, prefilled with the key.
        /// </summary>
        private void CommunityVEditPanelButtonClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // True forces the dialog even when the key already names one entry.
                this.mState.SearchCommunity(true);
            }
        }

        private void TaxOfficeVEditPanelButtonClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // Tax card tax office, with the dialog forced.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_TAX_CARD, true);
            }
        }

        private void TaxOfGfBWoutTaxVEditPanelButtonClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // GfB tax office, with the dialog forced.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_GFB, true);
            }
        }

        private void TaxOfDBAWoutTaxVEditPanelButtonClick(object sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                // DBA tax office, with the dialog forced.
                this.mState.SearchTaxOffice(EETaxDetailState.TAX_OFFICE_DBA, true);
            }
        }

        #endregion ' Form Callbacks '
    }
}
