/*
 * Tests the conventional loading window, hosted as a non-top-level form inside a plain host form,
 * the way a tab would hold it. Helpers edit the grid through its editing controls and read each
 * row as grade, profile and users followed by three results: users per slot, slots and repeaters.
 * Switching backhaul asks for confirmation, so a timer answers the modal box while the click's
 * handler waits on it. The last tests check the row model and the backhaul call-length and
 * air-time formulas directly, without the window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardeFen.CapacityMax.Views.Commom;
using GardeFen.CapacityMaxEP.Views.Common;
using GardeFen.CapacityPlusConventionalLoading.Entities;
using GardeFen.CapacityPlusConventionalLoading.Model;
using GardeFen.CapacityPlusConventionalLoading.View;
using Xunit;
using static GardeFen.CapacityPlusConventionalLoading.Common.Utils;

namespace GardeFen.Tests.CapacityPlusConventional
{
    /// <summary>
    /// The conventional loading window as the main window's tab holds it, driven through its grid and
    /// buttons.
    /// </summary>
    public class ConventionalLoadingTests : IDisposable
    {
        private readonly Form host = new Form();
        private readonly ConventionalLoadingView view = new ConventionalLoadingView(enableBackhaul: true);
        private readonly DataGridView grid;

        public ConventionalLoadingTests()
        {
            // A Form can only be placed inside another control when it is not top-level.
            view.TopLevel = false;
            view.FormBorderStyle = FormBorderStyle.None;
            view.Dock = DockStyle.Fill;
            host.Controls.Add(view);
            host.Show();
            view.Show();
            Application.DoEvents();
            // Found after Show, by name, anywhere in the view.
            grid = Find<DataGridView>("dgvConventionalLoading");
        }

        public void Dispose()
        {
            // Closes forms the tests opened, such as help or the report; ToList comes first
            // because closing changes OpenForms.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != host && f != view).ToList())
            {
                form.Close();
            }
            // Disposing the host also disposes the view it contains.
            host.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches child controls at any depth; a missing name throws at [0].
            return (T)view.Controls.Find(name, true)[0];
        }

        private void Enter(int row, int column)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            Application.DoEvents();
            // The grid may already be editing once the cell is current, so BeginEdit is called
            // only when it is not.
            if (!grid.IsCurrentCellInEditMode)
            {
                grid.BeginEdit(true);
            }
        }

        /// <summary>Picks an item of a combo cell as the user does in its drop-down.</summary>
        private void Pick(int row, int column, int index)
        {
            Enter(row, column);
            ((ComboBox)grid.EditingControl).SelectedIndex = index;
            Application.DoEvents();
        }

        private void TypeUsers(int row, string text)
        {
            Enter(row, 2);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        private object[] Row(int row)
        {
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        private int[] Results(int row)
        {
            // Skips grade, profile and users.
            return Row(row).Skip(3).Select(Convert.ToInt32).ToArray();
        }

        /// <summary>Answers the next message box with the given result.</summary>
        private void Answer(DialogResult result)
        {
            // The click that opens the box blocks in its modal loop, so this timer is started
            // first and ticks on the same thread inside that loop. It waits for a modal form, sets
            // its result, which closes it, and stops after the first one.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (box == null) return;
                timer.Dispose();
                box.DialogResult = result;
            };
            timer.Start();
        }

        private void ClickBackhaul(DialogResult answer)
        {
            Answer(answer);
            // Raises the checkbox's click as a user click would, which brings up the confirmation.
            typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Find<CheckBox>("ckbBackhaul"), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        [Fact]
        public void RowGivesUsersPerSlotSlotsAndRepeaters()
        {
            // In this list grade index 1 is GREAT and profile index 7 is LOW_LOW_LOW.
            Pick(0, 0, 1);
            Pick(0, 1, 7);
            TypeUsers(0, "100");
            Assert.Equal(new object[] { GradeOfServiceEnum.GREAT, TrafficProfilesEnum.LOW_LOW_LOW }, Row(0).Take(2));
            // Fits 100 users over 44 per slot, rounded up to 3 slots, and 3 slots halved and
            // rounded up to 2 repeaters.
            Assert.Equal(new[] { 44, 3, 2 }, Results(0));
        }

        [Theory]
        // Into GOOD/FAIR: seven profiles, a profile they lack falls back to High-High-High.
        [InlineData(1, 7, 2, 7, TrafficProfilesEnum.LOW_LOW_LOW, 67)]
        [InlineData(1, 3, 3, 7, TrafficProfilesEnum.HIGH_HIGH_HIGH, 22)]
        [InlineData(2, 5, 0, 11, TrafficProfilesEnum.LOW_LOW_LOW, 23)]
        public void ProfileListFollowsTheGrade(int grade, int profile, int newGrade, int profiles, TrafficProfilesEnum kept, int usersPerSlot)
        {
            Pick(0, 0, grade);
            Pick(0, 1, profile);
            Pick(0, 0, newGrade);
            // The item count follows the new grade: 7 profiles for GOOD or FAIR, 11 for the grade
            // at index 0.
            Assert.Equal(profiles, ((DataGridViewComboBoxCell)grid.Rows[0].Cells[1]).Items.Count);
            Assert.Equal(kept, Row(0)[1]);
            Assert.Equal(usersPerSlot, Results(0)[0]);
        }

        [Theory]
        [InlineData("abc", 0, 0, 0)]
        [InlineData("3001", 3000, 600, 300)]
        public void UserCountIsCheckedBeforeCalculating(string typed, int users, int slots, int repeaters)
        {
            TypeUsers(0, "1234");
            // "abc" clears the users to 0, and 3001 is capped at 3000; with the default 5 users
            // per slot, 3000 gives 600 slots and 300 repeaters.
            TypeUsers(0, typed);
            Assert.Equal(users, Convert.ToInt32(Row(0)[2]));
            Assert.Equal(new[] { 5, slots, repeaters }, Results(0));
        }

        [Fact]
        public void NewRowGetsItsDefaults()
        {
            // Entering the new row fills it with defaults, and a new placeholder row appears below
            // it.
            Enter(1, 2);
            Assert.Equal(new object[] { GradeOfServiceEnum.EXCELLENT, TrafficProfilesEnum.HIGH_HIGH_HIGH, 0, 5, 0, 0 }, Row(1));
            Assert.True(grid.Rows[2].IsNewRow);
            TypeUsers(1, "50");
            // 50 / 5 = 10 slots, halved to 5 repeaters.
            Assert.Equal(new[] { 5, 10, 5 }, Results(1));
        }

        [Fact]
        public void BackhaulSwitchAsksClearsAndRecalculatesOnHopsAndChain()
        {
            TypeUsers(0, "100");
            // Refusing leaves backhaul off and the row as it was.
            ClickBackhaul(DialogResult.No);
            Assert.False(Find<CheckBox>("ckbBackhaul").Checked);
            Assert.Equal(GradeOfServiceEnum.EXCELLENT, Row(0)[0]);

            // A second row, so the clearing can be seen.
            Pick(1, 0, 1);
            ClickBackhaul(DialogResult.Yes);
            Assert.True(Find<CheckBox>("ckbBackhaul").Checked);
            // Accepting leaves one row of defaults plus the new-row placeholder.
            Assert.Equal(2, grid.Rows.Count);
            // The first backhaul grade (3 %) floors High-High-High to 0 users per slot.
            Assert.Equal(new object[] { BackhaulGradeOfServiceEnum.THREE_PERCENT, BackhaulTrafficProfilesEnum.VOICE_AND_DATA_HIGH_VOICE_GPS_TEXT_HIGH, 0, 0, 0, 0 }, Row(0));
            // Backhaul grades and profiles replace the conventional lists.
            Assert.Equal(4, ((DataGridViewComboBoxCell)grid.Rows[0].Cells[0]).Items.Count);
            Assert.Equal(22, ((DataGridViewComboBoxCell)grid.Rows[0].Cells[1]).Items.Count);

            Pick(0, 0, 3);
            TypeUsers(0, "100");
            // 100 / 4 = 25 slots, halved and rounded up to 13 repeaters.
            Assert.Equal(new[] { 4, 25, 13 }, Results(0));
            Find<ComboBox>("cmbNumberOfHops").SelectedIndex = 7;
            // The hops choice at index 7 gives 2 users per slot: 50 slots, 25 repeaters.
            Assert.Equal(new[] { 2, 50, 25 }, Results(0));
            Find<ComboBox>("cmbMoreChain").SelectedIndex = 1;
            // The chain choice at index 1 gives 3 users per slot: 100 / 3 rounded up is 34 slots,
            // 17 repeaters.
            Assert.Equal(new[] { 3, 34, 17 }, Results(0));
        }

        [Fact]
        public void HelpOpensOneWindowAtATime()
        {
            Find<Button>("btnHelp").PerformClick();
            // A second click while help is open opens no second window.
            Find<Button>("btnHelp").PerformClick();
            var help = Application.OpenForms.OfType<HelpControl>().Single();
            Assert.Contains("Number of Hops", help.Controls[0].Text);
            help.Close();
            Find<Button>("btnHelp").PerformClick();
            // After closing it, a click opens a new window.
            Assert.NotSame(help, Application.OpenForms.OfType<HelpControl>().Single());
        }

        [Fact]
        public void PrintFillsTheTemplateWithEveryRow()
        {
            Pick(0, 0, 1);
            Pick(0, 1, 7);
            TypeUsers(0, "100");
            Enter(1, 2);
            TypeUsers(1, "23");
            Find<Button>("btnPrint").PerformClick();
            var report = Application.OpenForms.OfType<WebReportViewer>().Single();
            Assert.True(report.Visible);
            // Mono's WebBrowser keeps no DocumentText: the template the click read must hold the placeholders it fills,
            // and the rows that go into the JSON are checked.
            var template = System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.CurrentDirectory, "html\\capacity_plus_conventional_loading.html"));
            Assert.All(new[] { "{ JSON }", "{ CSS }", "{ JS }", "{ IMG }", "{ VERSION }" }, p => Assert.Contains(p, template));
            // The private method builds the rows the report gets; the placeholder new row is not
            // among them.
            var rows = (System.Collections.Generic.List<ConventionalLoadingModel>)typeof(ConventionalLoadingView)
                .GetMethod("GetListFromDataGrid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(view, null);
            // Each row reads grade, profile, users, users per slot, slots and repeaters; 23 users
            // over 5 per slot gives 5 slots and 3 repeaters.
            Assert.Equal(new[] { "Great - 10%/Low - Low - Low/100/44/3/2", "Excellent - 5%/High - High - High/23/5/5/3" },
                rows.Select(r => string.Join("/", r.GradeOfServiceAsString, r.TrafficProfileAsString, r.NumberOfUsers, r.UsersPerSlot, r.Slots, r.Repeaters)));
        }

        [Theory]
        // A pair the table lacks: no users, a divisor of 1, nothing needed.
        [InlineData(GradeOfServiceEnum.GOOD, TrafficProfilesEnum.HIGH_NONE_HIGH, 100, 1, 0, 0)]
        public void ConventionalTable(GradeOfServiceEnum grade, TrafficProfilesEnum profile, int users, int usersPerSlot, int slots, int repeaters)
        {
            var model = new ConventionalLoadingModel { GradeOfService = grade, TrafficProfile = profile, NumberOfUsers = users };
            // Calculate fills the three results from grade, profile and users alone.
            model.Calculate();
            Assert.Equal(new[] { usersPerSlot, slots, repeaters }, new[] { model.UsersPerSlot, model.Slots, model.Repeaters });
        }

        [Theory]
        // Voice: 9.5 + 2 * emergency window + 2 * delay; GPS: 0.36 + window + 2 * delay; TMS: 1.2 + 2 * window + 4 * delay;
        // PN_LRRP: 0.3 + window + 2 * delay (ms / 1000): window 60(2h + 7), emergency 60(2(h + 6) + 7), delay 60(d(h + 2) + 3).
        [InlineData(1, false, 12.74, 1.62, 3.72, 1.56)]
        [InlineData(1, true, 13.1, 1.98, 4.44, 1.92)]
        public void BackhaulCallLength(int hops, bool chains, double voice, double gps, double tms, double pnLrrp)
        {
            // With one hop and no chain, the window is 60 × 9 = 540 ms, the emergency window 60 ×
            // 21 = 1260 ms and the delay 360 ms, so voice is 9.5 + 2.52 + 0.72 = 12.74 s. The
            // chained figures fit a 180 ms longer delay: 0.36 s more for voice, GPS and PN_LRRP,
            // and 0.72 s more for TMS.
            var profile = new BackhaulProfile(hops, chains);
            Assert.Equal(voice, profile.Calculate(BackhaulProfile.Profile.GV), 3);
            Assert.Equal(gps, profile.Calculate(BackhaulProfile.Profile.GPS), 3);
            Assert.Equal(tms, profile.Calculate(BackhaulProfile.Profile.TMS), 3);
            Assert.Equal(pnLrrp, profile.Calculate(BackhaulProfile.Profile.PN_LRRP), 3);
        }

        [Theory]
        // Voice 1 or 3 calls * 1.1 * length, GPS 6 or 60, TMS 0.5 * 0.5 or 2.5 * 0.75, PN_LRRP 8.
        [InlineData(1, false, 14.014, 42.042, 9.72, 97.2, 0.93, 6.975, 12.48)]
        public void AirTimePerHour(int hops, bool chains, double lowVoice, double highVoice, double lowGps, double highGps, double lowTms, double highTms, double pnLrrp)
        {
            // With the one-hop call lengths: voice 1 × 1.1 × 12.74 = 14.014, GPS 6 × 1.62 = 9.72,
            // TMS 0.5 × 0.5 × 3.72 = 0.93 and PN_LRRP 8 × 1.56 = 12.48. The values are rounded to
            // three places before comparing.
            var airTime = new AirTimeCalculator(new BackhaulProfile(hops, chains));
            Assert.Equal(new[] { lowVoice, highVoice, lowGps, highGps, lowTms, highTms, pnLrrp },
                new[] { airTime.LowVoiceSecAirTime, airTime.HighVoiceSecAirTime, airTime.LowGPSSecAirTime, airTime.HighGPSSecAirTime,
                    airTime.LowTMSSecAirTime, airTime.HighTMSSecAirTime, airTime.PN_LRRP_SecAirTime }.Select(v => Math.Round(v, 3)));
        }
    }
}
