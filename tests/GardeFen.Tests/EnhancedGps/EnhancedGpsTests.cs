/*
 * Tests the Enhanced GPS screen by setting its named child controls and properties, then reading
 * back the window size and capacity results it computes. CreateView gives every test a fresh view
 * joined to a controller. Find reaches any nested control by name, and Results collects the three
 * output boxes in the order the expected arrays use. The tests cover how report fields and indoor
 * burst set the window size, the CSBK and non-CSBK capacity paths, and the window size field
 * turning down zero or empty text.
 */
using System.Windows.Forms;
using GardeFen.EnhancedGps;
using GardeFen.EnhancedGps.Controller;
using GardeFen.EnhancedGps.View;
using Xunit;

namespace GardeFen.Tests.EnhancedGps
{
    public class EnhancedGpsTests
    {
        /// <summary>The screen joined to its controller as the main window's Enhanced GPS tab does.</summary>
        private static EnhancedGpsView CreateView()
        {
            var view = new EnhancedGpsView();
            view.SetController(new EnhancedGPSController(view));
            view.Calculate();
            return view;
        }

        private static T Find<T>(Control view, string name) where T : Control
        {
            // Searches nested containers too. If no control has that name, the [0] index throws,
            // and a control of another type fails the cast, so a renamed control fails the test at
            // once.
            return (T)view.Controls.Find(name, true)[0];
        }

        private static string[] Results(Control view)
        {
            // The order is updates per minute per slot, then revert slots, then revert repeaters,
            // matching each expected array.
            return new[] { Find<TextBox>(view, "txtUpdatePerMinutesSlot").Text,
                Find<TextBox>(view, "txtRevertSlots").Text, Find<TextBox>(view, "txtRevertRepeaters").Text };
        }

        [Fact]
        public void ReportFieldsGiveTheWindowSize()
        {
            using (var view = CreateView())
            {
                Find<CheckBox>(view, "ckbLatitudeAndLongitude").Checked = true;
                Find<CheckBox>(view, "ckbTime").Checked = true;
                // No Calculate call follows the checkbox changes, so the size must track the boxes
                // as they change: latitude-longitude with time gives 5, and without time it gives
                // 4.
                Assert.Equal(5, view.WindowsSize);
                Find<CheckBox>(view, "ckbTime").Checked = false;
                Assert.Equal(4, view.WindowsSize);
            }
        }

        [Fact]
        public void RevertCapacityFromTheScreen()
        {
            using (var view = CreateView())
            {
                Find<ComboBox>(view, "cmbGpsUpdateAllocation").SelectedIndex = 1;
                Find<NumericUpDown>(view, "nudNumberOfRadios").Value = 1000;
                Find<NumericUpDown>(view, "nudGpsInterval").Value = 4;
                Find<NumericUpDown>(view, "nudWindowSize").Value = 5;
                Find<CheckBox>(view, "ckbUseCSBK").Checked = false;
                // With CSBK off and a window of 5, the screen needs 3 slots on 2 repeaters.
                // Turning CSBK on at a window of 4 lifts each slot to 152 updates and cuts the
                // need to 2 slots on 1 repeater.
                Assert.Equal(new[] { "120", "3", "2" }, Results(view));

                Find<CheckBox>(view, "ckbUseCSBK").Checked = true;
                Find<NumericUpDown>(view, "nudWindowSize").Value = 4;
                Assert.Equal(new[] { "152", "2", "1" }, Results(view));
            }
        }

        [Fact]
        public void WindowSizeZeroOrEmptyIsRefusedByTheField()
        {
            using (var form = new Form())
            {
                // The view is not in its own using, because disposing the form disposes the
                // controls added to it.
                var view = CreateView();
                form.Controls.Add(view);
                // The form is shown and pending messages are processed before text is typed, so
                // the field behaves as it does on screen.
                form.Show();
                Application.DoEvents();
                var windowSize = Find<NumericUpDown>(view, "nudWindowSize");
                windowSize.Text = "0";
                // A typed 0 leaves the size at 1, and the first result reads 600 at that size.
                Assert.Equal(1, view.WindowsSize);
                Assert.Equal("600", Results(view)[0]);
                windowSize.Text = "";
                Assert.Equal(1, view.WindowsSize);
            }
        }

        [Theory]
        // 60 %: 19 windows per frame at W = 4; 45 %: 14; 90 %: 28 (floor(7.5 / W / 0.06) * allocation, rounded up).
        // Capacity over 2200 radios per repeater: at most 2200 radios each, in repeaters of two slots.
        [InlineData(PeriodicWindowReservation.NINETY, 4, 1000, 10, "224", "2", "1")]
        public void CsbkPath(PeriodicWindowReservation allocation, int windowSize, int radios, int interval,
            string updates, string slots, string repeaters)
        {
            using (var view = CreateView())
            {
                // Properties are set directly here; only the interval goes through its field.
                view.UseCSBKDataFeature = true;
                view.GpsUpdateAllocation = allocation;
                view.WindowsSize = windowSize;
                view.NumberOfRadios = radios;
                Find<NumericUpDown>(view, "nudGpsInterval").Value = interval;
                Assert.Equal(new[] { updates, slots, repeaters }, Results(view));
            }
        }

        [Theory]
        [InlineData(PeriodicWindowReservation.SEVENTY_FIVE, 6, 3000, 2, "125", "12", "6")]
        public void NonCsbkPath(PeriodicWindowReservation allocation, int windowSize, int radios, int interval,
            string updates, string slots, string repeaters)
        {
            using (var view = CreateView())
            {
                view.UseCSBKDataFeature = false;
                view.GpsUpdateAllocation = allocation;
                view.WindowsSize = windowSize;
                view.NumberOfRadios = radios;
                Find<NumericUpDown>(view, "nudGpsInterval").Value = interval;
                // The 12 slots make 6 repeaters at two slots per repeater, just as the CSBK row's
                // 2 slots make 1.
                Assert.Equal(new[] { updates, slots, repeaters }, Results(view));
            }
        }

        [Theory]
        // W = ceil((sum of field sizes + burst + 1) / 12 + 3): a sum of 11 gives 4, 12 gives 5.
        [InlineData("ckbLatitudeAndLongitude", 11)]
        [InlineData("ckbTime", 6)]
        [InlineData("ckbRequestID", 3)]
        [InlineData("ckbHorizontalSpeed", 3)]
        [InlineData("ckbHorizontalDirection", 2)]
        [InlineData("ckbAltitude", 3)]
        [InlineData("ckbRadius", 2)]
        public void EachReportFieldSize(string field, int size)
        {
            using (var view = CreateView())
            {
                foreach (var name in new[] { "ckbLatitudeAndLongitude", "ckbTime", "ckbRequestID", "ckbHorizontalSpeed",
                    "ckbHorizontalDirection", "ckbAltitude", "ckbRadius" })
                {
                    // Only the field under test stays checked, so the field sum holds just that
                    // field's size.
                    Find<CheckBox>(view, name).Checked = name == field;
                }
                // A burst of 11 - size brings the sum to 11, and 12 - size brings it to 12. For
                // ckbTime (6), a burst of 5 gives ceil(12 / 12 + 3) = 4, and a burst of 6 gives
                // ceil(13 / 12 + 3) = 5.
                Find<NumericUpDown>(view, "nudIndoorLocationBurst").Value = 11 - size;
                Assert.Equal(4, view.WindowsSize);
                Find<NumericUpDown>(view, "nudIndoorLocationBurst").Value = 12 - size;
                Assert.Equal(5, view.WindowsSize);
            }
        }
    }
}
