//------------------------------------------------------------------------
// Module: VEETax
// File: TVEETaxListFrame.cs
//------------------------------------------------------------------------
using System;
using System.Drawing;
using System.Windows.Forms;

using VarCom10;

namespace VEETax
{
    /// <summary>
    /// Lays out a list screen for employee tax data and routes its popup-menu commands to a state
    /// object. A hidden top panel, a tab page of filter fields (personnel number, name and several
    /// tax selections) and a 26-column grid that fills the rest are built once in
    /// InitializeComponent. The five menu items are bound through an action list to actions whose
    /// Execute handlers forward to the state attached by SetState. New, Detail and Delete go to
    /// that state's controller, while the two list actions call the state itself. Until a non-null
    /// state is attached, every action does nothing.
    /// </summary>
    public class TVEETaxListFrame : VarCom10.ImageListUserControl
    {

        public PersonnelBosEEWrapper.EEEmployment mEEEmployment;
        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVPageControl PageControl1;
        public System.Windows.Forms.TabPage TabSheet1;
        public VarCom10.TVLabel PersNumberVLabel;
        public VarCom10.TVLabel SurnameVLabel;
        public VarCom10.TVLabel TaxBracketVLabel;
        public VarCom10.TVLabel AssociationEEVLabel;
        public VarCom10.TVLabel TaxacationVLabel;
        public VarCom10.TVLabel IncomeTaxReturnYYVLabel;
        public VarCom10.TVLabel PAYETaxFindingsVLabel;
        public VarCom10.TVNumberField PersNumberVNumberField;
        public VarCom10.TVEdit SurnameVEdit;
        public VarCom10.TVComboBox AssociationEEVComboBox;
        public VarCom10.TVComboBox TaxacationVComboBox;
        public VarCom10.TVComboBox PAYETaxFindingsVComboBox;
        public VarCom10.TVComboBox IncomeTaxReturnYYVComboBox;
        public VarCom10.TVComboBox TaxBracketVComboBox;
        public PComponents.TPTopPanel PTopPanel1;
        public VarCom10.TVTranslator VTranslator1;
        public System.Windows.Forms.ContextMenuStrip TablePopupMenu;
        public System.Windows.Forms.ToolStripMenuItem History1;
        public System.Windows.Forms.ToolStripMenuItem Effective1;
        public System.Windows.Forms.ToolStripMenuItem New1;
        public System.Windows.Forms.ToolStripMenuItem Detail1;
        public System.Windows.Forms.ToolStripMenuItem Delete1;
        public VarCom10.TTntActionList ActionList1;
        public Burkovsky.Controls.TTntAction HistoryAction;
        public Burkovsky.Controls.TTntAction EffectiveAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public Burkovsky.Controls.TTntAction NewAction;
        public VarCom10.TVObjectDetails VObjectDetails1;
        private VarCom10.SharedImageList1 sharedImageList11;
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_20;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_21;
        private VarCom10.VDataGridEditColumn Grid_column_22;
        private VarCom10.VDataGridEditColumn Grid_column_9;
        private VarCom10.VDataGridEditColumn Grid_column_10;
        private VarCom10.VDataGridEditColumn Grid_column_23;
        private VarCom10.VDataGridEditColumn Grid_column_24;
        private VarCom10.VDataGridEditColumn Grid_column_11;
        private VarCom10.VDataGridEditColumn Grid_column_12;
        private VarCom10.VDataGridEditColumn Grid_column_13;
        private VarCom10.VDataGridEditColumn Grid_column_14;
        private VarCom10.VDataGridEditColumn Grid_column_15;
        private VarCom10.VDataGridEditColumn Grid_column_16;
        private VarCom10.VDataGridEditColumn Grid_column_17;
        private VarCom10.VDataGridEditColumn Grid_column_18;
        private VarCom10.VDataGridEditColumn Grid_column_19;
        private VarCom10.VDataGridEditColumn Grid_column_25;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;

        /// <summary>
        /// Shared by all five action handlers; while it is null, clicking any menu item has no
        /// effect.
        /// </summary>
        private EETaxListState mState;
        private bool mFromEntry = false;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// If InitializeComponent throws, initialized stays false and the finally block disposes
        /// the base control so partly built children are released. The exception still reaches the
        /// caller.
        /// </summary>
        public TVEETaxListFrame()
        {
            bool initialized = false;
            try
            {
                InitializeComponent();
                initialized = true;
            }
            finally
            {
                if (!initialized)
                    base.Dispose(true);
            }
        }

