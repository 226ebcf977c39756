/*
 * Tests the IP Site Connect calculator by showing a FrIpSiteConnectCalculator and checking the
 * network models and bandwidth figures that follow each action. The tests drive the calculator's
 * buttons and call the drawing control's private mouse and key handlers by reflection, as a user's
 * clicks would. xUnit builds a new instance for every test, so each test starts from the
 * calculator's starting network of two routers, two repeaters and WAC 1. A click that opens a
 * modal dialog blocks until the dialog closes, so When or Answer must be armed before that click.
 * Answer also records each message box's text in messages, which the tests compare at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GardeFen.Controls;
using GardeFen.IPSiteConnect;
using GardeFen.IPSiteConnect.Models;
using Xunit;

namespace GardeFen.Tests.IPSiteConnect
{
    /// <summary>
    /// Drives FrIpSiteConnectCalculator through its buttons and its drawing control's handlers;
    /// modal dialogs and message boxes are answered from a timer while they are shown.
    /// </summary>
    public class IpSiteConnectTests : IDisposable
    {
        /// <summary>
        /// Instance members whether public or not; Field, Call and the message box reader all use
        /// these flags.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        private readonly FrIpSiteConnectCalculator calc;
        private readonly BandwidthCalculatorDrawingControl drawing;
        private readonly List<string> messages = new List<string>();

        public IpSiteConnectTests()
        {
            // Showing the form and pumping messages lets Load and layout run before the drawing
            // control is read.
            calc = new FrIpSiteConnectCalculator();
            calc.Show();
            Application.DoEvents();
            drawing = Field<BandwidthCalculatorDrawingControl>(calc, "bandwidthCalculatorDrawing");
        }

        /// <summary>
        /// xUnit calls this after each test, so every test gets a fresh calculator.
        /// </summary>
        public void Dispose()
        {
            calc.Dispose();
        }

        /// <summary>
        /// GetField returns null for a name that does not exist, so a misspelt field fails the test
        /// with a NullReferenceException here, not with a clear assertion.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Exceptions thrown by the handler reach the test wrapped in a TargetInvocationException.
        /// </summary>
        private void Call(string method, params object[] args)
        {
            drawing.GetType().GetMethod(method, Any).Invoke(drawing, args);
        }

        private void Click(string button)
        {
            Field<CalculatorButton>(calc, button).PerformClick();
        }

        /// <summary>
        /// A left press and release at (5,5) inside the control, the pair a real click raises; the
        /// tests use it to select a router, repeater or RDAC.
        /// </summary>
        private void Select(UserControl control)
        {
            Call("ControlMouseDown", control, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Call("ControlMouseUp", control, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// Delete is delivered as a key-up event, the one the drawing control handles.
        /// </summary>
        private void PressDelete(UserControl control)
        {
            Call("ControlKeyUp", control, new KeyEventArgs(Keys.Delete));
        }

        /// <summary>Runs answer on the next shown form of type T (dialog or message box).</summary>
        private void When<T>(Action<T> answer, string typeName = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking inside a modal
            // dialog's message loop, so it can answer a dialog whose ShowDialog call is still
            // blocking the test.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The Visible check skips forms that are not shown yet. Excluding calc matters
                // when T is Form, since the calculator would match, and typeName then narrows the
                // search to one class.
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f != calc && (typeName == null || f.GetType().Name == typeName));
                if (form == null) return;
                // The timer is disposed before answer runs, so it handles one form only; answer
                // may arm a new When of its own, as the RDAC test does.
                timer.Dispose();
                answer(form);
            };
            timer.Start();
        }

        /// <summary>Answers the next message box and records its text.</summary>
        private void Answer(DialogResult result)
        {
            // The message box class is matched by its type name, and its text is read from the
            // field msgbox_text. Setting DialogResult closes the modal form and returns that
            // result to the caller.
            When<Form>(f =>
            {
                messages.Add((string)f.GetType().GetField("msgbox_text", Any).GetValue(f));
                f.DialogResult = result;
            }, "MessageBoxForm");
        }

        /// <summary>
        /// Sorting uses string order, so "Repeater 10" would come before "Repeater 2". Tests that
        /// index this list keep fewer than ten repeaters.
        /// </summary>
        private List<Repeater> Repeaters { get { return drawing.RepeaterControls.Select(r => r.Model).OrderBy(r => r.Name).ToList(); } }

        /// <summary>
        /// Single throws when no control or more than one has the name, so a duplicate name fails
        /// the test.
        /// </summary>
        private RepeaterControl RepeaterNamed(string name) { return drawing.RepeaterControls.Single(r => r.Model.Name == name); }

        private RouterControl RouterNamed(string name) { return drawing.RouterControls.Single(r => r.Model.Name == name); }

        [Fact]
        public void OpensFromMainWindowWithStartingNetworkAndItsBandwidth()
        {
            using (var main = new MainForm())
            {
                main.Show();
                Application.DoEvents();
                // AddForm placed the calculator, as a form that is not top-level, on the main
                // window's "IP Site Connect" tab page.
                var form = main.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>()
                    .Single(p => p.Text == "IP Site Connect").Controls.OfType<FrIpSiteConnectCalculator>().Single();
                var d = Field<BandwidthCalculatorDrawingControl>(form, "bandwidthCalculatorDrawing");
                Assert.Equal(new[] { "Router 1", "Router 2" }, d.RouterControls.Select(r => r.Model.Name).OrderBy(n => n));
                var repeaters = d.RepeaterControls.Select(r => r.Model).OrderBy(r => r.Name).ToList();
                Assert.Equal(new[] { "Repeater 1", "Repeater 2" }, repeaters.Select(r => r.Name));
                Assert.True(repeaters[0].Master);
                // These figures follow the rule described in the clone test: the master gets LM 6
                // plus IR 3 for the repeater on the other router, which gives 9, and the other
                // repeater gets 6.
                Assert.Equal(new[] { 9, 6 }, repeaters.Select(r => r.WanBandWidth));
                var wac = d.WideAreaChannelControls.Single();
                Assert.Equal("WAC 1", wac.Model.Name);
                Assert.Equal(Color.White.ToArgb(), wac.Color.ToArgb());
            }
        }

        [Theory]
        [InlineData("Edge", "Edge")]
        [InlineData("", "Router 3")]
        public void AddRouterSavesItsNameAndCancelGivesTheNumberBack(string typed, string expected)
        {
            // An empty name is saved as the next free number, "Router 3".
            When<EditRouter>(d => { Field<TextBox>(d, "txtName").Text = typed; Field<Button>(d, "btnSave").PerformClick(); });
            Click("btnAddRouter");
            var router = RouterNamed(expected);
            Assert.Equal(expected, router.Text);

            When<EditRouter>(d => Field<Button>(d, "btnCancel").PerformClick());
            Click("btnAddRouter");
            // A cancelled add leaves no router, but the counter has still moved on, to 4.
            Assert.Equal(3, drawing.RouterControls.Count);
            Assert.Equal(4, drawing.Counters.ROUTER);
        }

        [Fact]
        public void AddRepeaterClonesOrAttachesAndStopsAt15PerRouter()
        {
            // With a repeater selected, Add Repeater makes a non-master clone of it on the same
            // router.
            Select(RepeaterNamed("Repeater 2"));
            Click("btnAddRepeater");
            var clone = RepeaterNamed("Repeater 3").Model;
            Assert.Equal("Router 2", clone.Router.Name);
            Assert.False(clone.Master);
            // No channel in use: each repeater on another router adds LM 6 to the WAN, plus IR 3 to
            // the master's; the clone and Repeater 2 share a router, so that link is LAN only.
            Assert.Equal(new[] { 18, 6, 6 }, Repeaters.Select(r => r.WanBandWidth));

            Select(RouterNamed("Router 1"));
            // Router 1 already holds Repeater 1, so 14 more reach the limit of 15 without a
            // warning.
            for (int i = 0; i < 14; i++) Click("btnAddRepeater");
            Assert.Equal(15, drawing.RepeaterControls.Count(r => r.Model.Router.Name == "Router 1"));
            // The warning for the 16th repeater must be answered, or the click would block.
            Answer(DialogResult.OK);
            Click("btnAddRepeater");
            Assert.Equal(15, drawing.RepeaterControls.Count(r => r.Model.Router.Name == "Router 1"));
            Assert.Equal(new[] { Wan.MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING }, messages);
            Assert.False(string.IsNullOrEmpty(messages[0]));
        }

        [Fact]
        public void AddRdacOnARepeaterAndItsCloneAreLinkedBothWays()
        {
            var repeater2 = RepeaterNamed("Repeater 2");
            Select(repeater2);
            Click("btnAddRdac");
            var rdac1 = drawing.RdacControls.Single();
            // Adding with an RDAC selected puts the new RDAC on the same repeater; both then
            // appear in its Rdacs.
            Select(rdac1);
            Click("btnAddRdac");
            var rdac2 = drawing.RdacControls.Single(r => r != rdac1);

            Assert.Equal(new[] { "RDAC 1", "RDAC 2" }, repeater2.Model.Rdacs.Select(r => r.Name));
            Assert.Same(repeater2.Model, rdac2.Model.Repeaters.Single());
            // Each RDAC: RD 55 + LM 6 for its LAN repeater, LM 6 for the other RDAC on its router.
            Assert.Equal(67, rdac1.Model.LanBandWidth);
            Assert.Equal(67, rdac2.Model.LanBandWidth);
            Assert.Equal(6, rdac2.Model.WanBandWidth);

            // With a router selected the dialog opens on it and needs at least one repeater ticked.
            Select(RouterNamed("Router 1"));
            // Saving with no repeater ticked shows a message box, answered by the nested Answer,
            // and the dialog stays open for a second save once one repeater is ticked.
            When<EditRdac>(d =>
            {
                Assert.Equal("Router 1", Field<ComboBox>(d, "cmbRouters").Text);
                Answer(DialogResult.OK);
                Field<Button>(d, "btnSave").PerformClick();
                Field<CheckedListBox>(d, "clbRepeaters").SetItemChecked(0, true);
                Field<Button>(d, "btnSave").PerformClick();
            });
            Click("btnAddRdac");
            var rdac3 = drawing.RdacControls.Single(r => r.Model.Name == "RDAC 3").Model;
            Assert.Equal("Router 1", rdac3.Router.Name);
            Assert.Equal(new[] { "RDAC 3" }, RepeaterNamed("Repeater 1").Model.Rdacs.Select(r => r.Name));
            Assert.Equal(new[] { "You must select at least one repeater" }, messages);
        }

        [Fact]
        public void AddWideAreaChannelAndEditTheLegendNeverDeletingTheLast()
        {
            // The legend's double-click opens the edit dialog; with WAC 1 as the only channel, its
            // delete button is disabled.
            When<EditWideAreaChannel>(d =>
            {
                Assert.False(Field<Button>(d, "btnDelete").Enabled);
                d.Close();
            });
            Call("ControlMouseDoubleClick", Field<UserControl>(drawing, "legendsControl"), new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

            Color offered = Color.Empty;
            // The colour preselected in the dialog is captured so the new channel can be checked
            // against it.
            When<NewWideAreaChannel>(d =>
            {
                Field<TextBox>(d, "txtName").Text = "North";
                offered = Field<ColorPickerPanel>(d, "cppColors").SelectedColor;
                Field<Button>(d, "add").PerformClick();
            });
            Click("btnAddWideAreaChannel");
            var north = drawing.WideAreaChannelControls.Last();
            Assert.Equal("North", north.Model.Name);
            Assert.Equal(offered, north.Color);

            string title = null;
            Color picked = Color.Empty;
            When<EditWideAreaChannel>(d =>
            {
                d.Left += 30;
                title = d.Text;
                var list = Field<ListBox>(d, "lbChannels");
                list.SelectedIndex = 1;
                Field<TextBox>(d, "channelName").Text = "South";
                // The fourth swatch of the colour picker; the test pins its colour.
                var swatch = Field<FlowLayoutPanel>(Field<ColorPickerPanel>(d, "cppColors"), "colorsContainer").Controls.OfType<Button>().ElementAt(3);
                swatch.PerformClick();
                picked = swatch.BackColor;
                // Deleting the channel at index 1, the renamed one, leaves WAC 1 as the last
                // channel, which cannot be deleted.
                Field<Button>(d, "btnDelete").PerformClick();
                list.SelectedIndex = 0;
                Assert.False(Field<Button>(d, "btnDelete").Enabled);
                Field<Button>(d, "btnClose").PerformClick();
            });
            Call("ControlMouseDoubleClick", Field<UserControl>(drawing, "legendsControl"), new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal("Wide Area Channel", title);
            Assert.Equal("South", north.Model.Name);
            Assert.Equal(Color.FromArgb(183, 255, 239), picked);
            Assert.Equal(picked, north.Color);
            Assert.Equal(new[] { "WAC 1" }, drawing.WideAreaChannelControls.Select(c => c.Model.Name));
        }

        [Fact]
        public void SecureVpnButtonsSwapAndRecalculate()
        {
            // Pressing the "no VPN" button turns VPN on and shows its counterpart; the non-master
            // figure drops from 6 to 5.
            var wan = Field<WideAreaNetworkControl>(drawing, "wanControl").Model;
            Click("btnNoSecureVPN");
            Assert.True(wan.IsRequiredVPN);
            Assert.True(Field<CalculatorButton>(calc, "btnSecureVPN").Visible);
            Assert.False(Field<CalculatorButton>(calc, "btnNoSecureVPN").Visible);
            Assert.Equal(new[] { 9, 5 }, Repeaters.Select(r => r.WanBandWidth));

            Click("btnSecureVPN");
            Assert.False(wan.IsRequiredVPN);
            Assert.Equal(new[] { 9, 6 }, Repeaters.Select(r => r.WanBandWidth));
        }

        /// <summary>
        /// Two routers, three repeaters on two channels (Repeater 1 on both), one RDAC on Repeater 2.
        /// </summary>
        [Theory]
        [InlineData(false, 33, 24, 27, 6, 12, 21, 12, 61, 45, 39)]
        [InlineData(true, 41, 32, 33, 5, 10, 28, 10, 69, 51, 43)]
        public void BandwidthOfABuiltNetwork(bool vpn, int r1Wan, int r1Lan, int r2Wan, int r2Lan, int r3Wan, int r3Lan,
            int rdacWan, int rdacLan, int router1Wan, int router2Wan)
        {
            // Builds the network: Repeater 3 is added on Router 1, and the RDAC on Repeater 2.
            Select(RouterNamed("Router 1"));
            Click("btnAddRepeater");
            Select(RepeaterNamed("Repeater 2"));
            Click("btnAddRdac");
            var wac1 = drawing.WideAreaChannelControls[0].Model;
            // The second channel's model comes from a WideAreaChannelControl that is never added
            // to the drawing.
            var wac2 = new WideAreaChannelControl(2).Model;
            var r = Repeaters;
            r[0].WideAreaChannelSlot1 = wac1;
            r[0].WideAreaChannelSlot2 = wac2;
            r[1].WideAreaChannelSlot1 = wac1;
            r[2].WideAreaChannelSlot1 = wac2;
            // The slots are set on the models directly, so the figures are recomputed afterwards,
            // either by the VPN button, which recalculates, or by calling
            // CalculateSystemBandwidth.
            if (vpn) Click("btnNoSecureVPN");
            else drawing.CalculateSystemBandwidth();

            var rdac = drawing.RdacControls.Single().Model;
            Assert.Equal(new[] { r1Wan, r1Lan, r2Wan, r2Lan, r3Wan, r3Lan, rdacWan, rdacLan },
                new[] { r[0].WanBandWidth, r[0].LanBandWidth, r[1].WanBandWidth, r[1].LanBandWidth, r[2].WanBandWidth, r[2].LanBandWidth, rdac.WanBandWidth, rdac.LanBandWidth });
            Assert.Equal(new[] { router1Wan, router2Wan }, new[] { RouterNamed("Router 1").Model.WanBandWidth, RouterNamed("Router 2").Model.WanBandWidth });
        }

        [Fact]
        public void DoubleClickEditsAndDeleteRules()
        {
            // A new repeater on Router 1 is made master through its dialog: master cannot be deleted.
            Select(RouterNamed("Router 1"));
            Click("btnAddRepeater");
            var repeater3 = RepeaterNamed("Repeater 3");
            When<EditRepeater>(d => { Field<CheckBox>(d, "master").Checked = true; Field<Button>(d, "btnSave").PerformClick(); });
            // The double-click opens EditRepeater. Ticking master on Repeater 3 leaves Repeater 1
            // as a non-master, as the next assertion shows.
            Call("ControlMouseDoubleClick", repeater3, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Assert.Equal(new[] { false, false, true }, Repeaters.Select(x => x.Master));
            Answer(DialogResult.OK);
            PressDelete(repeater3);
            Assert.Contains(repeater3, drawing.RepeaterControls);

            // A repeater monitored by an RDAC is refused until the RDAC is dropped on the top band.
            Select(RouterNamed("Router 2"));
            Click("btnAddRepeater");
            var repeater4 = RepeaterNamed("Repeater 4");
            Select(repeater4);
            Click("btnAddRdac");
            Answer(DialogResult.OK);
            PressDelete(repeater4);
            Assert.Contains(repeater4, drawing.RepeaterControls);
            var rdac = drawing.RdacControls.Single();
            // Press, move to Top 10 and release: dropping the RDAC on the top band removes it and
            // frees its repeater for deletion.
            Call("ControlMouseDown", rdac, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            rdac.Top = 10;
            Call("ControlMouseUp", rdac, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Empty(drawing.RdacControls);
            Assert.Empty(repeater4.Model.Rdacs);
            PressDelete(repeater4);
            Assert.DoesNotContain(repeater4, drawing.RepeaterControls);
            Assert.Equal(new[] { Wan.MSG_REMOVE_MASTER_REPEATER_WARNING, Wan.MSG_REMOVE_MANAGED_REPEATER_WARNING }, messages);

            // A router with devices asks first: No keeps it, Yes removes it with its repeaters.
            When<EditRouter>(d => Field<Button>(d, "btnSave").PerformClick());
            // Saved with the default name, the router becomes "Router 3".
            Click("btnAddRouter");
            var router3 = RouterNamed("Router 3");
            When<EditRouter>(d => { Field<TextBox>(d, "txtName").Text = "Edge"; Field<Button>(d, "btnSave").PerformClick(); });
            // Renaming it to "Edge" does not matter later, since router3 is held by reference.
            Call("ControlMouseDoubleClick", router3, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            Select(router3);
            Click("btnAddRepeater");
            // Answering No keeps the router, which now has a repeater on it.
            Answer(DialogResult.No);
            PressDelete(router3);
            Assert.Contains(router3, drawing.RouterControls);
            // A device left with no router, as DeleteRouter leaves one, blocks neither a later
            // router deletion nor the report, which lists it under no router.
            repeater3.Model.Router = null;
            Answer(DialogResult.Yes);
            PressDelete(router3);
            Assert.DoesNotContain(router3, drawing.RouterControls);
            // CreateReportItens is private and is invoked by reflection under its name as it
            // stands.
            var report = (List<ReportItem>)drawing.GetType().GetMethod("CreateReportItens", Any).Invoke(drawing, null);
            Assert.Equal(drawing.RepeaterControls.Count - 1, report.Sum(i => i.Devices.Count));
            Assert.DoesNotContain(drawing.RepeaterControls, x => x.Model.Router == router3.Model);
            Assert.Equal(Wan.MSG_REMOVE_ROUTER_WARNING, messages.Last());
            // Four messages in all: the master and managed warnings, then one router warning for
            // each delete attempt.
            Assert.Equal(4, messages.Count);
        }

        [Fact]
        public void RightClickBeforeAnySelectionDoesNotThrow()
        {
            // A right press and release before anything is selected.
            var router = RouterNamed("Router 1");
            Call("ControlMouseDown", router, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Call("ControlMouseUp", router, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));
            Assert.Null(Field<UserControl>(drawing, "selectedControl"));
        }

        /// <summary>
        /// Print counts the pages in a hidden preview pass on the PDF printer, then shows the preview
        /// (closed here); a second preview pass must give as many pages as the "n/N" footer says.
        /// </summary>
        [Theory]
        [InlineData(0, 2)]
        [InlineData(14, 4)]
        public void ReportPageCount(int added, int pages)
        {
            // With 14 added to each router's single repeater, each router reaches 15, so no limit
            // warning appears.
            foreach (var router in drawing.RouterControls)
            {
                Select(router);
                for (int i = 0; i < added; i++) Click("btnAddRepeater");
            }
            var document = Field<PrintDocument>(drawing, "printDocument");
            // The document must target the printer named "PDF".
            Assert.Equal("PDF", document.PrinterSettings.PrinterName);
            // Calculate opens the print preview, which the timer closes.
            When<PrintPreviewDialog>(d => d.Close());
            Click("btnCalculate");

            var wrapper = Field<ReportWrapper>(drawing, "reportWrapper");
            Assert.Equal(pages, wrapper.NumberOfPages);
            var router1 = RouterNamed("Router 1");
            // A point 10 pixels inside Router 1 on the report image must be violet.
            Assert.Equal(Color.Violet.ToArgb(), wrapper.MemoryImage.GetPixel(router1.Left + 10, router1.Top + 10).ToArgb());
            // PreviewPrintController renders the pages to images, one entry each in
            // GetPreviewPageInfo, so the count can be compared with NumberOfPages.
            var controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            Assert.Equal(pages, controller.GetPreviewPageInfo().Length);
            Assert.Equal(PaperKind.Letter, document.DefaultPageSettings.PaperSize.Kind);
        }
    }
}
