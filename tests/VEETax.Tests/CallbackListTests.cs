/*
 * Drives the callback list of the tax module through its toolbar, filter fields and grid the way a
 * user would, starting from the form and state that TestBase prepares. Helpers clear and set
 * filters before clicking Search, read the first column or whole rows as joined text, type into
 * cells through the editing control, and detect the withdrawn-employee mark by watching cell
 * painting. Order matters: a search has to fill the grid before any cell edit, and the answer to a
 * dialog is queued before the click that raises it.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;
using Xunit;

namespace VEETax.Tests
{
    public class CallbackListTests : TestBase
    {
        TVEETaxCBListFrame F { get { return mForm.CBListFrame; } }
        VStateGrid G { get { return F.Grid; } }

        /// <summary>
        /// With a setter, the filters are cleared first so that only the values it sets narrow the
        /// search; without one, the current filters stay as they are. The result joins column 0 of
        /// every row with commas, e.g. "1001,1002,1003", or gives "" when nothing matched.
        /// </summary>
        string Search(Action<TVEETaxCBListFrame> set = null)
        {
            if (set != null)
            {
                F.ClearFilerFieldsButton.PerformClick();
                set(F);
            }
            mForm.SearchButton.PerformClick();
            return string.Join(",", Enumerable.Range(0, G.RowCount).Select(r => G.GetCellValueAsString(0, r)));
        }

        /// <summary>
        /// Joins the text of the first 30 columns of a row with '|', so hidden columns are included
        /// and empty cells show up as empty segments such as "||".
        /// </summary>
        string Row(int row) { return string.Join("|", Enumerable.Range(0, 30).Select(c => G.GetCellValueAsString(c, row))); }

        /// <summary>
        /// Types the text through the editing control as a user would. With end false the edit
        /// stays open, so the value is only taken over by whatever the test does next, such as
        /// Save.
        /// </summary>
        void Edit(int col, int row, string text, bool end = true)
        {
            G.CurrentCell = G[col, row];
            G.BeginEdit(true);
            G.EditingControl.Text = text;
            if (end) G.EndEdit();
        }

        /// <summary>
        /// A row counts as marked when its column-0 cell arrives at this handler with Handled
        /// already set, that is, when painting code that ran earlier drew the cell itself. The
        /// handler is attached only around Refresh, which repaints at once.
        /// </summary>
        bool Marked(int row)
        {
            bool marked = false;
            DataGridViewCellPaintingEventHandler h = (s, e) => marked |= e.ColumnIndex == 0 && e.RowIndex == row && e.Handled;
            G.CellPainting += h;
            G.Refresh();
            G.CellPainting -= h;
            return marked;
        }

        /// <summary>
        /// Found by type, so another ComboBox placed ahead of it in the panel would change what
        /// this returns.
        /// </summary>
        ComboBox Department { get { return F.TPEmployeeExtendedFilterPanel1.Controls.OfType<ComboBox>().First(); } }

        /// <summary>
        /// Calls a non-public instance method, used for protected On… handlers that have no public
        /// trigger. A wrong name makes GetMethod return null, and the call then throws.
        /// </summary>
        static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        [Fact]
        public void SearchFillsEveryColumnAndMarksWithdrawnEmployee()
        {
            // Without filters only 1001 to 1003 are listed: 1004 needs its number or a withdrawal
            // date in the filter, and 1000 needs list display option 1.
            Assert.Equal("1001,1002,1003", Search());
            Assert.Equal("1001|Huber, Anna|01.06.2024|31.12.9999|01.01.2020|31.12.9999|09184119|9181||4|0.850|1.5|0.00|0.00|0.00|0.00|0.00|0.00|0.00|0.00|rk - römisch-katholisch|ev - evangelisch|unbeschränkt|allgemeine Tabelle|kein Jahresausgleich||57549285017||01.03.2010|", Row(0));
            // Columns 2, 3 and 5 are hidden, yet Row above still reads their values.
            Assert.Equal(new[] { 2, 3, 5 }, G.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Index));
            Assert.False(Marked(0));
            // Searching for the withdrawn employee 1004 switches the list display filter to option
            // 1 and marks the row, whose last two columns hold 01.02.2016 and 30.06.2025.
            Assert.Equal("1004", Search(f => f.PersNumberVNumberField.Text = "1004"));
            Assert.Matches("^1004\\|Schneider, Peter\\|.*\\|01.02.2016\\|30.06.2025$", Row(0));
            Assert.Equal(1, F.ListDisplayForFilterVComboBox.SelectedIndex);
            Assert.True(Marked(0));
            // A search with no hits leaves the focus on the personnel number field.
            Assert.Equal("", Search(f => f.PersNumberVNumberField.Text = "9999"));
            Assert.Same(F.PersNumberVNumberField, F.ActiveControl);
        }

        [Fact]
        public void FilterFieldsNarrowTheSearch()
        {
            // Search clears the previous filter on each call, so every line tests one filter on
            // its own against the default hits.
            Assert.Equal("1002", Search(f => f.SurnameVEdit.Text = "sch"));
            Assert.Equal("1002,1003", Search(f => f.TaxBracketVComboBox.SelectedIndex = 4));
            // Option 2 of these two filters keeps all three employees, while option 3 of either
            // one leaves none.
            Assert.Equal("1001,1002,1003", Search(f => { f.TaxacationVComboBox.SelectedIndex = 2; f.PAYETaxFindingsVComboBox.SelectedIndex = 2; }));
            Assert.Equal("", Search(f => f.TaxacationVComboBox.SelectedIndex = 3));
            Assert.Equal("", Search(f => f.PAYETaxFindingsVComboBox.SelectedIndex = 3));
            Assert.Equal("1001", Search(f => f.IncomeTaxReturnYYVComboBox.SelectedIndex = 1));
            Assert.Equal("1002", Search(f => f.AssociationEEVComboBox.SelectedIndex = 1));
            Assert.Equal("1001,1003", Search(f => f.AssociationEEVComboBox.SelectedIndex = 2));
            // A withdrawal key date of 30.06.2025 brings in 1004, who left on that day.
            Assert.Equal("1001,1002,1003,1004", Search(f => f.FixedDateOfWithDrawalVDateField.Text = "30.06.2025"));
            Assert.Equal("1000,1001,1002,1003,1004", Search(f => f.ListDisplayForFilterVComboBox.SelectedIndex = 1));
        }

        [Fact]
        public void ClearFieldsAndExtendedFilterPanel()
        {
            // OnClick toggles the check box and widens the page control from 147 to 273, which
            // shows the department filter of the extended panel.
            Invoke(F.MoreFilterVCheckBox, "OnClick", EventArgs.Empty);
            Assert.Equal(273, F.PageControl1.Height);
            Department.SelectedItem = "Produktion";
            Assert.Equal("1002", Search());
            // Collapsing the panel again also resets the department filter to its empty first
            // entry.
            Invoke(F.MoreFilterVCheckBox, "OnClick", EventArgs.Empty);
            Assert.Equal(147, F.PageControl1.Height);
            Assert.Equal(0, Department.SelectedIndex);
            ComboBox[] combos = { F.TaxBracketVComboBox, F.TaxacationVComboBox, F.PAYETaxFindingsVComboBox, F.IncomeTaxReturnYYVComboBox, F.AssociationEEVComboBox, F.ListDisplayForFilterVComboBox, Department };
            foreach (ComboBox c in combos) c.SelectedIndex = 1;
            F.PersNumberVNumberField.Text = F.SurnameVEdit.Text = F.FixedDateOfWithDrawalVDateField.Text = "1";
            // Clearing puts every combo back to index 0 and empties the text fields, the
            // department combo included.
            F.ClearFilerFieldsButton.PerformClick();
            Assert.All(combos, c => Assert.Equal(0, c.SelectedIndex));
            Assert.Equal("", F.PersNumberVNumberField.Text + F.SurnameVEdit.Text + F.FixedDateOfWithDrawalVDateField.Text);
        }

        [Fact]
        public void EditingFollowsTaxBracketAndFactorRules()
        {
            Search();
            EETaxCBListState s = State<EETaxCBListState>();
            // Row 0 has bracket 4: its factor in column 10 can be edited and column 24 cannot. Row
            // 1 is the other way round, and columns 0, 1, 28 and 29 are never editable. There is
            // no row 3 after a three-hit search.
            Assert.False(new[] { 0, 1, 28, 29 }.Any(c => s.GridIsCellEditable(c, 1)) || s.GridIsCellEditable(4, 3));
            Assert.True(s.GridIsCellEditable(10, 0) && s.GridIsCellEditable(24, 1));
            Assert.False(s.GridIsCellEditable(24, 0) || s.GridIsCellEditable(10, 1));
            // Switching row 1 to bracket 4 with factor 0.5 forces column 24 to "kein
            // Jahresausgleich" and locks it. Going back to bracket 3 resets the factor to 0 and
            // unlocks the column. ToString follows the current culture, so the grid parses it the
            // same way.
            Edit(9, 1, "4");
            Edit(10, 1, 0.5m.ToString());
            Assert.Equal("kein Jahresausgleich", G.GetCellValueAsString(24, 1));
            Assert.False(s.GridIsCellEditable(24, 1));
            Edit(9, 1, "3");
            Assert.Equal(0m, G.GetCellValueAsFixed(10, 1).ToDecimal());
            Assert.True(s.GridIsCellEditable(24, 1) && mForm.SaveButton.Enabled);
        }

        [Fact]
        public void SaveStoresEditedRowAndCancelDropsEdit()
        {
            Search();
            Edit(11, 1, 3m.ToString());
            // The OK answers the journalised-period warning that the save raises, and the row is
            // saved anyway.
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Assert.StartsWith("Gültig ab liegt im bereits journalisierten Zeitraum", TVMessageDialog.Messages.Single());
            Assert.Equal(1002, State<EETaxCBListState>().GetSelected().GetRoot().GetPersonnelNumber());
            Assert.False(mForm.SaveButton.Enabled);
            Assert.Equal(3m, G.GetCellValueAsFixed(11, 1).ToDecimal());
            Edit(11, 1, 4m.ToString());
            // Moving to row 2 takes over the open row-1 edit and raises the same warning, which
            // this OK answers. Cancel then drops only the row-2 edit, so row 1 shows 4.0 and row 2
            // is back at 0.0.
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            G.CurrentCell = G[11, 2];
            Assert.Equal(1003, State<EETaxCBListState>().GetSelected().GetRoot().GetPersonnelNumber());
            Assert.Equal(2, G.CurrentCellAddress.Y);
            Edit(11, 2, 5m.ToString());
            mForm.CancelEditButton.PerformClick();
            Assert.Equal("4.0|0.0", G.GetCellValueAsString(11, 1) + "|" + G.GetCellValueAsString(11, 2));
            Assert.False(mForm.SaveButton.Enabled);
        }

        [Theory]
        [InlineData(22, "Grenzpendler", DialogResult.OK, "Steuerpflicht: Grenzpendler - nicht implementiert", false)]
        [InlineData(10, "1", DialogResult.OK, "Faktor muss < 1 sein", false)]
        [InlineData(26, "", DialogResult.No, "Steuer-ID-Nr. fehlt", false)]
        [InlineData(26, "", DialogResult.Yes, "Steuer-ID-Nr. fehlt", true)]
        [InlineData(4, "01.01.2025", DialogResult.OK, "Gültig ab liegt im bereits journalisierten Zeitraum", true)]
        [InlineData(4, "01.01.2026", DialogResult.OK, null, true)]
        public void CheckValuesRefusesOrWarns(int col, string text, DialogResult answer, string message, bool saved)
        {
            Search();
            // Column 11 of row 0 is set so that the row has a change to save. The edit in col is
            // left open so that Save has to take it over. The first queued answer goes to the
            // check's dialog and the second to a later one.
            Edit(11, 0, "2");
            Edit(col, 0, text, false);
            TVMessageDialog.Answers.Enqueue(answer);
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            // Messages are cut to the length of the expected text. With message null that length
            // is 0, so "" would not equal null, and the case passes only when no message was shown
            // at all.
            Assert.Equal(message, TVMessageDialog.Messages.Select(m => m.Substring(0, Math.Min(m.Length, message?.Length ?? 0))).FirstOrDefault());
            Assert.Equal(saved, !mForm.SaveButton.Enabled);
        }

        [Fact]
        public void LookupCellsTakeSearchHitAndSaveItsId()
        {
            Search();
            // "09184" is completed to the single matching code 09184119.
            Edit(6, 1, "09184");
            Assert.Equal("09184119", G.GetCellValueAsString(6, 1));
            // The click 5 px inside the right edge of column 7 opens the search form, which takes
            // the queued "München-Land" and puts its id 9181 into the cell.
            PForms.TVSearchForm.TestAnswers.Enqueue("München-Land");
            Rectangle r = G.GetCellDisplayRectangle(7, 1, false);
            Invoke(G, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(7, 1, r.Width - 5, 5, new MouseEventArgs(MouseButtons.Left, 1, r.Right - 5, r.Y + 5, 0)));
            Assert.Equal("9181", G.GetCellValueAsString(7, 1));
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Search();
            Assert.Equal("09184119|9181", G.GetCellValueAsString(6, 1) + "|" + G.GetCellValueAsString(7, 1));
            // Clearing column 6 and saving leaves the stored column 7 id unchanged.
            Edit(6, 1, "");
            TVMessageDialog.Answers.Enqueue(DialogResult.OK);
            mForm.SaveButton.PerformClick();
            Search();
            Assert.Equal("|9181", G.GetCellValueAsString(6, 1) + "|" + G.GetCellValueAsString(7, 1));
        }

        [Fact]
        public void CompanySwitchClearsListAndFilters()
        {
            Search();
            F.SurnameVEdit.Text = "Hu";
            // The company switch empties the grid and the filters and reloads the department list
            // for the new company.
            mForm.CompanyComboBox.SelectedIndex = 1;
            Assert.Equal(0, G.RowCount);
            Assert.Equal("", F.SurnameVEdit.Text);
            Assert.Equal(new[] { "", "Einkauf", "Lager" }, Department.Items.Cast<string>());
            Assert.Equal("2001,2002", Search());
        }

        [Fact]
        public void StoppEndsRunningLoadAndMaxHitsBoundIt()
        {
            // Whenever a load enables Stop, the handler clicks it at once, so that search ends
            // with no rows. Once the handler is removed, searches run to the end.
            EventHandler stop = (s, e) => { if (mForm.StopButton.Enabled) mForm.StopButton.PerformClick(); };
            mForm.StopButton.EnabledChanged += stop;
            Assert.Equal("", Search());
            mForm.StopButton.EnabledChanged -= stop;
            Assert.False(mForm.StopButton.Enabled);
            Assert.Equal("1001,1002,1003", Search());
            Assert.True(mForm.DetailButton.Enabled);
            string file = Path.GetTempFileName();
            // The copy of the data file replaces the quoted "500" with "2", and after Reset the
            // search stops after two hits.
            File.WriteAllText(file, File.ReadAllText(Store.DataFile).Replace("\"500\"", "\"2\""));
            Store.DataFile = file;
            Store.Reset();
            Assert.Equal("1001,1002", Search());
            File.Delete(file);
        }
    }
}