        #region AND FIELD

        /// <summary>
        /// Attaches or replaces the state the menu actions forward to; passing null makes them
        /// inert again.
        /// </summary>
        public void SetState(EETaxListState state)
        {
            this.mState = state;
        }

        #endregion

        #region DISPOSE/INITCOMPONENT

        /// <summary>
        /// Removes the handler added in InitializeComponent so VObjectDetails1 keeps no reference
        /// back to this frame. It then disposes the container that owns the popup menu, action
        /// list, shared image list and small image list.
        /// </summary>
        private void ReleaseResources()
        {
            VObjectDetails1.OnReceiveMessage -= new MasterMessageEvent(VObjectDetails1ReceiveMessage);
            if (components != null)
            {
                components.Dispose();
            }
        }

        /// <summary>
        /// When disposing is true, the finally block still reaches the base dispose even if
        /// ReleaseResources throws. When it is false, only the base is called, so no other managed
        /// members are touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Panel_Aligner fills the frame and holds the grid (docked to fill), the tab control and
        /// the top panel (both docked top). The translator, action list and details helpers sit
        /// directly on the frame. Layout stays suspended until the end so docking is computed once.
        /// The grid's hidden-column lists are loaded from resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEETaxListFrame));
            System.Windows.Forms.DataGridViewColumn[] Grid_columns = null;
            System.Windows.Forms.ToolStripItem[] TablePopupMenu_items = null;
            this.components = new System.ComponentModel.Container();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.History1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.TaxBracketVLabel = new VarCom10.TVLabel();
            this.AssociationEEVLabel = new VarCom10.TVLabel();
            this.TaxacationVLabel = new VarCom10.TVLabel();
            this.IncomeTaxReturnYYVLabel = new VarCom10.TVLabel();
            this.PAYETaxFindingsVLabel = new VarCom10.TVLabel();
            this.PersNumberVNumberField = new VarCom10.TVNumberField();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.AssociationEEVComboBox = new VarCom10.TVComboBox();
            this.TaxacationVComboBox = new VarCom10.TVComboBox();
            this.PAYETaxFindingsVComboBox = new VarCom10.TVComboBox();
            this.IncomeTaxReturnYYVComboBox = new VarCom10.TVComboBox();
            this.TaxBracketVComboBox = new VarCom10.TVComboBox();
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.EffectiveAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_24 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_25 = new VarCom10.VDataGridEditColumn();
            this.BaseImageListSmall = ((ForwardSoftware.Windows.Forms.SharedImageLists)(this.sharedImageList11)).NewImageList(this.components, ((VarCom10.SharedImageList1)(this.sharedImageList11.GetSharedImageLists())).BaseImageListSmall);
            this.Panel_Aligner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.TablePopupMenu.SuspendLayout();
            this.PageControl1.SuspendLayout();
            this.TabSheet1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionList1)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Aligner
            // 
            this.ActionList1.SetAction(this.Panel_Aligner, null);
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.PageControl1);
            this.Panel_Aligner.Controls.Add(this.PTopPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(800, 535);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            Grid_columns = new System.Windows.Forms.DataGridViewColumn[] {
        this.Grid_column_0,
        this.Grid_column_1,
        this.Grid_column_2,
        this.Grid_column_3,
        this.Grid_column_4,
        this.Grid_column_5,
        this.Grid_column_20,
        this.Grid_column_6,
        this.Grid_column_7,
        this.Grid_column_8,
        this.Grid_column_21,
        this.Grid_column_22,
        this.Grid_column_9,
        this.Grid_column_10,
        this.Grid_column_23,
        this.Grid_column_24,
        this.Grid_column_11,
        this.Grid_column_12,
        this.Grid_column_13,
        this.Grid_column_14,
        this.Grid_column_15,
        this.Grid_column_16,
        this.Grid_column_17,
        this.Grid_column_18,
        this.Grid_column_19,
        this.Grid_column_25
            };
            this.Grid.Columns.AddRange(Grid_columns);
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 154);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(800, 381);
            this.Grid.TabIndex = 1;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            // 
            // Grid_column_0
            // 
            this.Grid_column_0.HeaderText = "Pers.-Nr.";
            this.Grid_column_0.Name = "Grid_column_0";
            this.Grid_column_0.Width = 62;
            // 
            // Grid_column_1
            // 
            this.Grid_column_1.HeaderText = "Name, Vorname";
            this.Grid_column_1.Name = "Grid_column_1";
            this.Grid_column_1.Width = 131;
            // 
            // Grid_column_2
            // 
            this.Grid_column_2.HeaderText = "wirksam ab";
            this.Grid_column_2.Name = "Grid_column_2";
            this.Grid_column_2.Width = 66;
            // 
            // Grid_column_3
            // 
            this.Grid_column_3.HeaderText = "wirksam bis";
            this.Grid_column_3.Name = "Grid_column_3";
            this.Grid_column_3.Width = 67;
            // 
            // Grid_column_4
            // 
            this.Grid_column_4.HeaderText = "gültig ab";
            this.Grid_column_4.Name = "Grid_column_4";
            this.Grid_column_4.Width = 65;
            // 
            // Grid_column_5
            // 
            this.Grid_column_5.HeaderText = "gültig bis";
            this.Grid_column_5.Name = "Grid_column_5";
            this.Grid_column_5.Width = 65;
            // 
            // Grid_column_20
            // 
            this.Grid_column_20.HeaderText = "Neben- Arbeitgeber";
            this.Grid_column_20.Name = "Grid_column_20";
            this.Grid_column_20.Width = 70;
            // 
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Steuerklasse";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 70;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Faktor";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 40;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "ZKF";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 30;
            // 
            // Grid_column_21
            // 
            this.Grid_column_21.HeaderText = "Freibetrag täglich";
            this.Grid_column_21.Name = "Grid_column_21";
            this.Grid_column_21.Width = 90;
            // 
            // Grid_column_22
            // 
            this.Grid_column_22.HeaderText = "Freibetrag wöchentlich";
            this.Grid_column_22.Name = "Grid_column_22";
            this.Grid_column_22.Width = 90;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Freibetrag monatlich";
            this.Grid_column_9.Name = "Grid_column_9";
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "Freibetrag jährlich";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 90;
            // 
            // Grid_column_23
            // 
            this.Grid_column_23.HeaderText = "Hinzubetrag täglich";
            this.Grid_column_23.Name = "Grid_column_23";
            this.Grid_column_23.Width = 90;
            // 
            // Grid_column_24
            // 
            this.Grid_column_24.HeaderText = "Hinzubetrag wöchentlich";
            this.Grid_column_24.Name = "Grid_column_24";
            this.Grid_column_24.Width = 90;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Hinzubetrag monatlich";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 90;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Hinzubetrag jährlich";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 90;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "KiSt-St.-pfl.";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 65;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "KiSt-Ehegatte";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 75;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "Steuerpflicht";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 70;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "LSt-Tabelle";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 65;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "LStJA";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 50;
            // 
            // Grid_column_18
            // 
            this.Grid_column_18.HeaderText = "AK";
            this.Grid_column_18.Name = "Grid_column_18";
            this.Grid_column_18.Width = 50;
            // 
            // Grid_column_19
            // 
            this.Grid_column_19.HeaderText = "Steuer-ID-Nr.";
            this.Grid_column_19.Name = "Grid_column_19";
            this.Grid_column_19.Width = 75;
            // 
            // Grid_column_25
            // 
            this.Grid_column_25.HeaderText = "kein ELSTAM-Abruf";
            this.Grid_column_25.Name = "Grid_column_25";
            this.Grid_column_25.Width = 80;
            // 
            // TablePopupMenu
            // 
            TablePopupMenu_items = new System.Windows.Forms.ToolStripItem[] {
        this.History1,
        this.Effective1,
        this.New1,
        this.Detail1,
        this.Delete1};
            this.TablePopupMenu.Items.AddRange(TablePopupMenu_items);
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(199, 114);
            // 
            // History1
            // 
            this.ActionList1.SetAction(this.History1, this.HistoryAction);
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
            this.History1.Name = "History1";
            this.History1.Size = new System.Drawing.Size(198, 22);
            this.History1.Text = "Aktuell wirksame Werte";
            this.History1.ToolTipText = "History";
            // 
            // Effective1
            // 
            this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
            this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
            this.Effective1.Name = "Effective1";
            this.Effective1.Size = new System.Drawing.Size(198, 22);
            this.Effective1.Text = "Komplette Historie";
            this.Effective1.ToolTipText = "Effective";
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(198, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(198, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(198, 22);
            this.Delete1.Text = "Löschen";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.Location = new System.Drawing.Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(800, 89);
            this.PageControl1.TabIndex = 1;
            this.ActionList1.SetAction(this.TabSheet1, null);
            // 
            // TabSheet1
            // 
            this.TabSheet1.Controls.Add(this.PersNumberVLabel);
            this.TabSheet1.Controls.Add(this.SurnameVLabel);
            this.TabSheet1.Controls.Add(this.TaxBracketVLabel);
            this.TabSheet1.Controls.Add(this.AssociationEEVLabel);
            this.TabSheet1.Controls.Add(this.TaxacationVLabel);
            this.TabSheet1.Controls.Add(this.IncomeTaxReturnYYVLabel);
            this.TabSheet1.Controls.Add(this.PAYETaxFindingsVLabel);
            this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
            this.TabSheet1.Controls.Add(this.SurnameVEdit);
            this.TabSheet1.Controls.Add(this.AssociationEEVComboBox);
            this.TabSheet1.Controls.Add(this.TaxacationVComboBox);
            this.TabSheet1.Controls.Add(this.PAYETaxFindingsVComboBox);
            this.TabSheet1.Controls.Add(this.IncomeTaxReturnYYVComboBox);
            this.TabSheet1.Controls.Add(this.TaxBracketVComboBox);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 22);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(792, 63);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PersNumberVLabel.Location = new System.Drawing.Point(45, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(54, 13);
            this.PersNumberVLabel.TabIndex = 0;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.SurnameVLabel.Location = new System.Drawing.Point(270, 14);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(37, 13);
            this.SurnameVLabel.TabIndex = 1;
            this.SurnameVLabel.Text = "Name";
            this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TaxBracketVLabel
            // 
            this.TaxBracketVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaxBracketVLabel.AutoTruncate = false;
            this.TaxBracketVLabel.CheckBox = null;
            this.TaxBracketVLabel.FocusControl = null;
            this.TaxBracketVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxBracketVLabel.Location = new System.Drawing.Point(632, 13);
            this.TaxBracketVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaxBracketVLabel.Name = "TaxBracketVLabel";
            this.TaxBracketVLabel.Size = new System.Drawing.Size(71, 13);
            this.TaxBracketVLabel.TabIndex = 2;
            this.TaxBracketVLabel.Text = "Steuerklasse";
            this.TaxBracketVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssociationEEVLabel
            // 
            this.AssociationEEVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssociationEEVLabel.AutoTruncate = false;
            this.AssociationEEVLabel.CheckBox = null;
            this.AssociationEEVLabel.FocusControl = null;
            this.AssociationEEVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AssociationEEVLabel.Location = new System.Drawing.Point(621, 37);
            this.AssociationEEVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssociationEEVLabel.Name = "AssociationEEVLabel";
            this.AssociationEEVLabel.Size = new System.Drawing.Size(82, 13);
            this.AssociationEEVLabel.TabIndex = 3;
            this.AssociationEEVLabel.Text = "Kammerbeitrag";
            this.AssociationEEVLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // TaxacationVLabel
            // 
            this.TaxacationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaxacationVLabel.AutoTruncate = false;
            this.TaxacationVLabel.CheckBox = null;
            this.TaxacationVLabel.FocusControl = null;
            this.TaxacationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxacationVLabel.Location = new System.Drawing.Point(28, 37);
            this.TaxacationVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaxacationVLabel.Name = "TaxacationVLabel";
            this.TaxacationVLabel.Size = new System.Drawing.Size(71, 13);
            this.TaxacationVLabel.TabIndex = 4;
            this.TaxacationVLabel.Text = "Steuerpflicht";
            this.TaxacationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncomeTaxReturnYYVLabel
            // 
            this.IncomeTaxReturnYYVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IncomeTaxReturnYYVLabel.AutoTruncate = false;
            this.IncomeTaxReturnYYVLabel.CheckBox = null;
            this.IncomeTaxReturnYYVLabel.FocusControl = null;
            this.IncomeTaxReturnYYVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.IncomeTaxReturnYYVLabel.Location = new System.Drawing.Point(460, 37);
            this.IncomeTaxReturnYYVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IncomeTaxReturnYYVLabel.Name = "IncomeTaxReturnYYVLabel";
            this.IncomeTaxReturnYYVLabel.Size = new System.Drawing.Size(37, 13);
            this.IncomeTaxReturnYYVLabel.TabIndex = 5;
            this.IncomeTaxReturnYYVLabel.Text = "LStJA";
            this.IncomeTaxReturnYYVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PAYETaxFindingsVLabel
            // 
            this.PAYETaxFindingsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PAYETaxFindingsVLabel.AutoTruncate = false;
            this.PAYETaxFindingsVLabel.CheckBox = null;
            this.PAYETaxFindingsVLabel.FocusControl = null;
            this.PAYETaxFindingsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PAYETaxFindingsVLabel.Location = new System.Drawing.Point(253, 37);
            this.PAYETaxFindingsVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PAYETaxFindingsVLabel.Name = "PAYETaxFindingsVLabel";
            this.PAYETaxFindingsVLabel.Size = new System.Drawing.Size(55, 13);
            this.PAYETaxFindingsVLabel.TabIndex = 6;
            this.PAYETaxFindingsVLabel.Text = "LSt.-Tab.";
            this.PAYETaxFindingsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersNumberVNumberField
            // 
            this.PersNumberVNumberField.DecimalPlaces = 0;
            this.PersNumberVNumberField.EmptyValueAllowed = false;
            this.PersNumberVNumberField.IntegerOnly = true;
            this.PersNumberVNumberField.Location = new System.Drawing.Point(100, 10);
            this.PersNumberVNumberField.MinDigits = 0;
            this.PersNumberVNumberField.Name = "PersNumberVNumberField";
            this.PersNumberVNumberField.PositiveValuesOnly = true;
            this.PersNumberVNumberField.Required = false;
            this.PersNumberVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PersNumberVNumberField.ShowThousandSeparator = false;
            this.PersNumberVNumberField.ShowZero = false;
            this.PersNumberVNumberField.Size = new System.Drawing.Size(81, 21);
            this.PersNumberVNumberField.TabIndex = 0;
            this.PersNumberVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SurnameVEdit
            // 
            this.SurnameVEdit.Location = new System.Drawing.Point(309, 10);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(258, 21);
            this.SurnameVEdit.TabIndex = 1;
            // 
            // AssociationEEVComboBox
            // 
            this.AssociationEEVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.AssociationEEVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.AssociationEEVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.AssociationEEVComboBox.Delimiter = '|';
            this.AssociationEEVComboBox.DropDownColumns = 1;
            this.AssociationEEVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AssociationEEVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AssociationEEVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AssociationEEVComboBox.ItemHeight = 13;
            this.AssociationEEVComboBox.ItemIndex = -1;
            this.AssociationEEVComboBox.LicenseCode = null;
            this.AssociationEEVComboBox.Location = new System.Drawing.Point(704, 33);
            this.AssociationEEVComboBox.Name = "AssociationEEVComboBox";
            this.AssociationEEVComboBox.Required = false;
            this.AssociationEEVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssociationEEVComboBox.Size = new System.Drawing.Size(63, 21);
            this.AssociationEEVComboBox.TabIndex = 6;
            this.AssociationEEVComboBox.VItems = null;
            // 
            // TaxacationVComboBox
            // 
            this.TaxacationVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TaxacationVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TaxacationVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TaxacationVComboBox.Delimiter = '|';
            this.TaxacationVComboBox.DropDownColumns = 1;
            this.TaxacationVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxacationVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxacationVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaxacationVComboBox.ItemHeight = 13;
            this.TaxacationVComboBox.ItemIndex = -1;
            this.TaxacationVComboBox.LicenseCode = null;
            this.TaxacationVComboBox.Location = new System.Drawing.Point(100, 33);
            this.TaxacationVComboBox.Name = "TaxacationVComboBox";
            this.TaxacationVComboBox.Required = false;
            this.TaxacationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TaxacationVComboBox.Size = new System.Drawing.Size(145, 21);
            this.TaxacationVComboBox.TabIndex = 3;
            this.TaxacationVComboBox.VItems = null;
            // 
            // PAYETaxFindingsVComboBox
            // 
            this.PAYETaxFindingsVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.PAYETaxFindingsVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PAYETaxFindingsVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.PAYETaxFindingsVComboBox.Delimiter = '|';
            this.PAYETaxFindingsVComboBox.DropDownColumns = 1;
            this.PAYETaxFindingsVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PAYETaxFindingsVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PAYETaxFindingsVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PAYETaxFindingsVComboBox.ItemHeight = 13;
            this.PAYETaxFindingsVComboBox.ItemIndex = -1;
            this.PAYETaxFindingsVComboBox.LicenseCode = null;
            this.PAYETaxFindingsVComboBox.Location = new System.Drawing.Point(309, 33);
            this.PAYETaxFindingsVComboBox.Name = "PAYETaxFindingsVComboBox";
            this.PAYETaxFindingsVComboBox.Required = false;
            this.PAYETaxFindingsVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PAYETaxFindingsVComboBox.Size = new System.Drawing.Size(145, 21);
            this.PAYETaxFindingsVComboBox.TabIndex = 4;
            this.PAYETaxFindingsVComboBox.VItems = null;
            // 
            // IncomeTaxReturnYYVComboBox
            // 
            this.IncomeTaxReturnYYVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.IncomeTaxReturnYYVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.IncomeTaxReturnYYVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.IncomeTaxReturnYYVComboBox.Delimiter = '|';
            this.IncomeTaxReturnYYVComboBox.DropDownColumns = 1;
            this.IncomeTaxReturnYYVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IncomeTaxReturnYYVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.IncomeTaxReturnYYVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.IncomeTaxReturnYYVComboBox.ItemHeight = 13;
            this.IncomeTaxReturnYYVComboBox.ItemIndex = -1;
            this.IncomeTaxReturnYYVComboBox.LicenseCode = null;
            this.IncomeTaxReturnYYVComboBox.Location = new System.Drawing.Point(498, 33);
            this.IncomeTaxReturnYYVComboBox.Name = "IncomeTaxReturnYYVComboBox";
            this.IncomeTaxReturnYYVComboBox.Required = false;
            this.IncomeTaxReturnYYVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IncomeTaxReturnYYVComboBox.Size = new System.Drawing.Size(116, 21);
            this.IncomeTaxReturnYYVComboBox.TabIndex = 5;
            this.IncomeTaxReturnYYVComboBox.VItems = null;
            // 
            // TaxBracketVComboBox
            // 
            this.TaxBracketVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.TaxBracketVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.TaxBracketVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TaxBracketVComboBox.Delimiter = '|';
            this.TaxBracketVComboBox.DropDownColumns = 1;
            this.TaxBracketVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TaxBracketVComboBox.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxBracketVComboBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaxBracketVComboBox.ItemHeight = 13;
            this.TaxBracketVComboBox.ItemIndex = -1;
            this.TaxBracketVComboBox.LicenseCode = null;
            this.TaxBracketVComboBox.Location = new System.Drawing.Point(704, 9);
            this.TaxBracketVComboBox.Name = "TaxBracketVComboBox";
            this.TaxBracketVComboBox.Required = false;
            this.TaxBracketVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TaxBracketVComboBox.Size = new System.Drawing.Size(63, 21);
            this.TaxBracketVComboBox.TabIndex = 2;
            this.TaxBracketVComboBox.VItems = null;
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 100;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(800, 65);
            this.PTopPanel1.TabIndex = 2;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = default(PComponents.TopPanelValues);
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(40, 10);
            this.VTranslator1.MaximumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.MinimumSize = new System.Drawing.Size(26, 26);
            this.VTranslator1.Module = "PYEETax";
            this.VTranslator1.Name = "VTranslator1";
            this.VTranslator1.ParentControl = this;
            this.VTranslator1.Size = new System.Drawing.Size(26, 26);
            this.VTranslator1.TabIndex = 1;
            // 
            // ActionList1
            // 
            this.ActionList1.ActionImages = null;
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.Actions.Add(this.EffectiveAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(10, 10);
            this.ActionList1.MaximumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.MinimumSize = new System.Drawing.Size(26, 26);
            this.ActionList1.Name = "ActionList1";
            this.ActionList1.Size = new System.Drawing.Size(26, 26);
            this.ActionList1.TabIndex = 2;
            this.ActionList1.Visible = false;
            // 
            // HistoryAction
            // 
            this.HistoryAction.Category = "";
            this.HistoryAction.Checked = false;
            this.HistoryAction.ID = "HistoryAction";
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "History";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // EffectiveAction
            // 
            this.EffectiveAction.Category = "";
            this.EffectiveAction.Checked = false;
            this.EffectiveAction.ID = "EffectiveAction";
            this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Effective";
            this.EffectiveAction.Execute += new System.EventHandler(this.EffectiveActionExecute);
            // 
            // NewAction
            // 
            this.NewAction.Category = "";
            this.NewAction.Checked = false;
            this.NewAction.ID = "NewAction";
            this.NewAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.NewAction.Text = "Neu";
            this.NewAction.ToolTipText = "";
            this.NewAction.Execute += new System.EventHandler(this.NewActionExecute);
            // 
            // DetailAction
            // 
            this.DetailAction.Category = "";
            this.DetailAction.Checked = false;
            this.DetailAction.ID = "DetailAction";
            this.DetailAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DetailAction.Text = "Detail";
            this.DetailAction.ToolTipText = "";
            this.DetailAction.Execute += new System.EventHandler(this.DetailActionExecute);
            // 
            // DeleteAction
            // 
            this.DeleteAction.Category = "";
            this.DeleteAction.Checked = false;
            this.DeleteAction.ID = "DeleteAction";
            this.DeleteAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.DeleteAction.Text = "Löschen";
            this.DeleteAction.ToolTipText = "";
            this.DeleteAction.Execute += new System.EventHandler(this.DeleteActionExecute);
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = null;
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(232, 8);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.BOS;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = null;
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = "VObjectDetails1";
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 3;
            this.VObjectDetails1.UseExisting = false;
            this.VObjectDetails1.OnReceiveMessage += new MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
//
// TVEETaxListFrame
//
this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
this.Controls.Add(this.Panel_Aligner);
this.Controls.Add(this.VTranslator1);
this.Controls.Add(this.ActionList1);
this.Controls.Add(this.VObjectDetails1);
this.Font = new System.Drawing.Font("Tahoma", 8.25F);
this.ForeColor = System.Drawing.SystemColors.ControlText;
this.Name = "TVEETaxListFrame";
this.Size = new System.Drawing.Size(800, 535);
this.Panel_Aligner.ResumeLayout(false);
((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
this.TablePopupMenu.ResumeLayout(false);
this.PageControl1.ResumeLayout(false);
this.TabSheet1.ResumeLayout(false);
this.TabSheet1.PerformLayout();
((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
((System.ComponentModel.ISupportInitialize)(this.ActionList1)).EndInit();
this.ResumeLayout(false);

        }

        #endregion

        #region VOBJECTDETAILS

        /// <summary>
        /// Kept even though it is empty, because InitializeComponent subscribes it and
        /// ReleaseResources must unsubscribe the same method.
        /// </summary>
        private void VObjectDetails1ReceiveMessage(int param0, object param1)
        {
        }

        #endregion

        #region MENU/TOOLBAR METHODS

        private void NewActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.mController.Create();
            }
        }

        /// <summary>
        /// Detail is handled by asking the controller for its next page.
        /// </summary>
        private void DetailActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.mController.NextPage();
            }
        }

        private void DeleteActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.mController.Delete();
            }
        }

        /// <summary>
        /// The menu item bound to EffectiveAction is labelled as the complete history, while
        /// HistoryAction's item is labelled as currently effective values. Each handler calls the
        /// state method matching its action's name, not its label.
        /// </summary>
        private void EffectiveActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.EffectiveList();
            }
        }

        private void HistoryActionExecute(System.Object Sender, System.EventArgs e)
        {
            if (this.mState != null)
            {
                this.mState.HistoryList();
            }
        }

        #endregion

    }
}
