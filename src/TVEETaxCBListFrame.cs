/*
 * Provides a list screen control: a filter tab page, a 30-column grid with a context menu bound to
 * seven actions, and two TVObjectDetails components that deliver messages. It holds no logic of
 * its own. Every filter, grid, action and message handler forwards to the EETaxCBListState stored
 * by SetState, and each handler does nothing while that state is null. A caller must therefore
 * construct the control and then call SetState before any user input has an effect. Dispose
 * unhooks the two message handlers and then disposes the components container, which owns the
 * menu, image lists and action list.
 */
#pragma warning restore 1591

namespace VEETax
{
    using System;
    using System.Drawing;
    using System.Collections.Specialized;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.IO;
    using VarCom10;
    using Burkovsky.Controls;

#pragma warning restore 1591

public class TVEETaxCBListFrame : VarCom10.ImageListUserControl
{
		
			/// <summary>
			/// Required designer variable.
			/// </summary>
			private System.ComponentModel.Container components = null;
        /// <summary>
        /// Fills the control and hosts the grid, page control and top panel. Docked controls are
        /// laid out from the last one added, so the top panel takes 0–65, the page control 65–212
        /// (65 + 147), and the grid fills the rest, 212–535.
        /// </summary>
        public VarCom10.TVPanel Panel_Aligner;
        public VarCom10.TVLabel PersNumberVLabel;
        public VarCom10.TVLabel SurnameVLabel;
        public VarCom10.TVLabel TaxBracketVLabel;
        public VarCom10.TVLabel AssociationEEVLabel;
        public VarCom10.TVLabel TaxacationVLabel;
        public VarCom10.TVLabel IncomeTaxReturnYYVLabel;
        public VarCom10.TVLabel PAYETaxFindingsVLabel;
        public VarCom10.TVLabel FixedDateOfWithDrawalVLabel;
        public VarCom10.TVLabel ListDisplayForFilterVLabel;
        /// <summary>
        /// Its CellPainting event goes to GridDrawCell, so the state object decides how each cell
        /// is drawn.
        /// </summary>
        public VarCom10.VStateGrid Grid;
        public VarCom10.TVNumberField PersNumberVNumberField;
        public VarCom10.TVEdit SurnameVEdit;
        public VarCom10.TVComboBox AssociationEEVComboBox;
        public VarCom10.TVComboBox TaxacationVComboBox;
        public VarCom10.TVComboBox PAYETaxFindingsVComboBox;
        public VarCom10.TVComboBox IncomeTaxReturnYYVComboBox;
        public VarCom10.TVComboBox TaxBracketVComboBox;
        public VarCom10.TVDateField FixedDateOfWithDrawalVDateField;
        public VarCom10.TVComboBox ListDisplayForFilterVComboBox;
        public System.Windows.Forms.Button ClearFilerFieldsButton;
        public VarCom10.TVPageControl PageControl1;
        public System.Windows.Forms.TabPage TabSheet1;
        public PComponents.TPTopPanel PTopPanel1;
        /// <summary>
        /// A field's number is not its display position, because the columns are added in the
        /// AddRange order. For example, Grid_column_24 is the ninth column, placed between
        /// Grid_column_7 and Grid_column_8.
        /// </summary>
        private VarCom10.VDataGridEditColumn Grid_column_0;
        private VarCom10.VDataGridEditColumn Grid_column_1;
        private VarCom10.VDataGridEditColumn Grid_column_2;
        private VarCom10.VDataGridEditColumn Grid_column_3;
        private VarCom10.VDataGridEditColumn Grid_column_4;
        private VarCom10.VDataGridEditColumn Grid_column_5;
        private VarCom10.VDataGridEditColumn Grid_column_6;
        private VarCom10.VDataGridEditColumn Grid_column_7;
        private VarCom10.VDataGridEditColumn Grid_column_24;
        private VarCom10.VDataGridEditColumn Grid_column_8;
        private VarCom10.VDataGridEditColumn Grid_column_9;
        private VarCom10.VDataGridEditColumn Grid_column_10;
        private VarCom10.VDataGridEditColumn Grid_column_25;
        private VarCom10.VDataGridEditColumn Grid_column_26;
        private VarCom10.VDataGridEditColumn Grid_column_11;
        private VarCom10.VDataGridEditColumn Grid_column_12;
        private VarCom10.VDataGridEditColumn Grid_column_27;
        private VarCom10.VDataGridEditColumn Grid_column_28;
        private VarCom10.VDataGridEditColumn Grid_column_13;
        private VarCom10.VDataGridEditColumn Grid_column_14;
        private VarCom10.VDataGridEditColumn Grid_column_15;
        private VarCom10.VDataGridEditColumn Grid_column_16;
        private VarCom10.VDataGridEditColumn Grid_column_17;
        private VarCom10.VDataGridEditColumn Grid_column_18;
        private VarCom10.VDataGridEditColumn Grid_column_19;
        private VarCom10.VDataGridEditColumn Grid_column_20;
        private VarCom10.VDataGridEditColumn Grid_column_21;
        private VarCom10.VDataGridEditColumn Grid_column_29;
        private VarCom10.VDataGridEditColumn Grid_column_22;
        private VarCom10.VDataGridEditColumn Grid_column_23;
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
        public Burkovsky.Controls.TTntAction LinkedHistoryAction;
        public Burkovsky.Controls.TTntAction LinkedAllHistoryAction;
        /// <summary>
        /// Its OnReceiveMessage event delivers a PWorkflow in the object argument, which
        /// VObjectDetails1ReceiveMessage reads.
        /// </summary>
        public VarCom10.TVObjectDetails VObjectDetails1;
        /// <summary>
        /// Its OnReceiveMessage event delivers a boxed personnel number, which
        /// VObjectDetails2ReceiveMessage unboxes.
        /// </summary>
        public VarCom10.TVObjectDetails VObjectDetails2;
        public VarCom10.TVCheckBox MoreFilterVCheckBox;
        public PComponents.TPEmployeeExtendedFilterPanel TPEmployeeExtendedFilterPanel1;
        public System.Windows.Forms.ToolStripMenuItem LinkedHistory1;
        public System.Windows.Forms.ToolStripMenuItem LinkedAllHistory1;
        private VarCom10.SharedImageList1 sharedImageList11;
        protected internal System.Windows.Forms.ImageList BaseImageListSmall;
        /// <summary>
        /// Stays null until SetState is called. Every callback below checks it, so events raised
        /// before that are ignored.
        /// </summary>
        private EETaxCBListState mState;

