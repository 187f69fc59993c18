/*
 * Checks the list views that the callback list's popup menu opens for personnel number 1001:
 * history, effective, the linked variants and the key-date filter. Rows() flattens the grid to
 * columns 0, 2 and 4 per row, joined by ';', so each expected view is a single string. The tests
 * also check which actions are enabled, that the list stays read-only and keeps its selection, and
 * how Liste steps back.
 */
using System.Linq;
using System.Windows.Forms;
using VarCom10;
using Xunit;

namespace VEETax.Tests
{
    public class HistoryListTests : TestBase
    {
        /// <summary>
        /// Current keeps one row per valid-from date, All keeps them all. For example, valid-from
        /// 01.01.2011 appears once in Current (15.03.2011 in column 2) and twice in All (20.12.2010
        /// and 15.03.2011).
        /// </summary>
        const string Current = "1001 01.03.2010 01.03.2010;1001 15.03.2011 01.01.2011;1001 10.01.2013 01.01.2013;1001 01.06.2024 01.01.2020";
        const string All = "1001 01.03.2010 01.03.2010;1001 20.12.2010 01.01.2011;1001 15.03.2011 01.01.2011;1001 10.01.2013 01.01.2013;1001 15.01.2020 01.01.2020;1001 01.06.2024 01.01.2020";

        TVEETaxListFrame List { get { return mForm.ListFrame; } }

        /// <summary>
        /// The menu entries act on the selected row, so the search has to run first; items are
        /// looked up by name.
        /// </summary>
        void Open(string menuItem)
        {
            mForm.CBListFrame.PersNumberVNumberField.Text = "1001";
            mForm.SearchButton.PerformClick();
            mForm.CBListFrame.TablePopupMenu.Items[menuItem].PerformClick();
        }

        string Rows()
        {
            DataGridView g = List.Grid;
            // Grid indexing is [column, row]; FormattedValue is compared so the dates come out as
            // displayed.
            return string.Join(";", Enumerable.Range(0, g.RowCount).Select(r => g[0, r].FormattedValue + " " + g[2, r].FormattedValue + " " + g[4, r].FormattedValue));
        }

        string HeaderDate()
        {
            VDate date = null;
            List.PTopPanel1.GetVDate(ref date);
            return date.ToString();
        }

        [Theory]
        [InlineData("History1", Current)]
        [InlineData("Effective1", All)]
        public void HistoryEntriesShowTheVersionsOfTheSelectedRow(string menuItem, string rows)
        {
            // Enabled only while the callback list is current and has a selected row.
            Assert.False(mForm.CBListFrame.HistoryAction.Enabled || mForm.CBListFrame.EffectiveAction.Enabled);
            Open(menuItem);
            Assert.True(State<EETaxListState>().IsCurrentState() && List.PTopPanel1.Visible);
            Assert.Equal(rows, Rows());
            Assert.Equal("1001", List.PTopPanel1.GetKey());
            // While the list frame shows a history, its own history actions are off.
            Assert.False(List.HistoryAction.Enabled || List.EffectiveAction.Enabled);
            mForm.ListButton.PerformClick();
            // Liste returns to the callback list, where the history action is enabled again.
            Assert.True(mForm.CBListFrame.Visible && mForm.CBListFrame.HistoryAction.Enabled);
        }

        /// <summary>
        /// Rows for personnel number 1000 come before 1001's own, yet the header key stays 1001.
        /// </summary>
        [Theory]
        [InlineData("LinkedHistory1", "1000 01.04.2004 01.04.2004;1000 01.02.2008 01.01.2008;" + Current)]
        [InlineData("LinkedAllHistory1", "1000 01.04.2004 01.04.2004;1000 10.01.2008 01.01.2008;1000 01.02.2008 01.01.2008;" + All)]
        public void LinkedEntriesShowPredecessorsUnderTheRootEmployee(string menuItem, string rows)
        {
            // Without a selected row there is no root employee to link from.
            Assert.False(mForm.CBListFrame.LinkedHistoryAction.Enabled || mForm.CBListFrame.LinkedAllHistoryAction.Enabled);
            Open(menuItem);
            Assert.Equal(rows, Rows());
            Assert.Equal("1001", List.PTopPanel1.GetKey());
            mForm.ListButton.PerformClick();
            // Returning to the callback list ends the linked view.
            Assert.False(mController.IsViewLinked());
        }

