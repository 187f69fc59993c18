// Stand-in for the search dialogs of the program's PForms library (not in this repository):
// a small modal form with a search text, the hits of the store and OK/Abbrechen.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace PForms
{
    public abstract class TVSearchForm : Form
    {
        /// <summary>
        /// Set only by tests. While it holds an entry, a modal show opens no window: it takes the
        /// next search text, searches and picks the first hit with OK, or gives Cancel when the
        /// text is null or nothing is found.
        /// </summary>
        public static readonly Queue<string> TestAnswers = new Queue<string>();

        /// <summary>The document the form searches for: its current company, its window as owner.</summary>
        protected readonly VDocumentController mController;
        readonly TextBox mSearchTextBox = new TextBox();
        readonly ListBox mResultListBox = new ListBox();
        readonly Button mOkButton = new Button();
        IList mHits = new object[0];
        object mSelected;

        protected TVSearchForm(VDocumentController controller, string caption, string searchCaption)
        {
            mController = controller;
            Text = caption;
            ClientSize = new Size(440, 320);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;

            Label searchLabel = new Label { Text = searchCaption, AutoSize = true, Location = new Point(8, 11) };
            mSearchTextBox.SetBounds(180, 8, 250, 20);
            mSearchTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            mSearchTextBox.TextChanged += (s, e) => ShowHits(Find(mSearchTextBox.Text));
            mResultListBox.SetBounds(8, 36, 422, 240);
            mResultListBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            mResultListBox.DoubleClick += (s, e) => Pick();
            mOkButton.Text = "OK";
            mOkButton.SetBounds(260, 286, 80, 26);
            mOkButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            mOkButton.Click += (s, e) => Pick();
            Button cancelButton = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            cancelButton.SetBounds(350, 286, 80, 26);
            cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Controls.AddRange(new Control[] { searchLabel, mSearchTextBox, mResultListBox, mOkButton, cancelButton });
            AcceptButton = mOkButton;
            CancelButton = cancelButton;
        }

        /// <summary>The hits for the search text, in the order shown.</summary>
        protected abstract IList Find(string text);

        /// <summary>The object id of the document's current company; null (all companies) without a controller.</summary>
        protected string GetCompanyOid() { return mController == null ? null : mController.GetCurrentCompany().ObjectID; }

        /// <summary>The hit picked with OK; null when none.</summary>
        protected object GetPicked() { return mSelected; }

        /// <summary>
        /// With <paramref name="mustShow"/> false and exactly one hit for the key, picks it and
        /// sets DialogResult OK without showing; otherwise shows the form modally prefilled with
        /// the key, and DialogResult says what the user did.
        /// </summary>
        public void Search(bool mustShow, string key)
        {
            mSelected = null;
            IList hits = Find(key ?? "");
            if (!mustShow && hits.Count == 1)
            {
                mSelected = hits[0];
                DialogResult = DialogResult.OK;
                return;
            }
            ShowModal(key);
        }

        /// <summary>Shows the form modally with its current search text (or answers from TestAnswers).</summary>
        public new DialogResult ShowDialog() { return ShowModal(mSearchTextBox.Text); }

        DialogResult ShowModal(string key)
        {
            mSelected = null;
            if (TestAnswers.Count > 0)
            {
                string text = TestAnswers.Dequeue();
                IList hits = text == null ? new object[0] : Find(text);
                mSelected = hits.Count > 0 ? hits[0] : null;
                DialogResult = mSelected != null ? DialogResult.OK : DialogResult.Cancel;
                return DialogResult;
            }
            mSearchTextBox.Text = key ?? "";
            ShowHits(Find(mSearchTextBox.Text));
            ActiveControl = mSearchTextBox;
            Form owner = mController == null ? null : mController.GetVDocument();
            return owner != null && owner.Visible ? base.ShowDialog(owner) : base.ShowDialog();
        }

        void ShowHits(IList hits)
        {
            mHits = hits;
            mResultListBox.BeginUpdate();
            mResultListBox.Items.Clear();
            foreach (object hit in hits) mResultListBox.Items.Add(hit);
            mResultListBox.EndUpdate();
            if (hits.Count > 0) mResultListBox.SelectedIndex = 0;
            mOkButton.Enabled = hits.Count > 0;
        }

        void Pick()
        {
            if (mResultListBox.SelectedIndex < 0) return;
            mSelected = mHits[mResultListBox.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
