// Stand-in for the document window of the program's VarCom10 framework (not in this repository):
// the standard toolbar of every document (company, Suchen, Neu, Detail, Liste, Speichern,
// Abbrechen, Löschen, Stichtag) above the current state's frame.
using System;
using System.Drawing;
using System.Windows.Forms;
using PersonnelGlobalWrapper;

namespace VarCom10
{
    public class VDocument : Form
    {
        protected readonly VDocumentController mController;
        public readonly ToolStrip ToolBar = new ToolStrip();
        public readonly ToolStripComboBox CompanyComboBox = new ToolStripComboBox();
        public readonly ToolStripButton SearchButton = new ToolStripButton("Suchen");
        public readonly ToolStripButton NewButton = new ToolStripButton("Neu");
        public readonly ToolStripButton DetailButton = new ToolStripButton("Detail");
        public readonly ToolStripButton ListButton = new ToolStripButton("Liste");
        public readonly ToolStripButton SaveButton = new ToolStripButton("Speichern");
        public readonly ToolStripButton CancelEditButton = new ToolStripButton("Abbrechen");
        public readonly ToolStripButton DeleteButton = new ToolStripButton("Löschen");
        public readonly ToolStripTextBox KeyDateTextBox = new ToolStripTextBox();
        public readonly ToolStripButton KeyDateButton = new ToolStripButton("wirksam zum Stichtag");
        readonly Panel mContent = new Panel();
        bool mFilling;

        public VDocument(VDocumentController controller)
        {
            mController = controller;
            Text = "Lohnsteuer";
            Font = new Font("Tahoma", 8.25F);
            ClientSize = new Size(1260, 680);
            CompanyComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            CompanyComboBox.Width = 180;
            KeyDateTextBox.Width = 80;
            // Mono sizes a tool strip text box by its TextBox, which would otherwise shrink to nothing.
            KeyDateTextBox.TextBox.MinimumSize = new Size(80, 0);
            KeyDateTextBox.ToolTipText = "Stichtag (TT.MM.JJJJ)";
            ToolBar.Items.AddRange(new ToolStripItem[] {
                new ToolStripLabel("Firma"), CompanyComboBox, new ToolStripSeparator(),
                SearchButton, NewButton, DetailButton, ListButton, new ToolStripSeparator(),
                SaveButton, CancelEditButton, DeleteButton, new ToolStripSeparator(),
                new ToolStripLabel("Stichtag"), KeyDateTextBox, KeyDateButton });
            mContent.Dock = DockStyle.Fill;
            Controls.Add(mContent);
            Controls.Add(ToolBar);

            mFilling = true;
            foreach (Company company in controller.GetCompanies()) CompanyComboBox.Items.Add(company.Name);
            CompanyComboBox.SelectedIndex = controller.GetCurrentCompanyIndex();
            mFilling = false;
            CompanyComboBox.SelectedIndexChanged += (s, e) => { if (!mFilling) CompanySelected(); };
            SearchButton.Click += (s, e) => { VBaseListState list = mController.GetCurrentState() as VBaseListState; if (list != null) list.Search(); };
            NewButton.Click += (s, e) => mController.Create();
            DetailButton.Click += (s, e) => mController.NextPage();
            ListButton.Click += (s, e) => mController.Back();
            SaveButton.Click += (s, e) => mController.Save();
            CancelEditButton.Click += (s, e) => mController.Cancel();
            DeleteButton.Click += (s, e) => mController.Delete();
            KeyDateButton.Click += (s, e) => KeyDateSelected();
        }

        void CompanySelected()
        {
            mController.CompanySelectionChanged(CompanyComboBox.SelectedIndex);
            // A refused switch puts the selector back on the current company.
            mFilling = true;
            CompanyComboBox.SelectedIndex = mController.GetCurrentCompanyIndex();
            mFilling = false;
        }

        void KeyDateSelected()
        {
            VBaseListState list = mController.GetCurrentState() as VBaseListState;
            VDate date = VDate.Parse(KeyDateTextBox.Text);
            if (list == null || date.IsEmpty())
            {
                TVMessageDialog.MessageDlg("Bitte einen Stichtag (TT.MM.JJJJ) eingeben.", MessageBoxIcon.Warning, MessageBoxButtons.OK, 0);
                return;
            }
            list.EffectiveList(date);
        }

        /// <summary>Adds a module action to the toolbar.</summary>
        protected ToolStripButton AddAction(string text, EventHandler execute)
        {
            ToolStripButton button = new ToolStripButton(text);
            button.Click += execute;
            ToolBar.Items.Add(button);
            return button;
        }

        /// <summary>Shows the frame of the current state.</summary>
        public void ShowFrame(Control frame)
        {
            if (frame == null) return;
            if (!mContent.Controls.Contains(frame))
            {
                frame.Dock = DockStyle.Fill;
                mContent.Controls.Add(frame);
            }
            foreach (Control control in mContent.Controls) control.Visible = ReferenceEquals(control, frame);
        }

        public virtual void UpdateToolbar()
        {
            VBaseState state = mController.GetCurrentState();
            VBaseListState list = state as VBaseListState;
            CompanyComboBox.Enabled = state != null && mController.IsCompanySelectionEnabled() && state.IsCompanySelectable();
            SearchButton.Enabled = list != null && list.IsSearchable();
            NewButton.Enabled = state != null && state.IsCreateable();
            DetailButton.Enabled = state != null && state.IsValid() && mController.GetNavigation(state, StateNavigation.NEXT_STATE) != null;
            ListButton.Enabled = mController.IsBackEnabled();
            SaveButton.Enabled = CancelEditButton.Enabled = mController.IsSaveEnabled();
            DeleteButton.Enabled = state != null && state.IsDeleteable();
            KeyDateButton.Enabled = KeyDateTextBox.Enabled = list != null && list.GetListType() >= StateType.History;
        }
    }
}
