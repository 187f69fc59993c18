/*
 * Checks the state right after start: the callback list state with its id, its visible frame with
 * an empty 30-column grid, filter combos whose empty first entry is selected, and the company
 * selector filled with the names from Company.GetCompanies.
 */
using System.Linq;
using PersonnelGlobalWrapper;
using Xunit;

namespace VEETax.Tests
{
    public class ControllerTests : TestBase
    {
        [Fact]
        public void StartShowsCallbackListWithFilterListsAndCompanies()
        {
            EETaxCBListState state = State<EETaxCBListState>();
            Assert.Equal("EETaxCBListState0", state.GetId());
            Assert.True(mForm.CBListFrame.Visible);
            Assert.Equal(30, mForm.CBListFrame.Grid.Columns.Count);
            Assert.Equal(0, mForm.CBListFrame.Grid.RowCount);
            TVEETaxCBListFrame frame = mForm.CBListFrame;
            foreach (VarCom10.TVComboBox combo in new[] { frame.TaxBracketVComboBox, frame.TaxacationVComboBox, frame.PAYETaxFindingsVComboBox, frame.IncomeTaxReturnYYVComboBox, frame.AssociationEEVComboBox })
            {
                Assert.Equal("", combo.Items[0]);
                Assert.Equal(0, combo.SelectedIndex);
            }
            Assert.Equal(new[] { "", "kA", "1", "2", "3", "4", "5", "6" }, frame.TaxBracketVComboBox.Items.Cast<string>());
            Assert.Equal(new[] { "", "ja", "nein" }, frame.AssociationEEVComboBox.Items.Cast<string>());
            // The sequences are compared element by element, so the selector has to keep the order
            // of GetCompanies as well as the names.
            Assert.Equal(Company.GetCompanies().Select(c => c.Name), mForm.CompanyComboBox.Items.Cast<string>());
            Assert.Equal(2, mForm.CompanyComboBox.Items.Count);
        }
    }
}
