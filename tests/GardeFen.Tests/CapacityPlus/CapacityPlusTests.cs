/*
 * Drives Capacity Plus and Linked Capacity Plus through a real MainForm that each test shows,
 * selecting the feature's tab and working the designers' controls. Reflection helpers read private
 * fields and properties and call private handlers. Enter and Click feed the grid as user input
 * would, and Calculate fills named input boxes and then pumps the message loop until the first
 * result leaves "-". Results flattens a view's totals into one string of three "|"-separated rows
 * plus the GPS and data figures, so one assertion covers the whole table. Dispose closes the form
 * and clears the controller's static site cache, because xUnit builds a new instance for each
 * test.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GardeFen.CapacityPlus.Views;
using GardeFen.CapacityPlus.Views.CapacityPlus;
using GardeFen.CapacityPlus.Views.Container;
using GardeFen.CapacityPlus.Views.LinkedCapacityPlus;
using GardeFen.CapacityPlus.Views.Result;
using GardeFen.Controls;
using Xunit;

namespace GardeFen.Tests.CapacityPlus
{
    /// <summary>
    /// Capacity Plus and Linked Capacity Plus, driven through the tabs the main window builds.
    /// </summary>
    public class CapacityPlusTests : IDisposable
    {
        /// <summary>
        /// Non-public instance members; with these flags Get only reaches private members declared
        /// on the object's own type.
        /// </summary>
        private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// A new window for each test, since xUnit creates a new instance of the class for every
        /// test.
        /// </summary>
        private readonly MainForm _form = new MainForm();
        private readonly TabControl _tabs;

        public CapacityPlusTests()
        {
            // The first TabControl on the form holds one page per feature.
            _tabs = _form.Controls.OfType<TabControl>().First();
            // Showing the form and pumping once lets its controls get their handles before any tab
            // is used.
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _form.Close();
            _form.Dispose();
            // Sites are cached per number for the program's life; each test starts a new system.
            GardeFen.CapacityPlus.Controllers.CapacityPlusController.Models.Clear();
        }

        /// <summary>
        /// Looks for a field first, then a property of the same name; with neither, GetProperty
        /// gives null and the call throws. A field holding null comes back as null, which Calculate
        /// relies on.
        /// </summary>
        private static T Get<T>(object o, string name)
        {
            var field = o.GetType().GetField(name, Hidden);
            return (T)(field != null ? field.GetValue(o) : o.GetType().GetProperty(name, Hidden).GetValue(o));
        }

        /// <summary>
        /// Exceptions from the handler arrive wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, Hidden).Invoke(o, args);
        }

        /// <summary>
        /// Polls every 10 ms for up to 4 s, pumping messages so timer and posted work on this
        /// thread can run. The last check is returned, but callers ignore it and let the following
        /// assertions show a timeout.
        /// </summary>
        private static bool Until(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 4000)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// For waits with nothing to poll for, such as a result that is meant to stay "-".
        /// </summary>
        private static void Pump(int ms)
        {
            var clock = Stopwatch.StartNew();
            while (clock.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private TabPage Show(TabControl tabs, string title)
        {
            // First throws if no tab has this title; DoEvents lets the selection handlers run
            // before the page's control is used.
            var page = tabs.TabPages.Cast<TabPage>().First(p => p.Text == title);
            tabs.SelectedTab = page;
            Application.DoEvents();
            return page;
        }

        private CapacityPlusSystemEstimatorTemplate CapacityPlusView()
        {
            return (CapacityPlusSystemEstimatorTemplate)Show(_tabs, "Capacity Plus").Controls[0];
        }

        private TabControl Sites()
        {
            return (TabControl)Show(_tabs, "Linked Capacity Plus").Controls[0];
        }

        private static LinkedCapacityPlusGridTemplate Grid(TabControl sites)
        {
            return (LinkedCapacityPlusGridTemplate)sites.TabPages[0].Controls[0];
        }

        private static CapacityMaxDataGridView Cells(TabControl sites)
        {
            return Get<CapacityMaxDataGridView>(Grid(sites), "gridViewSites");
        }

        private CapacityPlusSystemEstimatorTemplate SiteView(TabControl sites, int site)
        {
            // Each site has a tab titled "Site n", whose container keeps its estimator view in a
            // private field.
            var container = (LinkedCapacityPlusContainer)Show(sites, "Site " + site).Controls[0];
            return Get<CapacityPlusSystemEstimatorTemplate>(container, "_view");
        }

        /// <summary>
        /// Types into a grid cell as the user does: edit, text, end of edit.
        /// </summary>
        private static void Enter(CapacityMaxDataGridView cells, int row, int column, string text)
        {
            // BeginEdit(true) selects the cell's text so the new text replaces it, and EndEdit
            // commits it through the grid's own handlers.
            cells.CurrentCell = cells.Rows[row].Cells[column];
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            cells.EndEdit();
        }

        /// <summary>
        /// A mouse click on a cell or header of the grid, as the platform delivers it.
        /// </summary>
        private static void Click(CapacityMaxDataGridView cells, int column, int row)
        {
            // Aims 5 pixels inside the cell; row -1 gives a column header and column -1 a row
            // header. Down, up and click are raised in the order a real click delivers them,
            // through DataGridView's protected handlers.
            var cell = cells.GetCellDisplayRectangle(column, row, false);
            var mouse = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
            foreach (var method in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            {
                typeof(DataGridView).GetMethod(method, Hidden).Invoke(cells, new object[] { mouse });
            }
        }

        private static string Row(CapacityMaxDataGridView cells, int row)
        {
            // Cell values joined by spaces; a null cell gives an empty string.
            return string.Join(" ", Enumerable.Range(0, cells.ColumnCount).Select(c => Convert.ToString(cells.Rows[row].Cells[c].Value)));
        }

        private static string Headers(CapacityMaxDataGridView cells)
        {
            return string.Join(",", Enumerable.Range(0, cells.ColumnCount).Select(cells.GetColumnName));
        }

        /// <summary>
        /// Fills the named boxes of the estimator's input template, then waits for the calculation.
        /// </summary>
        private static string Calculate(CapacityPlusSystemEstimatorTemplate view, params string[] boxesAndTexts)
        {
            // A CP view keeps its inputs in CapacityPlusTemplate and an LCP view in
            // LinkedCapacityPlusTemplate. The ?? falls through only when the first field exists
            // and holds null; a missing field would throw instead.
            UserControl inputs = (UserControl)Get<CapacityPlusTemplate>(view, "CapacityPlusTemplate") ?? Get<LinkedCapacityPlusTemplate>(view, "LinkedCapacityPlusTemplate");
            for (var i = 0; i < boxesAndTexts.Length; i += 2)
            {
                // Arguments alternate box name and text; setting Text runs the box's own change
                // handling.
                Get<CalculatorTextBox>(inputs, boxesAndTexts[i]).Text = boxesAndTexts[i + 1];
            }
            // A finished calculation replaces the first total's "-", with either a number or CE.
            Until(() => view.TotalTrunkedRepeaters1 != "-");
            return Results(view);
        }

        private static string Results(CapacityPlusSystemEstimatorTemplate view)
        {
            // Each of the three rows is trunked repeaters, revert repeaters, trunked stations and
            // stations; the last part is enhanced GPS and data revert channels.
            return $"{view.TotalTrunkedRepeaters1} {view.TotalRevertRepeaters1} {view.TotalTrunkedStations1} {view.TotalStations1}|" +
                   $"{view.TotalTrunkedRepeaters2} {view.TotalRevertRepeaters2} {view.TotalTrunkedStations2} {view.TotalStations2}|" +
                   $"{view.TotalTrunkedRepeaters3} {view.TotalRevertRepeaters3} {view.TotalTrunkedStations3} {view.TotalStations3}|" +
                   $"{view.TotalEnhancedGPS} {view.TotalDataRevertChannels}";
        }

        [Fact]
        public void CapacityPlusEstimatesRepeatersStationsAndChannels()
        {
            var view = CapacityPlusView();

            var results = Calculate(view, "ctxtUsers", "200", "ctxtUsersPerHour", "1", "ctxtRadioToRadio", "1",
                "ctxtServerToRadio", "1", "ctxtRadioToServer", "3", "ctxtGPSandARS", "2");

            // Row 1 shows "-" for revert repeaters, as in every CE case below.
            Assert.Equal("3 - 1 6|3 1 1 2|3 1 1 2|1 1", results);
            // No banner while within capacity.
            Assert.False(Get<Label>(view, "lblError").Visible);
        }

        /// <summary>
        /// 1000 users with one call each: 20 radio-to-server calls need 4 trunked and 9 revert
        /// repeaters, within CP's 12 revert repeaters but over LCP's 12 repeaters in all; 30 calls
        /// need 13 revert repeaters, over CP's limit too. Row 1 carries all data and is exceeded.
        /// With 19 of the 20 calls scheduled GPS, row 3 needs 4 trunked and 2 revert repeaters,
        /// within LCP's limits.
        /// </summary>
        [Theory]
        [InlineData("CP", "20", "0", "CE - CE CE|4 9 0 18|4 9 0 18|0 17")]
        [InlineData("CP", "30", "0", "CE - CE CE|CE CE CE CE|CE CE CE CE|CE CE")]
        [InlineData("LCP", "20", "0", "CE - CE CE|CE CE CE CE|CE CE CE CE|CE CE")]
        [InlineData("LCP", "20", "19", "CE - CE CE|CE CE CE CE|4 2 0 4|2 1")]
        public void CapacityExceededShowsCeAndTheBanner(string feature, string radioToServer, string gps, string expected)
        {
            CapacityPlusSystemEstimatorTemplate view;
            string usersBox;
            // CP works on its own tab; LCP needs a site first, and its users box has a different
            // name.
            if (feature == "CP")
            {
                view = CapacityPlusView();
                usersBox = "ctxtUsers";
            }
            else
            {
                var sites = Sites();
                // Adds Site 1 through the grid's private button handler.
                Call(Grid(sites), "btnAddSite_Click", null, EventArgs.Empty);
                view = SiteView(sites, 1);
                usersBox = "ctxtLocalUsers";
            }

            var results = Calculate(view, usersBox, "1000", feature == "CP" ? "ctxtUsersPerHour" : "ctxtLocalUsersPerHour", "1",
                "ctxtRadioToServer", radioToServer, "ctxtGPSandARS", gps);

            Assert.Equal(expected, results);
            // The banner shows whenever a result is CE.
            Assert.True(Get<Label>(view, "lblError").Visible);
        }

        [Fact]
        public void GpsCallsAboveRadioToServerCallsWarnAndStopTheCalculation()
        {
            var view = CapacityPlusView();
            var inputs = Get<CapacityPlusTemplate>(view, "CapacityPlusTemplate");
            var advisor = Get<Label>(inputs, "lblgpsarsadvisor");
            // Two radio-to-server calls, so GPS/ARS may be at most 2.
            Calculate(view, "ctxtUsers", "200", "ctxtUsersPerHour", "1", "ctxtRadioToServer", "2");

            // Three GPS/ARS calls, above the two radio-to-server calls.
            Get<CalculatorTextBox>(inputs, "ctxtGPSandARS").Text = "3";
            // A fixed 1.2 s pump, since the expected result is the unchanged "-" and there is
            // nothing to poll for.
            Pump(1200);

            Assert.True(advisor.Visible);
            Assert.Equal("-", view.TotalTrunkedRepeaters1);

            // Back at 1 GPS/ARS call the advisor hides and the calculation runs again.
            Assert.Equal("3 - 0 0|2 1 0 2|2 1 0 2|1 1", Calculate(view, "ctxtGPSandARS", "1"));
            Assert.False(advisor.Visible);
        }

        /// <summary>
        /// The designers' boxes: CP's are integers replaced by zero when emptied, and kept within
        /// their limits.
        /// </summary>
        [Theory]
        [InlineData("CP", "ctxtUsers", "", "0", true)]
        [InlineData("CP", "ctxtUsers", "12345", "9999", true)]
        public void TextBoxesKeepTheirRangeAndEmptyRule(string feature, string box, string text, string expected, bool templateValid)
        {
            // Templates made alone, outside any form, so only their boxes are tested.
            UserControl template = feature == "CP" ? (UserControl)new CapacityPlusTemplate() : new LinkedCapacityPlusTemplate();
            var textBox = Get<CalculatorTextBox>(template, box);
            // Starts from a valid value so the change to the test text is seen.
            textBox.Text = "25";

            textBox.Text = text;

            // An emptied CP box reads 0, and 12345 is clamped to the box's 9999.
            Assert.Equal(expected, textBox.Text);
            // IsValid is public but called by reflection, because the template is typed only as
            // UserControl.
            Assert.Equal(templateValid, (bool)template.GetType().GetMethod("IsValid").Invoke(template, null));
        }

        [Theory]
        [InlineData("CP", "ctxtUsers", "1", '.', true)]
        public void TextBoxesTakeOnlyTheKeysOfTheirInput(string feature, string box, string text, char key, bool refused)
        {
            UserControl template = feature == "CP" ? (UserControl)new CapacityPlusTemplate() : new LinkedCapacityPlusTemplate();
            var textBox = Get<CalculatorTextBox>(template, box);
            textBox.Text = text;
            var press = new KeyPressEventArgs(key);

            // TextBox's protected handler runs the box's key filter; Handled true means the key
            // was refused, here a '.' in an integer box.
            typeof(TextBox).GetMethod("OnKeyPress", Hidden).Invoke(textBox, new object[] { press });

            Assert.Equal(refused, press.Handled);
        }

        /// <summary>
        /// Three talk groups over two sites: one local to each site, one shared by both.
        /// </summary>
        [Fact]
        public void LinkedCapacityPlusSitesTakeTheirUsersFromTheGrid()
        {
            var sites = Sites();
            var cells = Cells(sites);
            // Rows 0 and 1 hold each site's local and wide users, and talk groups start at row 2.
            // Row 2 puts 100 users on Site 1 only, row 3 puts 40 on Site 2 only, and row 4 spreads
            // 30 and 20 over both sites.
            Enter(cells, 2, 0, "100");
            Enter(cells, 3, 1, "40");
            Enter(cells, 4, 0, "30");
            Enter(cells, 4, 1, "20");

            Assert.Equal("100 40", Row(cells, 0));
            // The shared talk group's 30 + 20 = 50 users count as wide users of each site it
            // spans.
            Assert.Equal("50 50", Row(cells, 1));

            Call(Grid(sites), "btnAddSite_Click", null, EventArgs.Empty);
            // Site 3 gets a column and its own tab after the system tab.
            Assert.Equal("LCP System,Site 1,Site 2,Site 3", string.Join(",", sites.TabPages.Cast<TabPage>().Select(p => p.Text)));

            var site1 = SiteView(sites, 1);
            var results = Calculate(site1, "ctxtLocalUsersPerHour", "1", "ctxtWideUsersPerHour", "1", "ctxtRadioToRadio", "1",
                "ctxtServerToRadio", "1", "ctxtRadioToServer", "3", "ctxtGPSandARS", "2");
            // The site's view takes its local and wide users from the grid.
            Assert.Equal(100, site1.TotalLocalUsers);
            Assert.Equal(50, site1.TotalWideUsers);
            Assert.Equal("3 - 1 6|2 1 1 2|2 1 1 2|1 1", results);

            var site2 = SiteView(sites, 2);
            Assert.Equal(40, site2.TotalLocalUsers);
            Assert.Equal(50, site2.TotalWideUsers);
            // Site 2 keeps its own inputs, and nothing was entered for it.
            Assert.Equal(0.0, site2.AverageLocalVoiceCalls);

            // Selecting Site 1 again must keep its entered calls and give the same results.
            SiteView(sites, 1);
            Until(() => site1.TotalTrunkedRepeaters1 != "-");
            Assert.Equal(1.0, site1.AverageLocalVoiceCalls);
            Assert.Equal("3 - 1 6|2 1 1 2|2 1 1 2|1 1", Results(site1));
        }

        [Fact]
        public void LocalUsersCannotGoBelowTheGridCount()
        {
            var sites = Sites();
            Enter(Cells(sites), 2, 0, "100");
            Call(Grid(sites), "btnAddSite_Click", null, EventArgs.Empty);
            var site1 = SiteView(sites, 1);
            var inputs = Get<LinkedCapacityPlusTemplate>(site1, "LinkedCapacityPlusTemplate");
            var local = Get<CalculatorTextBox>(inputs, "ctxtLocalUsers");

            local.Text = "80";
            // The handler runs as if the box had changed; 80 is below the 100 users the grid puts
            // on Site 1, so the box is reset to 100.
            Call(inputs, "local_item_Changed", null, null);
            Assert.Equal("100", local.Text);

            local.Text = "120";
            Call(inputs, "local_item_Changed", null, null);
            // A count above the grid's is kept.
            Assert.Equal(120, site1.TotalLocalUsers);
        }

        [Fact]
        public void DeletingASiteOrTalkGroupUpdatesTheGridAndPages()
        {
            var sites = Sites();
            var grid = Grid(sites);
            var cells = Cells(sites);
            // Three sites and one more talk group.
            Call(grid, "btnAddSite_Click", null, EventArgs.Empty);
            Call(grid, "btnAddTalkGroup_Click", null, EventArgs.Empty);
            // Row 2 puts 10 users on Site 2. Row 3 puts 20 on Site 3 and is emptied for Site 1, so
            // those 20 are Site 3's local users.
            Enter(cells, 2, 1, "10");
            Enter(cells, 3, 2, "20");
            Enter(cells, 3, 0, "");

            // Site 2's header, then Delete: its column and page go.
            Click(cells, 1, -1);
            // The grid's private key handler, with the grid as sender.
            Call(grid, "dtGrid_KeyDown", cells, new KeyEventArgs(Keys.Delete));
            Assert.Equal("Site 1,Site 3", Headers(cells));
            Assert.Equal("LCP System,Site 1,Site 3", string.Join(",", sites.TabPages.Cast<TabPage>().Select(p => p.Text)));
            // Site 2's 10 users go with its column, and Site 3 keeps its 20.
            Assert.Equal("0 20", Row(cells, 0));

            // Talk group 2's header, then Delete: its row goes and the totals follow.
            Click(cells, -1, 3);
            Call(grid, "dtGrid_KeyDown", cells, new KeyEventArgs(Keys.Delete));
            // Removing talk group 2 also takes Site 3's 20 local users.
            Assert.Equal(5, cells.RowCount);
            Assert.Equal("0 0", Row(cells, 0));

            // A new site does not take the removed site's number.
            Call(grid, "btnAddSite_Click", null, EventArgs.Empty);
            Assert.Equal("Site 1,Site 3,Site 4", Headers(cells));
        }

        [Fact]
        public void EnhancedGpsNoIsKeptWhenASiteIsLoadedAgain()
        {
            var sites = Sites();
            Call(Grid(sites), "btnAddSite_Click", null, EventArgs.Empty);
            var site1 = SiteView(sites, 1);
            var inputs = Get<LinkedCapacityPlusTemplate>(site1, "LinkedCapacityPlusTemplate");
            // Selects No for enhanced GPS on Site 1.
            Get<RadioButton>(inputs, "radioGPSNo").PerformClick();
            Calculate(site1, "ctxtLocalUsersPerHour", "2");

            // A new container for site 1, outside the form, loads the state the controller cached
            // for that site number. It is disposed at the end because no form owns it.
            var again = new LinkedCapacityPlusContainer { SelectedSite = 1 };
            again.BuildContent();
            var view = Get<CapacityPlusSystemEstimatorTemplate>(again, "_view");

            Assert.True(view.EnhancedGPSNo);
            Assert.False(view.EnhancedGPSYes);
            Assert.Equal(2.0, view.AverageLocalVoiceCalls);
            again.Dispose();
        }
    }
}