        [Fact]
        public void KeyDateShowsTheVersionsInForceAtThatDate()
        {
            // The header shows the key date, and only in the key-date view.
            Open("History1");
            Assert.Equal(80, mForm.KeyDateTextBox.Width);
            // With key date 01.01.2011 only the 01.03.2010 row and the 20.12.2010 row valid from
            // 01.01.2011 remain. The 15.03.2011 row and all later valid-from rows drop out.
            mForm.KeyDateTextBox.Text = "01.01.2011";
            mForm.KeyDateButton.PerformClick();
            Assert.Equal("1001 01.03.2010 01.03.2010;1001 20.12.2010 01.01.2011", Rows());
            Assert.Equal("01.01.2011", HeaderDate());
            mForm.ListButton.PerformClick();
            // Reopening History1 clears the key date from both the rows and the header.
            mForm.CBListFrame.History1.PerformClick();
            Assert.Equal(Current, Rows());
            Assert.Equal("", HeaderDate());
        }

        [Fact]
        public void HistoryListIsReadOnlyAndOpensTheSelectedVersionInDetail()
        {
            // All 26 columns formatted; no edit, Neu, Löschen or company change; Detail and Liste keep the row.
            Open("Effective1");
            DataGridView g = List.Grid;
            // Row 2 over all 26 columns; the decimal columns use format specifiers so the expected
            // text follows the current culture.
            Assert.Equal($"1001|Huber, Anna|15.03.2011|31.12.9999|01.01.2011|31.12.2012||2|{0m:F3}|{1.5m:F1}|{0m:F2}|{0m:F2}|{100m:F2}|{1200m:F2}|{0m:F2}|{0m:F2}|{0m:F2}|{0m:F2}|rk - römisch-katholisch|kA|unbeschränkt|allgemeine Tabelle|Jahresausgleich durch Arbeitgeber|||",
                string.Join("|", Enumerable.Range(0, 26).Select(c => g[c, 2].FormattedValue)));
            g.CurrentCell = g[7, 3];
            // BeginEdit returns false because the grid refuses editing.
            Assert.False(g.BeginEdit(true));
            Assert.False(mForm.NewButton.Enabled || mForm.DeleteButton.Enabled || mForm.CompanyComboBox.Enabled || List.NewAction.Enabled || List.DeleteAction.Enabled);
            // Even a forced company change followed by Create keeps company 0 and the same rows.
            mForm.CompanyComboBox.SelectedIndex = 1;
            mController.Create();
            Assert.Equal(0, mController.GetCurrentCompanyIndex());
            Assert.Equal(All, Rows());
            // Detail opens the current row 3, whose valid-from is 01.01.2013.
            mForm.DetailButton.PerformClick();
            VDate validFrom = null;
            mForm.DetailFrame.PTopPanel1.GetVDate(ref validFrom);
            Assert.Equal("1001 01.01.2013", mForm.DetailFrame.PTopPanel1.GetKey() + " " + validFrom);
            // The first Liste returns to the history list with row 3 still current; the second
            // goes on to the callback list.
            mForm.ListButton.PerformClick();
            Assert.Equal(3, g.CurrentCellAddress.Y);
            Assert.Equal("01.01.2013", State<EETaxListState>().GetSelected().GetValidFrom().ToString());
            mForm.ListButton.PerformClick();
            Assert.IsType<EETaxCBListState>(mController.GetCurrentState());
        }
    }
}