        #region ' basic procedures and functions '
        /// <summary>
        /// If InitializeComponent throws partway, the flag stays false and the finally block
        /// releases whatever controls were already created, so a failed construction leaves no live
        /// handles behind. It calls base.Dispose directly rather than this.Dispose, because
        /// ReleaseResources would touch VObjectDetails1 and VObjectDetails2, which may not exist yet.
        /// </summary>
        public TVEETaxCBListFrame()
        {
            bool create_successful = false;
            try
            {
                InitializeComponent();


                create_successful = true;
            }
            finally
            {
                if (!create_successful)
                    base.Dispose(true);
            }
        }

        /// <summary>
        /// Can be called again to switch to another state, because the handlers read mState on each
        /// event rather than capturing it.
        /// </summary>
        public void SetState(EETaxCBListState state)
        {
            mState = state;
        }
        #endregion ' basic procedures and functions '

        #region ' destroy '

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // On explicit disposal, ReleaseResources runs inside try so that base.Dispose still
            // runs if unhooking or component disposal throws.
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                // On the finalizer path, the other managed objects are not touched and only the
                // base cleanup runs.
                base.Dispose(disposing);
            }
        }

        private void ReleaseResources()
        {
            // Removing a freshly built delegate works because delegate equality compares target
            // and method. This detaches the handlers that InitializeComponent attached.
            VObjectDetails1.OnReceiveMessage -= new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            VObjectDetails2.OnReceiveMessage -= new VarCom10.MasterMessageEvent(this.VObjectDetails2ReceiveMessage);
            // components is null if InitializeComponent never reached its first assignment.
            if (components!=null) {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVEETaxCBListFrame));
            this.components = new System.ComponentModel.Container();
            this.Panel_Aligner = new VarCom10.TVPanel();
            this.Grid = new VarCom10.VStateGrid();
            this.Grid_column_0 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_1 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_2 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_3 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_4 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_5 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_6 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_7 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_24 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_8 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_9 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_10 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_25 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_26 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_11 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_12 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_27 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_28 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_13 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_14 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_15 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_16 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_17 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_18 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_19 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_20 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_21 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_29 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_22 = new VarCom10.VDataGridEditColumn();
            this.Grid_column_23 = new VarCom10.VDataGridEditColumn();
            this.TablePopupMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.History1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Effective1 = new System.Windows.Forms.ToolStripMenuItem();
            this.New1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Detail1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Delete1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkedHistory1 = new System.Windows.Forms.ToolStripMenuItem();
            this.LinkedAllHistory1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PageControl1 = new VarCom10.TVPageControl();
            this.TabSheet1 = new System.Windows.Forms.TabPage();
            this.MoreFilterVCheckBox = new VarCom10.TVCheckBox();
            this.TPEmployeeExtendedFilterPanel1 = new PComponents.TPEmployeeExtendedFilterPanel();
            this.PersNumberVLabel = new VarCom10.TVLabel();
            this.SurnameVLabel = new VarCom10.TVLabel();
            this.TaxBracketVLabel = new VarCom10.TVLabel();
            this.AssociationEEVLabel = new VarCom10.TVLabel();
            this.TaxacationVLabel = new VarCom10.TVLabel();
            this.IncomeTaxReturnYYVLabel = new VarCom10.TVLabel();
            this.PAYETaxFindingsVLabel = new VarCom10.TVLabel();
            this.FixedDateOfWithDrawalVLabel = new VarCom10.TVLabel();
            this.ListDisplayForFilterVLabel = new VarCom10.TVLabel();
            this.PersNumberVNumberField = new VarCom10.TVNumberField();
            this.SurnameVEdit = new VarCom10.TVEdit();
            this.AssociationEEVComboBox = new VarCom10.TVComboBox();
            this.TaxacationVComboBox = new VarCom10.TVComboBox();
            this.PAYETaxFindingsVComboBox = new VarCom10.TVComboBox();
            this.IncomeTaxReturnYYVComboBox = new VarCom10.TVComboBox();
            this.TaxBracketVComboBox = new VarCom10.TVComboBox();
            this.FixedDateOfWithDrawalVDateField = new VarCom10.TVDateField();
            this.ListDisplayForFilterVComboBox = new VarCom10.TVComboBox();
            this.ClearFilerFieldsButton = new System.Windows.Forms.Button();
            this.sharedImageList11 = new VarCom10.SharedImageList1(this.components);
            this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
            this.PTopPanel1 = new PComponents.TPTopPanel();
            this.VTranslator1 = new VarCom10.TVTranslator();
            this.ActionList1 = new VarCom10.TTntActionList(this.components);
            this.HistoryAction = new Burkovsky.Controls.TTntAction();
            this.EffectiveAction = new Burkovsky.Controls.TTntAction();
            this.NewAction = new Burkovsky.Controls.TTntAction();
            this.DetailAction = new Burkovsky.Controls.TTntAction();
            this.DeleteAction = new Burkovsky.Controls.TTntAction();
            this.LinkedHistoryAction = new Burkovsky.Controls.TTntAction();
            this.LinkedAllHistoryAction = new Burkovsky.Controls.TTntAction();
            this.VObjectDetails1 = new VarCom10.TVObjectDetails();
            this.VObjectDetails2 = new VarCom10.TVObjectDetails();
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
            this.Panel_Aligner.Caption = null;
            this.Panel_Aligner.Controls.Add(this.Grid);
            this.Panel_Aligner.Controls.Add(this.PageControl1);
            this.Panel_Aligner.Controls.Add(this.PTopPanel1);
            this.Panel_Aligner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Aligner.Location = new System.Drawing.Point(0, 0);
            this.Panel_Aligner.Name = "Panel_Aligner";
            this.Panel_Aligner.ShouldTranslate = true;
            this.Panel_Aligner.Size = new System.Drawing.Size(812, 535);
            this.Panel_Aligner.TabIndex = 0;
            this.Panel_Aligner.Text = null;
            // 
            // Grid
            // 
            this.Grid.AdditionalExcelInfo = null;
            this.Grid.AdvanceOnEnter = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid.ColumnHeadersHeight = 35;
            this.Grid.ColumnHidden = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHidden")));
            this.Grid.ColumnHide = ((System.Collections.Specialized.StringCollection)(resources.GetObject("Grid.ColumnHide")));
            this.Grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Grid_column_0,
            this.Grid_column_1,
            this.Grid_column_2,
            this.Grid_column_3,
            this.Grid_column_4,
            this.Grid_column_5,
            this.Grid_column_6,
            this.Grid_column_7,
            this.Grid_column_24,
            this.Grid_column_8,
            this.Grid_column_9,
            this.Grid_column_10,
            this.Grid_column_25,
            this.Grid_column_26,
            this.Grid_column_11,
            this.Grid_column_12,
            this.Grid_column_27,
            this.Grid_column_28,
            this.Grid_column_13,
            this.Grid_column_14,
            this.Grid_column_15,
            this.Grid_column_16,
            this.Grid_column_17,
            this.Grid_column_18,
            this.Grid_column_19,
            this.Grid_column_20,
            this.Grid_column_21,
            this.Grid_column_29,
            this.Grid_column_22,
            this.Grid_column_23});
            this.Grid.ContextMenuStrip = this.TablePopupMenu;
            this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.Grid.EditorMode = false;
            this.Grid.FixedCols = 0;
            this.Grid.GridImages = null;
            this.Grid.Location = new System.Drawing.Point(0, 212);
            this.Grid.Name = "Grid";
            this.Grid.RowsCount = 1;
            this.Grid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Grid.RowTemplate.Height = 21;
            this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Grid.ShowMaxMinDate = false;
            this.Grid.ShowZero = false;
            this.Grid.Size = new System.Drawing.Size(812, 323);
            this.Grid.TabIndex = 1;
            this.Grid.VFixedColumns = 0;
            this.Grid.VRowSelection = false;
            this.Grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.GridDrawCell);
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
            // Grid_column_6
            // 
            this.Grid_column_6.HeaderText = "Gemeinde-AGS";
            this.Grid_column_6.Name = "Grid_column_6";
            this.Grid_column_6.Width = 82;
            // 
            // Grid_column_7
            // 
            this.Grid_column_7.HeaderText = "Finanzamts-Nr.";
            this.Grid_column_7.Name = "Grid_column_7";
            this.Grid_column_7.Width = 79;
            // 
            // Grid_column_24
            // 
            this.Grid_column_24.HeaderText = "Neben- Arbeitgeber";
            this.Grid_column_24.Name = "Grid_column_24";
            this.Grid_column_24.Width = 70;
            // 
            // Grid_column_8
            // 
            this.Grid_column_8.HeaderText = "Steuerklasse";
            this.Grid_column_8.Name = "Grid_column_8";
            this.Grid_column_8.Width = 70;
            // 
            // Grid_column_9
            // 
            this.Grid_column_9.HeaderText = "Faktor";
            this.Grid_column_9.Name = "Grid_column_9";
            this.Grid_column_9.Width = 40;
            // 
            // Grid_column_10
            // 
            this.Grid_column_10.HeaderText = "ZKF";
            this.Grid_column_10.Name = "Grid_column_10";
            this.Grid_column_10.Width = 30;
            // 
            // Grid_column_25
            // 
            this.Grid_column_25.HeaderText = "Freibetrag täglich";
            this.Grid_column_25.Name = "Grid_column_25";
            this.Grid_column_25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid_column_25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Grid_column_25.Width = 90;
            // 
            // Grid_column_26
            // 
            this.Grid_column_26.HeaderText = "Freibetrag wöchentlich";
            this.Grid_column_26.Name = "Grid_column_26";
            this.Grid_column_26.Width = 90;
            // 
            // Grid_column_11
            // 
            this.Grid_column_11.HeaderText = "Freibetrag monatlich";
            this.Grid_column_11.Name = "Grid_column_11";
            this.Grid_column_11.Width = 90;
            // 
            // Grid_column_12
            // 
            this.Grid_column_12.HeaderText = "Freibetrag jährlich";
            this.Grid_column_12.Name = "Grid_column_12";
            this.Grid_column_12.Width = 90;
            // 
            // Grid_column_27
            // 
            this.Grid_column_27.HeaderText = "Hinzubetrag täglich";
            this.Grid_column_27.Name = "Grid_column_27";
            this.Grid_column_27.Width = 90;
            // 
            // Grid_column_28
            // 
            this.Grid_column_28.HeaderText = "Hinzubetrag wöchentlich";
            this.Grid_column_28.Name = "Grid_column_28";
            this.Grid_column_28.Width = 90;
            // 
            // Grid_column_13
            // 
            this.Grid_column_13.HeaderText = "Hinzubetrag monatlich";
            this.Grid_column_13.Name = "Grid_column_13";
            this.Grid_column_13.Width = 90;
            // 
            // Grid_column_14
            // 
            this.Grid_column_14.HeaderText = "Hinzubetrag jährlich";
            this.Grid_column_14.Name = "Grid_column_14";
            this.Grid_column_14.Width = 90;
            // 
            // Grid_column_15
            // 
            this.Grid_column_15.HeaderText = "KiSt-St.-pfl.";
            this.Grid_column_15.Name = "Grid_column_15";
            this.Grid_column_15.Width = 65;
            // 
            // Grid_column_16
            // 
            this.Grid_column_16.HeaderText = "KiSt-Ehegatte";
            this.Grid_column_16.Name = "Grid_column_16";
            this.Grid_column_16.Width = 80;
            // 
            // Grid_column_17
            // 
            this.Grid_column_17.HeaderText = "Steuerpflicht";
            this.Grid_column_17.Name = "Grid_column_17";
            this.Grid_column_17.Width = 70;
            // 
            // Grid_column_18
            // 
            this.Grid_column_18.HeaderText = "LSt-Tabelle";
            this.Grid_column_18.Name = "Grid_column_18";
            this.Grid_column_18.Width = 65;
            // 
            // Grid_column_19
            // 
            this.Grid_column_19.HeaderText = "LStJA";
            this.Grid_column_19.Name = "Grid_column_19";
            this.Grid_column_19.Width = 50;
            // 
            // Grid_column_20
            // 
            this.Grid_column_20.HeaderText = "Kammerbeitrag";
            this.Grid_column_20.Name = "Grid_column_20";
            this.Grid_column_20.Width = 85;
            // 
            // Grid_column_21
            // 
            this.Grid_column_21.HeaderText = "Steuer-ID-Nr.";
            this.Grid_column_21.Name = "Grid_column_21";
            this.Grid_column_21.Width = 75;
            // 
            // Grid_column_29
            // 
            this.Grid_column_29.HeaderText = "kein ELSTAM-Abruf";
            this.Grid_column_29.Name = "Grid_column_29";
            this.Grid_column_29.Width = 80;
            // 
            // Grid_column_22
            // 
            this.Grid_column_22.HeaderText = "Eintritt";
            this.Grid_column_22.Name = "Grid_column_22";
            this.Grid_column_22.Width = 65;
            // 
            // Grid_column_23
            // 
            this.Grid_column_23.HeaderText = "Austritt";
            this.Grid_column_23.Name = "Grid_column_23";
            this.Grid_column_23.Width = 65;
            // 
            // TablePopupMenu
            // 
            this.TablePopupMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.History1,
            this.Effective1,
            this.New1,
            this.Detail1,
            this.Delete1,
            this.LinkedHistory1,
            this.LinkedAllHistory1});
            this.TablePopupMenu.Name = "TablePopupMenu";
            this.TablePopupMenu.Size = new System.Drawing.Size(342, 158);
            // 
            // History1
            // 
            this.ActionList1.SetAction(this.History1, this.HistoryAction);
            this.History1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.History1.Image = ((System.Drawing.Image)(resources.GetObject("History1.Image")));
            this.History1.ImageTransparentColor = System.Drawing.Color.White;
            this.History1.Name = "History1";
            this.History1.Size = new System.Drawing.Size(341, 22);
            this.History1.Text = "Aktuell wirksame Werte";
            this.History1.ToolTipText = "Aktuell wirksame Werte";
            // 
            // Effective1
            // 
            this.ActionList1.SetAction(this.Effective1, this.EffectiveAction);
            this.Effective1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Effective1.Image = ((System.Drawing.Image)(resources.GetObject("Effective1.Image")));
            this.Effective1.ImageTransparentColor = System.Drawing.Color.White;
            this.Effective1.Name = "Effective1";
            this.Effective1.Size = new System.Drawing.Size(341, 22);
            this.Effective1.Text = "Komplette Historie";
            this.Effective1.ToolTipText = "Komplette Historie";
            // 
            // New1
            // 
            this.ActionList1.SetAction(this.New1, this.NewAction);
            this.New1.ImageTransparentColor = System.Drawing.Color.White;
            this.New1.Name = "New1";
            this.New1.Size = new System.Drawing.Size(341, 22);
            this.New1.Text = "Neu";
            // 
            // Detail1
            // 
            this.ActionList1.SetAction(this.Detail1, this.DetailAction);
            this.Detail1.ImageTransparentColor = System.Drawing.Color.White;
            this.Detail1.Name = "Detail1";
            this.Detail1.Size = new System.Drawing.Size(341, 22);
            this.Detail1.Text = "Detail";
            // 
            // Delete1
            // 
            this.ActionList1.SetAction(this.Delete1, this.DeleteAction);
            this.Delete1.ImageTransparentColor = System.Drawing.Color.White;
            this.Delete1.Name = "Delete1";
            this.Delete1.Size = new System.Drawing.Size(341, 22);
            this.Delete1.Text = "Löschen";
            // 
            // LinkedHistory1
            // 
            this.ActionList1.SetAction(this.LinkedHistory1, this.LinkedHistoryAction);
            this.LinkedHistory1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LinkedHistory1.Image = ((System.Drawing.Image)(resources.GetObject("LinkedHistory1.Image")));
            this.LinkedHistory1.ImageTransparentColor = System.Drawing.Color.White;
            this.LinkedHistory1.Name = "LinkedHistory1";
            this.LinkedHistory1.Size = new System.Drawing.Size(341, 22);
            this.LinkedHistory1.Text = "Historie aller Vorgänger und Nachfolger";
            this.LinkedHistory1.ToolTipText = "Historie aller Vorgänger und Nachfolger";
            // 
            // LinkedAllHistory1
            // 
            this.ActionList1.SetAction(this.LinkedAllHistory1, this.LinkedAllHistoryAction);
            this.LinkedAllHistory1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.LinkedAllHistory1.Image = ((System.Drawing.Image)(resources.GetObject("LinkedAllHistory1.Image")));
            this.LinkedAllHistory1.ImageTransparentColor = System.Drawing.Color.White;
            this.LinkedAllHistory1.Name = "LinkedAllHistory1";
            this.LinkedAllHistory1.Size = new System.Drawing.Size(341, 22);
            this.LinkedAllHistory1.Text = "Komplette Historie aller Vorgänger und Nachfolger";
            this.LinkedAllHistory1.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
            // 
            // PageControl1
            // 
            this.PageControl1.ActivePage = this.TabSheet1;
            this.PageControl1.ActivePageIndex = 0;
            this.PageControl1.Controls.Add(this.TabSheet1);
            this.PageControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PageControl1.ImageList = this.BaseImageListSmall;
            this.PageControl1.Location = new System.Drawing.Point(0, 65);
            this.PageControl1.Name = "PageControl1";
            this.PageControl1.SelectedIndex = 0;
            this.PageControl1.Size = new System.Drawing.Size(812, 147);
            this.PageControl1.TabIndex = 0;
            // 
            // TabSheet1
            // 
            this.ActionList1.SetAction(this.TabSheet1, null);
            this.TabSheet1.Controls.Add(this.MoreFilterVCheckBox);
            this.TabSheet1.Controls.Add(this.TPEmployeeExtendedFilterPanel1);
            this.TabSheet1.Controls.Add(this.PersNumberVLabel);
            this.TabSheet1.Controls.Add(this.SurnameVLabel);
            this.TabSheet1.Controls.Add(this.TaxBracketVLabel);
            this.TabSheet1.Controls.Add(this.AssociationEEVLabel);
            this.TabSheet1.Controls.Add(this.TaxacationVLabel);
            this.TabSheet1.Controls.Add(this.IncomeTaxReturnYYVLabel);
            this.TabSheet1.Controls.Add(this.PAYETaxFindingsVLabel);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVLabel);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVLabel);
            this.TabSheet1.Controls.Add(this.PersNumberVNumberField);
            this.TabSheet1.Controls.Add(this.SurnameVEdit);
            this.TabSheet1.Controls.Add(this.AssociationEEVComboBox);
            this.TabSheet1.Controls.Add(this.TaxacationVComboBox);
            this.TabSheet1.Controls.Add(this.PAYETaxFindingsVComboBox);
            this.TabSheet1.Controls.Add(this.IncomeTaxReturnYYVComboBox);
            this.TabSheet1.Controls.Add(this.TaxBracketVComboBox);
            this.TabSheet1.Controls.Add(this.FixedDateOfWithDrawalVDateField);
            this.TabSheet1.Controls.Add(this.ListDisplayForFilterVComboBox);
            this.TabSheet1.Controls.Add(this.ClearFilerFieldsButton);
            this.TabSheet1.ImageIndex = 13;
            this.TabSheet1.Location = new System.Drawing.Point(4, 23);
            this.TabSheet1.Name = "TabSheet1";
            this.TabSheet1.Size = new System.Drawing.Size(804, 120);
            this.TabSheet1.TabIndex = 0;
            this.TabSheet1.Text = "Allgemeines";
            // 
            // MoreFilterVCheckBox
            // 
            this.ActionList1.SetAction(this.MoreFilterVCheckBox, null);
            this.MoreFilterVCheckBox.AutoSize = true;
            this.MoreFilterVCheckBox.Location = new System.Drawing.Point(120, 91);
            this.MoreFilterVCheckBox.Name = "MoreFilterVCheckBox";
            this.MoreFilterVCheckBox.Size = new System.Drawing.Size(99, 17);
            this.MoreFilterVCheckBox.TabIndex = 10;
            this.MoreFilterVCheckBox.Text = "Filter erweitern";
            this.MoreFilterVCheckBox.UseVisualStyleBackColor = true;
            this.MoreFilterVCheckBox.VLabel = null;
            this.MoreFilterVCheckBox.Click += new System.EventHandler(this.MoreFilterVCheckBoxClick);
            // 
            // TPEmployeeExtendedFilterPanel1
            // 
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn1 = 110;
            this.TPEmployeeExtendedFilterPanel1.LeftMarginColumn2 = 460;
            this.TPEmployeeExtendedFilterPanel1.Location = new System.Drawing.Point(10, 117);
            this.TPEmployeeExtendedFilterPanel1.Name = "TPEmployeeExtendedFilterPanel1";
            this.TPEmployeeExtendedFilterPanel1.Size = new System.Drawing.Size(767, 132);
            this.TPEmployeeExtendedFilterPanel1.TabIndex = 11;
            // 
            // PersNumberVLabel
            // 
            this.PersNumberVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PersNumberVLabel.AutoTruncate = false;
            this.PersNumberVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PersNumberVLabel.CheckBox = null;
            this.PersNumberVLabel.FocusControl = null;
            this.PersNumberVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PersNumberVLabel.Location = new System.Drawing.Point(65, 14);
            this.PersNumberVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PersNumberVLabel.Name = "PersNumberVLabel";
            this.PersNumberVLabel.Size = new System.Drawing.Size(51, 13);
            this.PersNumberVLabel.TabIndex = 0;
            this.PersNumberVLabel.Text = "Pers.-Nr.";
            this.PersNumberVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SurnameVLabel
            // 
            this.SurnameVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SurnameVLabel.AutoTruncate = false;
            this.SurnameVLabel.BackColor = System.Drawing.Color.Transparent;
            this.SurnameVLabel.CheckBox = null;
            this.SurnameVLabel.FocusControl = null;
            this.SurnameVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.SurnameVLabel.Location = new System.Drawing.Point(256, 14);
            this.SurnameVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.SurnameVLabel.Name = "SurnameVLabel";
            this.SurnameVLabel.Size = new System.Drawing.Size(34, 13);
            this.SurnameVLabel.TabIndex = 1;
            this.SurnameVLabel.Text = "Name";
            this.SurnameVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxBracketVLabel
            // 
            this.TaxBracketVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaxBracketVLabel.AutoTruncate = false;
            this.TaxBracketVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TaxBracketVLabel.CheckBox = null;
            this.TaxBracketVLabel.FocusControl = null;
            this.TaxBracketVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxBracketVLabel.Location = new System.Drawing.Point(400, 37);
            this.TaxBracketVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaxBracketVLabel.Name = "TaxBracketVLabel";
            this.TaxBracketVLabel.Size = new System.Drawing.Size(28, 13);
            this.TaxBracketVLabel.TabIndex = 2;
            this.TaxBracketVLabel.Text = "Stkl.";
            this.TaxBracketVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // AssociationEEVLabel
            // 
            this.AssociationEEVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AssociationEEVLabel.AutoTruncate = false;
            this.AssociationEEVLabel.BackColor = System.Drawing.Color.Transparent;
            this.AssociationEEVLabel.CheckBox = null;
            this.AssociationEEVLabel.FocusControl = null;
            this.AssociationEEVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AssociationEEVLabel.Location = new System.Drawing.Point(211, 37);
            this.AssociationEEVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.AssociationEEVLabel.Name = "AssociationEEVLabel";
            this.AssociationEEVLabel.Size = new System.Drawing.Size(79, 13);
            this.AssociationEEVLabel.TabIndex = 3;
            this.AssociationEEVLabel.Text = "Kammerbeitrag";
            this.AssociationEEVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TaxacationVLabel
            // 
            this.TaxacationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TaxacationVLabel.AutoTruncate = false;
            this.TaxacationVLabel.BackColor = System.Drawing.Color.Transparent;
            this.TaxacationVLabel.CheckBox = null;
            this.TaxacationVLabel.FocusControl = null;
            this.TaxacationVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TaxacationVLabel.Location = new System.Drawing.Point(514, 14);
            this.TaxacationVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TaxacationVLabel.Name = "TaxacationVLabel";
            this.TaxacationVLabel.Size = new System.Drawing.Size(68, 13);
            this.TaxacationVLabel.TabIndex = 4;
            this.TaxacationVLabel.Text = "Steuerpflicht";
            this.TaxacationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IncomeTaxReturnYYVLabel
            // 
            this.IncomeTaxReturnYYVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.IncomeTaxReturnYYVLabel.AutoTruncate = false;
            this.IncomeTaxReturnYYVLabel.BackColor = System.Drawing.Color.Transparent;
            this.IncomeTaxReturnYYVLabel.CheckBox = null;
            this.IncomeTaxReturnYYVLabel.FocusControl = null;
            this.IncomeTaxReturnYYVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.IncomeTaxReturnYYVLabel.Location = new System.Drawing.Point(548, 37);
            this.IncomeTaxReturnYYVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.IncomeTaxReturnYYVLabel.Name = "IncomeTaxReturnYYVLabel";
            this.IncomeTaxReturnYYVLabel.Size = new System.Drawing.Size(34, 13);
            this.IncomeTaxReturnYYVLabel.TabIndex = 5;
            this.IncomeTaxReturnYYVLabel.Text = "LStJA";
            this.IncomeTaxReturnYYVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PAYETaxFindingsVLabel
            // 
            this.PAYETaxFindingsVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.PAYETaxFindingsVLabel.AutoTruncate = false;
            this.PAYETaxFindingsVLabel.BackColor = System.Drawing.Color.Transparent;
            this.PAYETaxFindingsVLabel.CheckBox = null;
            this.PAYETaxFindingsVLabel.FocusControl = null;
            this.PAYETaxFindingsVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PAYETaxFindingsVLabel.Location = new System.Drawing.Point(518, 60);
            this.PAYETaxFindingsVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.PAYETaxFindingsVLabel.Name = "PAYETaxFindingsVLabel";
            this.PAYETaxFindingsVLabel.Size = new System.Drawing.Size(64, 13);
            this.PAYETaxFindingsVLabel.TabIndex = 6;
            this.PAYETaxFindingsVLabel.Text = "LSt.-Tabelle";
            this.PAYETaxFindingsVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FixedDateOfWithDrawalVLabel
            // 
            this.FixedDateOfWithDrawalVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FixedDateOfWithDrawalVLabel.AutoTruncate = false;
            this.FixedDateOfWithDrawalVLabel.BackColor = System.Drawing.Color.Transparent;
            this.FixedDateOfWithDrawalVLabel.CheckBox = null;
            this.FixedDateOfWithDrawalVLabel.FocusControl = null;
            this.FixedDateOfWithDrawalVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FixedDateOfWithDrawalVLabel.Location = new System.Drawing.Point(31, 37);
            this.FixedDateOfWithDrawalVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.FixedDateOfWithDrawalVLabel.Name = "FixedDateOfWithDrawalVLabel";
            this.FixedDateOfWithDrawalVLabel.Size = new System.Drawing.Size(85, 13);
            this.FixedDateOfWithDrawalVLabel.TabIndex = 7;
            this.FixedDateOfWithDrawalVLabel.Text = "Stichtag Austritt";
            this.FixedDateOfWithDrawalVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ListDisplayForFilterVLabel
            // 
            this.ListDisplayForFilterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ListDisplayForFilterVLabel.AutoTruncate = false;
            this.ListDisplayForFilterVLabel.BackColor = System.Drawing.Color.Transparent;
            this.ListDisplayForFilterVLabel.CheckBox = null;
            this.ListDisplayForFilterVLabel.FocusControl = null;
            this.ListDisplayForFilterVLabel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ListDisplayForFilterVLabel.Location = new System.Drawing.Point(252, 60);
            this.ListDisplayForFilterVLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ListDisplayForFilterVLabel.Name = "ListDisplayForFilterVLabel";
            this.ListDisplayForFilterVLabel.Size = new System.Drawing.Size(38, 13);
            this.ListDisplayForFilterVLabel.TabIndex = 8;
            this.ListDisplayForFilterVLabel.Text = "Status";
            this.ListDisplayForFilterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PersNumberVNumberField
            // 
            this.PersNumberVNumberField.DecimalPlaces = 0;
            this.PersNumberVNumberField.EmptyValueAllowed = false;
            this.PersNumberVNumberField.IntegerOnly = true;
            this.PersNumberVNumberField.Location = new System.Drawing.Point(120, 10);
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
            this.SurnameVEdit.Location = new System.Drawing.Point(294, 10);
            this.SurnameVEdit.Name = "SurnameVEdit";
            this.SurnameVEdit.Required = false;
            this.SurnameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.SurnameVEdit.Size = new System.Drawing.Size(210, 21);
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
            this.AssociationEEVComboBox.Location = new System.Drawing.Point(294, 33);
            this.AssociationEEVComboBox.Name = "AssociationEEVComboBox";
            this.AssociationEEVComboBox.OldIndex = 0;
            this.AssociationEEVComboBox.Required = false;
            this.AssociationEEVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.AssociationEEVComboBox.Size = new System.Drawing.Size(72, 21);
            this.AssociationEEVComboBox.TabIndex = 4;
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
            this.TaxacationVComboBox.Location = new System.Drawing.Point(586, 10);
            this.TaxacationVComboBox.Name = "TaxacationVComboBox";
            this.TaxacationVComboBox.OldIndex = 0;
            this.TaxacationVComboBox.Required = false;
            this.TaxacationVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TaxacationVComboBox.Size = new System.Drawing.Size(165, 21);
            this.TaxacationVComboBox.TabIndex = 2;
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
            this.PAYETaxFindingsVComboBox.Location = new System.Drawing.Point(586, 56);
            this.PAYETaxFindingsVComboBox.Name = "PAYETaxFindingsVComboBox";
            this.PAYETaxFindingsVComboBox.OldIndex = 0;
            this.PAYETaxFindingsVComboBox.Required = false;
            this.PAYETaxFindingsVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.PAYETaxFindingsVComboBox.Size = new System.Drawing.Size(165, 21);
            this.PAYETaxFindingsVComboBox.TabIndex = 8;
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
            this.IncomeTaxReturnYYVComboBox.Location = new System.Drawing.Point(586, 33);
            this.IncomeTaxReturnYYVComboBox.Name = "IncomeTaxReturnYYVComboBox";
            this.IncomeTaxReturnYYVComboBox.OldIndex = 0;
            this.IncomeTaxReturnYYVComboBox.Required = false;
            this.IncomeTaxReturnYYVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.IncomeTaxReturnYYVComboBox.Size = new System.Drawing.Size(165, 21);
            this.IncomeTaxReturnYYVComboBox.TabIndex = 6;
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
            this.TaxBracketVComboBox.Location = new System.Drawing.Point(432, 33);
            this.TaxBracketVComboBox.Name = "TaxBracketVComboBox";
            this.TaxBracketVComboBox.OldIndex = 0;
            this.TaxBracketVComboBox.Required = false;
            this.TaxBracketVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.TaxBracketVComboBox.Size = new System.Drawing.Size(72, 21);
            this.TaxBracketVComboBox.TabIndex = 5;
            this.TaxBracketVComboBox.VItems = null;
            // 
            // FixedDateOfWithDrawalVDateField
            // 
            this.FixedDateOfWithDrawalVDateField.Location = new System.Drawing.Point(120, 33);
            this.FixedDateOfWithDrawalVDateField.Name = "FixedDateOfWithDrawalVDateField";
            this.FixedDateOfWithDrawalVDateField.Required = false;
            this.FixedDateOfWithDrawalVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.FixedDateOfWithDrawalVDateField.Size = new System.Drawing.Size(81, 21);
            this.FixedDateOfWithDrawalVDateField.TabIndex = 3;
            // 
            // ListDisplayForFilterVComboBox
            // 
            this.ListDisplayForFilterVComboBox.AdditionalColor = System.Drawing.SystemColors.Info;
            this.ListDisplayForFilterVComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.ListDisplayForFilterVComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ListDisplayForFilterVComboBox.Delimiter = '|';
            this.ListDisplayForFilterVComboBox.DropDownColumns = 1;
            this.ListDisplayForFilterVComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ListDisplayForFilterVComboBox.ItemHeight = 13;
            this.ListDisplayForFilterVComboBox.ItemIndex = -1;
            this.ListDisplayForFilterVComboBox.LicenseCode = null;
            this.ListDisplayForFilterVComboBox.Location = new System.Drawing.Point(294, 56);
            this.ListDisplayForFilterVComboBox.Name = "ListDisplayForFilterVComboBox";
            this.ListDisplayForFilterVComboBox.OldIndex = 0;
            this.ListDisplayForFilterVComboBox.Required = false;
            this.ListDisplayForFilterVComboBox.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
            this.ListDisplayForFilterVComboBox.Size = new System.Drawing.Size(161, 21);
            this.ListDisplayForFilterVComboBox.TabIndex = 7;
            this.ListDisplayForFilterVComboBox.VItems = null;
            // 
            // ClearFilerFieldsButton
            // 
            this.ActionList1.SetAction(this.ClearFilerFieldsButton, null);
            this.ClearFilerFieldsButton.Location = new System.Drawing.Point(13, 87);
            this.ClearFilerFieldsButton.Name = "ClearFilerFieldsButton";
            this.ClearFilerFieldsButton.Size = new System.Drawing.Size(80, 25);
            this.ClearFilerFieldsButton.TabIndex = 9;
            this.ClearFilerFieldsButton.Text = "Felder leeren";
            this.ClearFilerFieldsButton.Click += new System.EventHandler(this.ClearFilerFieldsButtonClick);
            // 
            // PTopPanel1
            // 
            this.PTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.PTopPanel1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PTopPanel1.KeyLabel = null;
            this.PTopPanel1.Left0 = 80;
            this.PTopPanel1.Location = new System.Drawing.Point(0, 0);
            this.PTopPanel1.MinimumSize = new System.Drawing.Size(695, 65);
            this.PTopPanel1.Name = "PTopPanel1";
            this.PTopPanel1.Size = new System.Drawing.Size(812, 65);
            this.PTopPanel1.TabIndex = 2;
            this.PTopPanel1.TopLabel = null;
            this.PTopPanel1.TopLabelVisible = false;
            this.PTopPanel1.Type = PComponents.TopPanelValues.tpvList;
            this.PTopPanel1.VDateLabel = null;
            this.PTopPanel1.Visible = false;
            // 
            // VTranslator1
            // 
            this.VTranslator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VTranslator1.BackgroundImage")));
            this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VTranslator1.DifferentParent = null;
            this.VTranslator1.Location = new System.Drawing.Point(400, 32721);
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
            this.ActionList1.ActionImages = this.BaseImageListSmall;
            this.ActionList1.Actions.Add(this.HistoryAction);
            this.ActionList1.Actions.Add(this.EffectiveAction);
            this.ActionList1.Actions.Add(this.NewAction);
            this.ActionList1.Actions.Add(this.DetailAction);
            this.ActionList1.Actions.Add(this.DeleteAction);
            this.ActionList1.Actions.Add(this.LinkedHistoryAction);
            this.ActionList1.Actions.Add(this.LinkedAllHistoryAction);
            this.ActionList1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionList1.BackgroundImage")));
            this.ActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ActionList1.Location = new System.Drawing.Point(40, 10);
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
            this.HistoryAction.ImageIndex = 33;
            this.HistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.HistoryAction.Text = "Aktuell wirksame Werte";
            this.HistoryAction.ToolTipText = "Aktuell wirksame Werte";
            this.HistoryAction.Execute += new System.EventHandler(this.HistoryActionExecute);
            // 
            // EffectiveAction
            // 
            this.EffectiveAction.Category = "";
            this.EffectiveAction.Checked = false;
            this.EffectiveAction.ID = "EffectiveAction";
            this.EffectiveAction.ImageIndex = 48;
            this.EffectiveAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.EffectiveAction.Text = "Komplette Historie";
            this.EffectiveAction.ToolTipText = "Komplette Historie";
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
            // LinkedHistoryAction
            // 
            this.LinkedHistoryAction.Category = "";
            this.LinkedHistoryAction.Checked = false;
            this.LinkedHistoryAction.ID = "LinkedHistoryAction";
            this.LinkedHistoryAction.ImageIndex = 33;
            this.LinkedHistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.LinkedHistoryAction.Text = "V+N";
            this.LinkedHistoryAction.ToolTipText = "Historie aller Vorgänger und Nachfolger";
            this.LinkedHistoryAction.Execute += new System.EventHandler(this.LinkedHistoryActionExecute);
            // 
            // LinkedAllHistoryAction
            // 
            this.LinkedAllHistoryAction.Category = "";
            this.LinkedAllHistoryAction.Checked = false;
            this.LinkedAllHistoryAction.ID = "LinkedAllHistoryAction";
            this.LinkedAllHistoryAction.ImageIndex = 48;
            this.LinkedAllHistoryAction.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.LinkedAllHistoryAction.Text = ">V+N";
            this.LinkedAllHistoryAction.ToolTipText = "Komplette Historie aller Vorgänger und Nachfolger";
            this.LinkedAllHistoryAction.Execute += new System.EventHandler(this.LinkedAllHistoryActionExecute);
            // 
            // VObjectDetails1
            // 
            this.VObjectDetails1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails1.BackgroundImage")));
            this.VObjectDetails1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails1.FormClassName = null;
            this.VObjectDetails1.ListStateGridName = null;
            this.VObjectDetails1.Location = new System.Drawing.Point(280, 32721);
            this.VObjectDetails1.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.ModuleType = VarCom10.EnumModuleType.EMEmployee;
            this.VObjectDetails1.Name = "VObjectDetails1";
            this.VObjectDetails1.ObjectID = null;
            this.VObjectDetails1.OIDCompany = null;
            this.VObjectDetails1.PackageName = null;
            this.VObjectDetails1.Parameter = null;
            this.VObjectDetails1.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails1.SlaveComponentName = null;
            this.VObjectDetails1.SwitchToDetail = false;
            this.VObjectDetails1.TabIndex = 3;
            this.VObjectDetails1.UseExisting = false;
            this.VObjectDetails1.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails1ReceiveMessage);
            // 
            // VObjectDetails2
            // 
            this.VObjectDetails2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("VObjectDetails2.BackgroundImage")));
            this.VObjectDetails2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.VObjectDetails2.FormClassName = null;
            this.VObjectDetails2.ListStateGridName = null;
            this.VObjectDetails2.Location = new System.Drawing.Point(10, 10);
            this.VObjectDetails2.MaximumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.MinimumSize = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.ModuleType = VarCom10.EnumModuleType.EMEmployee;
            this.VObjectDetails2.Name = "VObjectDetails2";
            this.VObjectDetails2.ObjectID = null;
            this.VObjectDetails2.OIDCompany = null;
            this.VObjectDetails2.PackageName = null;
            this.VObjectDetails2.Parameter = null;
            this.VObjectDetails2.Size = new System.Drawing.Size(24, 24);
            this.VObjectDetails2.SlaveComponentName = null;
            this.VObjectDetails2.SwitchToDetail = false;
            this.VObjectDetails2.TabIndex = 5;
            this.VObjectDetails2.UseExisting = false;
            this.VObjectDetails2.OnReceiveMessage += new VarCom10.MasterMessageEvent(this.VObjectDetails2ReceiveMessage);
            // 
            // TVEETaxCBListFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Aligner);
            this.Controls.Add(this.VTranslator1);
            this.Controls.Add(this.ActionList1);
            this.Controls.Add(this.VObjectDetails1);
            this.Controls.Add(this.VObjectDetails2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "TVEETaxCBListFrame";
            this.Size = new System.Drawing.Size(812, 535);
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
		
		#region ' Form Callbacks '
		
      /// <summary>
      /// The argument is unboxed straight to int, so anything other than a boxed int throws
      /// InvalidCastException. The number is loaded before NextState, so the next state sees the
      /// new record.
      /// </summary>
      private void VObjectDetails2ReceiveMessage(int param0, object param1)
      {
        if (mState != null)
        {
          mState.LoadPnr((int)param1);
          mState.NextState(VarCom10.StateNavigation.NEXT_STATE);
        }
      }

      /// <summary>
      /// The workflow is stored on the controller before it is tested, so code that SetFromEntry or
      /// SetFromModification calls can read it.
      /// </summary>
      private void VObjectDetails1ReceiveMessage(int param0, object param1)
      {
        if (mState != null)
        {
          mState.mController.Workflow = (PersonnelBosEEWrapper.PWorkflow)param1;
          // An entry or a successor workflow sets IsFromEntry to true. Every other workflow clears
          // it, so the flag never keeps a stale value from an earlier message.
          if (mState.mController.Workflow.IsEntry() || mState.mController.Workflow.IsEESuccessor())
          {
            mState.mController.IsFromEntry = true;
            mState.SetFromEntry();
          }
          else
          {
            mState.mController.IsFromEntry = false;
            mState.SetFromModification();
          }
        }
      }

      /// <summary>
      /// Creation, detail navigation and deletion are left entirely to the controller. This control
      /// only supplies the trigger.
      /// </summary>
      private void NewActionExecute(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.Create();
        }
      }

      private void DetailActionExecute(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.NextPage();
        }
      }

      private void DeleteActionExecute(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.Delete();
        }
      }

      /// <summary>
      /// Both linked-view flags are cleared before the list reloads, so a previous
      /// predecessor/successor view does not carry over into this list.
      /// </summary>
      private void EffectiveActionExecute(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.SetViewLinkedHistory(false);
          mState.mController.SetViewLinkedAllHistory(false);
          mState.EffectiveList();
        }
      }

      /// <summary>
      /// Matches EffectiveActionExecute except that it calls HistoryList, so the two actions differ
      /// only in which list the state loads.
      /// </summary>
      private void HistoryActionExecute(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.SetViewLinkedHistory(false);
          mState.mController.SetViewLinkedAllHistory(false);
          mState.HistoryList();
        }
      }


      /// <summary>
      /// How the filter fields are reset, including the extended filter panel, is decided by the
      /// state object.
      /// </summary>
      private void ClearFilerFieldsButtonClick(object Sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.ClearFilterFields();
        }
      }

      /// <summary>
      /// Called for every painted cell. While mState is null the grid falls back to default
      /// painting.
      /// </summary>
      private void GridDrawCell(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
      {
        if (mState != null)
        {
          mState.GridDrawCell(e);
        }
      }

      /// <summary>
      /// Tied to Click rather than CheckedChanged, so changing Checked from code does not call it.
      /// </summary>
      private void MoreFilterVCheckBoxClick(object sender, System.EventArgs e)
      {
        if (mState != null)
        {
          mState.ManageMoreFilterView();
        }
      }

      /// <summary>
      /// The two linked flags are set so that at most one is true, here LinkedHistory. SetEERootCB
      /// runs before HistoryList so the list is built from the root that SetEERootCB establishes.
      /// </summary>
      private void LinkedHistoryActionExecute(object sender, EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.SetViewLinkedHistory(true);
          mState.mController.SetViewLinkedAllHistory(false);
          mState.SetEERootCB();
          mState.HistoryList();
        }
      }

      /// <summary>
      /// The mirror of LinkedHistoryActionExecute with the flags swapped, so LinkedAllHistory is
      /// true and LinkedHistory is false before the same two calls.
      /// </summary>
      private void LinkedAllHistoryActionExecute(object sender, EventArgs e)
      {
        if (mState != null)
        {
          mState.mController.SetViewLinkedHistory(false);
          mState.mController.SetViewLinkedAllHistory(true);
          mState.SetEERootCB();
          mState.HistoryList();
        }
      }

    #endregion

		}
}
