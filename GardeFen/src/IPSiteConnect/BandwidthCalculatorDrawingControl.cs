/*
 * A drawing canvas for a bandwidth layout: router, repeater, RDAC and WAN devices are its child
 * controls. It draws link lines with bandwidth labels between them, and the user can add, drag,
 * select, edit and delete devices. The child controls are the single source of truth. The typed
 * device lists filter Controls on each call, and CalculateSystemBandwidth copies their models into
 * the WAN model before recomputing. The mouse handlers share the selectedControl, moveControl and
 * three flag fields, which OnPaint reads to shade the deletion strip at the top. Print snapshots
 * the canvas into a bitmap, runs an off-screen pass to count pages, then opens the preview dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardeFen.IPSiteConnect.Models;
using System.Text;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

namespace GardeFen.IPSiteConnect
{
    /// <summary>
    /// Chooses the link label format in LineText: ALL prints a WAN line and a LAN line, WAN prints
    /// only the WAN figure.
    /// </summary>
    public enum BandWidthView
    {
        WAN,
        ALL
    }

    public partial class BandwidthCalculatorDrawingControl : UserControl
    {
        /// <summary>
        /// The order matters here. InitializeComponent creates printDocument, which the handlers
        /// below attach to. InitializeSimpleNetwork creates the six starting controls before they
        /// are collected into SimpleNetworkControls.
        /// </summary>
        public BandwidthCalculatorDrawingControl()
        {
            InitializeComponent();
            InitializeSimpleNetwork();
            linePen = new Pen(Color.Black, 1.3f);
            // These six starting controls are exempt from the deletion strip. OnPaint does not
            // shade it for them, DragAreaToCrop does not turn them red, and DragDeleteControl
            // never deletes them.
            SimpleNetworkControls = new List<UserControl>() { repeaterControl1, routerControl1, wanControl, repeaterControl2, routerControl2, legendsControl };
            // Event handlers fire in subscription order, so for every page this counter runs
            // before reportWrapper's own PrintPage handler.
            printDocument.PrintPage += (sender, ev) =>
            {
                if (reportWrapper.PreviewMode)
                {
                    reportWrapper.NumberOfPages++;
                }
            };
            printDocument.PrintPage += reportWrapper.Document_PrintPage;
            printDocument.EndPrint += reportWrapper.Document_EndPrint;
            // The field initializers are replaced by the primary screen size. For a 1920×1080
            // screen, dragging stops accepting Left at 1620 or more (1920 − 300) and Top at 930 or
            // more (1080 − 150).
            Rectangle screenBounds = Screen.PrimaryScreen.Bounds;
            limiteResizedScreenWidth = screenBounds.Width;
            limiteResizedScreenHeight = screenBounds.Height;
        }

        #region Properties

        /// <summary>
        /// Always returns WAN, so LineText never takes its ALL branch and link labels show only the
        /// WAN figure.
        /// </summary>
        public BandWidthView BandwidthVisualization
        {
            get
            {
                return BandWidthView.WAN;
            }
        }

        /// <summary>
        /// Builds a new list on each call by scanning Controls in z-order, so adding to or removing
        /// from the result leaves the canvas unchanged.
        /// </summary>
        public List<RouterControl> RouterControls
        {
            get
            {
                List<RouterControl> result = new List<RouterControl>();
                foreach (Control c in this.Controls)
                {
                    if (c is RouterControl)
                    {
                        result.Add((RouterControl)c);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Same scan as RouterControls. The result is a fresh list in z-order, front-most device
        /// first.
        /// </summary>
        public List<RepeaterControl> RepeaterControls
        {
            get
            {
                List<RepeaterControl> result = new List<RepeaterControl>();
                foreach (Control c in this.Controls)
                {
                    if (c is RepeaterControl)
                    {
                        result.Add((RepeaterControl)c);
                    }
                }
                return result;
            }
        }

        public List<RdacControl> RdacControls
        {
            get
            {
                List<RdacControl> result = new List<RdacControl>();
                foreach (Control c in this.Controls)
                {
                    if (c is RdacControl)
                    {
                        result.Add((RdacControl)c);
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Unlike the other device lists, this returns the backing list itself.
        /// InitializeSimpleNetwork and RemoveChannel change the channels through it.
        /// </summary>
        public List<WideAreaChannelControl> WideAreaChannelControls
        {
            get
            {
                return channelControls;
            }
        }
        #endregion

        /// <summary>
        /// Bounds of whichever screen Screen.FromControl picks for this control. This can differ
        /// from the primary screen used for the drag limits.
        /// </summary>
        public Rectangle GetScreen()
        {
            return Screen.FromControl(this).Bounds;
        }

        /// <summary>
        /// The bitmap matches the control's size. Print hands it to reportWrapper.MemoryImage, and
        /// the bitmap is not disposed here.
        /// </summary>
        public Bitmap CaptureFormImage()
        {
            Bitmap bmp = new Bitmap(this.Width, this.Height);
            this.DrawToBitmap(bmp, new Rectangle(new Point(0, 0), bmp.Size));
            // Mono's DrawToBitmap leaves out the child controls, so the devices are drawn over
            // the links here, back to front.
            foreach (Control c in Controls.Cast<Control>().Reverse())
            {
                // NewControl puts each added device at index 0, the front, so reversing the
                // collection paints the newest devices last.
                c.DrawToBitmap(bmp, c.Bounds);
            }
            return bmp;
        }

        /// <summary>
        /// After removing the channel from the list, every repeater holding an equal model in
        /// either slot detaches it. ToList materializes the matches before any RemoveChannel call
        /// runs, and Refresh redraws the result.
        /// </summary>
        public void RemoveChannel(WideAreaChannelControl wacControl)
        {
            WideAreaChannelControls.Remove(wacControl);
            // Remove the wac from the repeaters
            RepeaterControls.Where(r => (r.Model.WideAreaChannelSlot1 != null && r.Model.WideAreaChannelSlot1.Equals(wacControl.Model)) || (r.Model.WideAreaChannelSlot2 != null && r.Model.WideAreaChannelSlot2.Equals(wacControl.Model))).ToList().ForEach(r => r.RemoveChannel(wacControl));
            Refresh();
        }

        #region NewControls
        /// <summary>
        /// The counter is consumed before the dialog so the dialog sees the new number. For
        /// example, with ROUTER at 2 the control gets 2 and the counter becomes 3; Cancel returns
        /// it to 2 so the next router reuses the number. Other dialog results keep the increment.
        /// </summary>
        public void NewRouter()
        {
            RouterControl rc = new RouterControl(this, Counters.ROUTER++);
            EditRouter er = new EditRouter(this, rc);
            DialogResult result = er.ShowDialog();
            if (result == DialogResult.OK)
            {
                NewControl(rc);
            }
            else if (result == DialogResult.Cancel)
            {
                Counters.ROUTER--;
            }
        }

        /// <summary>
        /// Chooses one of three paths. With a repeater selected, it clones that repeater; with a
        /// router selected, it adds a repeater under that router. Neither of these shows a dialog,
        /// and both enforce the 15-per-router limit. With nothing else selected, it opens the edit
        /// dialog.
        /// </summary>
        public void NewRepeater()
        {
            RepeaterControl rc;

            if (selectedControl is RepeaterControl)
            {
                RepeaterControl previousRepeater = (RepeaterControl)selectedControl;
                if (IsValidRepeater(previousRepeater))
                {
                    // Counters is not touched on this path; numbering of the copy is left to
                    // Clone.
                    var control = previousRepeater.Clone();
                    NewControl(control);
                }
                else
                {
                    MessageBox.Show(Wan.MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING);
                }
            }
            else if (selectedControl is RouterControl)
            {
                RouterControl previousRouter = (selectedControl as RouterControl);
                if (IsValidRepeater(previousRouter))
                {
                    // The repeater joins the selected router at once, so OnPaint can draw its link
                    // on the next paint.
                    rc = new RepeaterControl(this, Counters.REPEATER++);
                    rc.Model.Router = previousRouter.Model;
                    NewControl(rc);
                }
                else
                {
                    MessageBox.Show(Wan.MSG_EXCEEDED_REPEATER_PER_ROUTER_WARNING);
                }
            }
            else
            {
                rc = new RepeaterControl(this, Counters.REPEATER++);
                EditRepeater er = new EditRepeater(this, rc);
                DialogResult result = er.ShowDialog();
                if (result == DialogResult.OK)
                {
                    NewControl(rc);
                }
                else if (result == DialogResult.Cancel)
                {
                    Counters.REPEATER--;
                }
            }

        }

        /// <summary>
        /// True while the router has fewer than 15 repeaters, so at most 15 per router can be
        /// reached this way. The cloned repeater's Model.Router must be non-null, because Equals is
        /// called on it; a device that a router deletion left with no router is not counted.
        /// </summary>
        private bool IsValidRepeater(RepeaterControl repeaterControl)
        {
            // The selected repeater itself is counted, because it is one of the children sharing
            // that router.
            var repeaterCount = this.RepeaterControls.Count(r => repeaterControl.Model.Router.Equals(r.Model.Router));
            return repeaterCount < 15;
        }

        /// <summary>
        /// The same 15 limit seen from the router's side, so selecting the router or one of its
        /// repeaters gives the same cap.
        /// </summary>
        private bool IsValidRepeater(RouterControl routerControl)
        {
            var repeatersCount = this.RepeaterControls.Count(r => routerControl.Model.Equals(r.Model.Router));
            return repeatersCount < 15;
        }

        /// <summary>
        /// Follows the same three-way pattern as NewRepeater. A selected RDAC is cloned; a selected
        /// repeater gets a new RDAC linked to it with no dialog. Otherwise the edit dialog opens,
        /// with the router preselected when a router is selected. Cancel returns the RDAC counter.
        /// </summary>
        public void NewRdac()
        {
            RdacControl rc;
            if (selectedControl is RdacControl)
            {
                rc = ((RdacControl)this.selectedControl).Clone();
                // Each repeater listed in the clone's model must also list the clone. Otherwise
                // the repeater does not know the new RDAC; deletion still calls RemoveRdac on
                // every repeater.
                rc.Model.Repeaters.ForEach(r => r.AddRdac(rc.Model));
                NewControl(rc);
            }
            else if (selectedControl is RepeaterControl)
            {
                rc = new RdacControl(this, Counters.RDAC++);
				
                var repeaterControl = (RepeaterControl)selectedControl;
                // The RDAC and repeater are linked in both directions. The router is copied so
                // OnPaint draws the RDAC's link to the same router as its repeater's.
                rc.Model.Repeaters.Add(repeaterControl.Model);
                rc.Model.Router = repeaterControl.Model.Router;
                repeaterControl.AddRdac(rc.Model);
                NewControl(rc);
            }
            else
            {
                rc = new RdacControl(this, Counters.RDAC++);
                EditRdac er;
                if (selectedControl is RouterControl)
                {
                    er = new EditRdac(this, rc.Model, (selectedControl as RouterControl).Model);
                }
                else
                {
                    er = new EditRdac(this, rc.Model);
                }
                DialogResult result = er.ShowDialog();
                if (result == DialogResult.OK)
                {
                    NewControl(rc);
                }
                else if (result == DialogResult.Cancel)
                {
                    Counters.RDAC--;
                }
            }
        }

        public void AddWideAreaChannel()
        {
            NewWideAreaChannel wac = new NewWideAreaChannel(this);
            // The dialog's result is ignored; Refresh runs after it closes in every case so any
            // channel change is drawn.
            wac.ShowDialog();
            Refresh();
        }
        #endregion

        /// <summary>
        /// The WAN model's three lists are replaced with fresh snapshots of the current children
        /// before computing. Running this after every add, edit or delete keeps the totals in step
        /// with the canvas.
        /// </summary>
        public void CalculateSystemBandwidth()
        {
            this.wanControl.Model.Rdacs = this.RdacControls.Select(r => r.Model).ToList();
            this.wanControl.Model.Repeaters = this.RepeaterControls.Select(r => r.Model).ToList();
            this.wanControl.Model.Routers = RouterControls.Select(r => r.Model).ToList();
            this.wanControl.Model.CalculateSystemBandwidth();
            Refresh();
        }

        #region Print
        public void Print()
        {
            // ReportItems come one per router, so with no routers on the canvas nothing is printed
            // or previewed.
            reportWrapper.NumberOfPages = 0;
            reportWrapper.Items = CreateReportItens();
            reportWrapper.ReportItemsCount = reportWrapper.Items.Count;
            if (reportWrapper.ReportItemsCount > 0)
            {
                // Landscape is always set. Letter is used only if the printer lists it; otherwise
                // the default paper size stays.
                this.printDocument.DefaultPageSettings.Landscape = true;
                foreach (PaperSize item in this.printDocument.PrinterSettings.PaperSizes)
                {
                    if (item.Kind == PaperKind.Letter)
                    {
                        this.printDocument.DefaultPageSettings.PaperSize = item;
                        break;
                    }
                }
                // This pass renders into memory with PreviewPrintController. PreviewMode makes the
                // constructor's handler count the pages. Both are switched back before the dialog
                // renders the document again, so that second rendering is not counted.
                reportWrapper.PreviewMode = true;
                // The snapshot is taken before the pass, so every page shows the canvas as it
                // stands now.
                reportWrapper.MemoryImage = CaptureFormImage();
                printDocument.PrintController = new PreviewPrintController();
                printDocument.Print();
                printDocument.PrintController = new StandardPrintController();
                reportWrapper.PreviewMode = false;

                previewDialog.ShowIcon = false;
                try
                {
                    previewDialog.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Any exception from showing the preview is reported in a message box instead
                    // of propagating to the caller.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region Drawing Delete Area
        /// <summary>
        /// Paints the top band white across the parent form's width, which requires Parent to be a
        /// Form. The band is 50 pixels high; the deletion test itself compares the device's Top
        /// with DROP_AREA_HEIGHT_SIZE.
        /// </summary>
        private void DrawDeletionArea(PaintEventArgs g)
        {
            Form parentForm = this.Parent as Form;
            Brush brush = new SolidBrush(Color.FromArgb(255, 255, 255));
            g.Graphics.FillRectangle(brush, new Rectangle(0, 0, parentForm.Width, 50));
        }

        /// <summary>
        /// A faint (alpha 30) blue-grey tint plus the release prompt, painted while the dragged
        /// device's Top is inside the drop zone.
        /// </summary>
        private void OnOverDeletionArea(PaintEventArgs g)
        {
            Form parentForm = this.Parent as Form;
            Brush brush = new SolidBrush(Color.FromArgb(30, 136, 139, 189));
            g.Graphics.FillRectangle(brush, new Rectangle(0, 0, parentForm.Width, 50));
            DrawDeleteLabel(g.Graphics, "RELEASE TO REMOVE");
        }

        /// <summary>
        /// A value of true (after a button release) gives a faint white tint; false (button held)
        /// gives a faint blue tint. Both use alpha 30 over the white band.
        /// </summary>
        private void SetDeletionFocus(Boolean value, PaintEventArgs g)
        {
            Form parentForm = this.Parent as Form;
            Brush whiteTintBrush = new SolidBrush(Color.FromArgb(30, 255, 255, 255));
            Brush blueTintBrush = new SolidBrush(Color.FromArgb(30, 159, 182, 205));
            if (value)
            {
                g.Graphics.FillRectangle(whiteTintBrush, new Rectangle(0, 0, parentForm.Width, 50));
            }
            else
            {
                g.Graphics.FillRectangle(blueTintBrush, new Rectangle(0, 0, parentForm.Width, 50));
            }
        }
        #endregion

        /// <summary>
        /// Each device type has its own rules. A router goes only if RemoveConnectedDevices agrees,
        /// and that call deletes its devices through nested calls to this method. An RDAC is
        /// unlinked from every repeater. A repeater stays if it is the master or managed by an
        /// RDAC. Other control types are not removed. The bandwidth is recalculated in every case.
        /// </summary>
        protected internal void DeleteControl(UserControl control)
        {
            if (selectedControl != null)
            {
                // Undoes any red tint DragAreaToCrop left on the selected device, using the colour
                // saved on mouse-down.
                ConfigureControlStyleAfterQuitDelete();
            }
            if (control is RouterControl)
            {
                RouterControl routerControl = ((RouterControl)control);
                if (RemoveConnectedDevices(routerControl))
                {
                    // Clears the Router of any device still pointing at this router. Otherwise
                    // OnPaint's First lookup by router ID would find no match after the router is
                    // removed.
                    DeleteRouter(routerControl);
                    this.Controls.Remove(control);
                    selectedControl = null;
                }
            }
            else if (control is RdacControl)
            {
                RdacControl rdacControl = (RdacControl)control;
                RemoveRdacsForAllRepeaters(rdacControl);
                this.Controls.Remove(rdacControl);
                selectedControl = null;
            }
            else if (control is RepeaterControl)
            {
                RepeaterControl repeaterControl = ((RepeaterControl)control);
                // The master repeater cannot be deleted; the user only gets a warning.
                if (repeaterControl.Model.Master)
                {
                    MessageBox.Show(Wan.MSG_REMOVE_MASTER_REPEATER_WARNING, ResourceManager.Manager.Instance.GetString("BoxTitleAtention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (!repeaterControl.isManagedByRdac())
                    {
                        // The repeater is detached from its RDACs and channels before it leaves
                        // the canvas.
                        repeaterControl.ReleaseAllRdacs();
                        repeaterControl.ReleaseAllWacs();
                        this.Controls.Remove(control);
                        selectedControl = null;
                    }
                    else
                    {
                        MessageBox.Show(Wan.MSG_REMOVE_MANAGED_REPEATER_WARNING, ResourceManager.Manager.Instance.GetString("BoxTitleAtention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            // Runs even when the deletion was refused, and again at the end of each nested call
            // made for a router's devices.
            CalculateSystemBandwidth();
            Refresh();
        }

        /// <summary>
        /// Only model references change inside the loop; the Controls collection is left alone, so
        /// enumerating it directly is fine.
        /// </summary>
        private void DeleteRouter(RouterControl routerControl)
        {
            foreach (Control c in this.Controls)
            {
                if (c is RdacControl && routerControl.Model.Equals(((RdacControl)c).Model.Router))
                {
                    ((RdacControl)c).Model.Router = null;
                }
                else if (c is RepeaterControl && routerControl.Model.Equals(((RepeaterControl)c).Model.Router))
                {
                    ((RepeaterControl)c).Model.Router = null;
                }
            }
        }

        /// <summary>
        /// Returns false with a warning if any repeater on this router is managed by an RDAC on the
        /// WAN, or is the master. If devices are attached, it asks Yes/No with No as the default,
        /// and Yes deletes RDACs and then repeaters. With nothing attached it returns true without
        /// asking.
        /// </summary>
        private bool RemoveConnectedDevices(RouterControl routerControl)
        {
            if (RepeaterControls.Exists(r => routerControl.Model.Equals(r.Model.Router) && r.isManagedByRdacOnWan()))
            {
                MessageBox.Show(Wan.MSG_ROUTER_WITH_WAN_MANAGED_REPEATER_DELETE_WARNING, ResourceManager.Manager.Instance.GetString("BoxTitleAtention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            if (RepeaterControls.Exists(r => routerControl.Model.Equals(r.Model.Router) && r.Model.Master))
            {
                MessageBox.Show(Wan.MSG_ROUTER_WITH_MASTER_REPEATER_DELETE_WARNING, ResourceManager.Manager.Instance.GetString("BoxTitleAtention"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // Both lists are materialized before any deletion, so removing children does not
            // change the sequences being walked.
            List<RepeaterControl> repeaters = this.RepeaterControls.Where(r => routerControl.Model.Equals(r.Model.Router)).ToList();
            List<RdacControl> rdacs = this.RdacControls.Where(r => routerControl.Model.Equals(r.Model.Router)).ToList();
            if (repeaters.Count() > 0 || rdacs.Count() > 0)
            {
                if (MessageBox.Show(Wan.MSG_REMOVE_ROUTER_WARNING, ResourceManager.Manager.Instance.GetString("BoxTitleAtention"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // RDACs go first, each one unlinked from every repeater, before the repeaters'
                    // own deletion checks run.
                    rdacs.ForEach(r =>
                    {
                        DeleteControl(r);
                    });

                    repeaters.ForEach(r =>
                    {
                        DeleteControl(r);
                    });

                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        private void RemoveRdacsForAllRepeaters(RdacControl rdacControl)
        {
            // Calls RemoveRdac on every repeater on the canvas, whether or not that repeater lists
            // this RDAC.
            RepeaterControls.ForEach(r => r.RemoveRdac(rdacControl.Model));
        }
        
        #region Drag Drop
        /// <summary>
        /// Dropping a device with its Top above 27 deletes it, unless it is one of the starting
        /// six. Setting mouseDown to true marks the released state for OnPaint, and clearing
        /// moveControl ends the drag.
        /// </summary>
        private void ControlMouseUp(object sender, MouseEventArgs e)
        {
            if (selectedControl != null && selectedControl.Top < DROP_AREA_HEIGHT_SIZE)
            {
                DragDeleteControl(selectedControl);
            }
            mouseMove = false;
            mouseOnDeletionArea = false;
            mouseDown = true;
            moveControl = null;
            Refresh();
        }

        /// <summary>
        /// Only the left button starts a drag. The offsets are the pointer position inside the
        /// control, and DragControlInArea keeps that grab point under the cursor. The parent size
        /// candidates are reset on every press, and mouseDown false marks the button as held.
        /// </summary>
        private void ControlMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                moveControl = selectedControl = (UserControl)sender;
                xOffset = e.X;
                yOffset = e.Y;
            }
            // The colour is saved so DragAreaToCrop and DeleteControl can undo the red tint.
            if (selectedControl != null)
                controlColor = selectedControl.BackColor;
            parentWidth = 1349;
            parentHeight = 560;
            mouseDown = false;
        }

        private void ControlMouseMove(object sender, MouseEventArgs e)
        {
            // Throttles move events. For example, with the last accepted tick at 1000, an event at
            // 1030 is dropped, and one at 1041 is handled and stored. The throttle runs before the
            // drag check, so the stored tick advances even when nothing is being dragged.
            int currentTickCount = System.Environment.TickCount;
            if (currentTickCount - tickCount > 40)
            {
                tickCount = currentTickCount;
            }
            else return;
            if (moveControl == null)
            {
                return;
            }
            // The recolour and deletion-strip tests use the Top from before this event's move. The
            // horizontal move, the vertical move and the parent resize follow in that order.
            DragAreaToCrop();
            if (selectedControl.Top < DROP_AREA_HEIGHT_SIZE)
            {
                mouseOnDeletionArea = true;
            }
            else
            {
                mouseOnDeletionArea = false;
            }
            DragControlInArea(DragDirection.horizontal, e);
            DragControlInArea(DragDirection.vertical, e);
            ResizeAutoParentResize();
            mouseMove = true;
            Refresh();
        }

        /// <summary>
        /// Links are drawn on the canvas surface, so they appear beneath the child controls. Each
        /// router links to the WAN; each repeater or RDAC with a router links to that router, found
        /// by ID. First throws if no router with that ID is on the canvas, so a device's Router
        /// must always be a present router or null.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Boolean masterIsPresent = false;
            base.OnPaint(e);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            DrawDeletionArea(e);
            if (selectedControl != null && !SimpleNetworkControls.Contains(selectedControl))
            {
                if (mouseOnDeletionArea)
                {
                    OnOverDeletionArea(e);
                }
                else if (mouseDown)
                {
                    SetDeletionFocus(true, e);
                }
                else
                {
                    SetDeletionFocus(false, e);
                }
                // The drag prompt appears only once a move has happened and while the device is
                // still below the drop zone.
                if (selectedControl.Top > DROP_AREA_HEIGHT_SIZE && mouseMove)
                {
                    DrawDeleteLabel(e.Graphics, "DRAG HERE TO REMOVE");
                }
            }
            foreach (Control c in Controls)
            {
                if (c is RouterControl)
                {
                    RouterControl rc = ((RouterControl)c);
                    DrawLink(e.Graphics, wanControl, rc, LineText(rc.Model.WanBandWidth, rc.Model.LanBandWidth));
                }
                else if (c is RepeaterControl)
                {
                    RepeaterControl rc = (RepeaterControl)c;
                    // Accumulates across all repeaters, so one master anywhere suppresses the
                    // warning below.
                    masterIsPresent |= rc.Model.Master;
                    if (rc.Model.Router != null)
                    {
                        RouterControl router = RouterControls.First(r => r.Model.ID.Equals(rc.Model.Router.ID));
                        DrawLink(e.Graphics, rc, router, this.LineText(rc.WanBandWidth, rc.LanBandWidth));
                        // Drawn after the link, so the label sits on top of the line.
                        rc.DrawRepeaterLabel(e.Graphics, router);
                    }
                }
                else if (c is RdacControl)
                {
                    RdacControl rc = (RdacControl)c;
                    if (rc.Model.Router != null)
                    {
                        RouterControl router = RouterControls.First(r => r.Model.ID.Equals(rc.Model.Router.ID));
                        DrawLink(e.Graphics, rc, router, LineText(rc.WanBandWidth, rc.LanBandWidth));
                    }
                }
                if (c == selectedControl)
                {
                    // Draws a one-pixel blue frame just outside the selected control's bounds.
                    e.Graphics.DrawRectangle(Pens.Blue, new Rectangle(c.Left - 1, c.Top - 1, c.Width + 2, c.Height + 2));
                }

            }
            if (!masterIsPresent)
            {
                // Drawn at the top-left corner, over the deletion band painted earlier.
                e.Graphics.DrawString("Please specify a master repeater", SystemFonts.DefaultFont, Brushes.Red, new Point(10, 10));
            }

        }
        
        private void ExpandControls()
        {
            Random rnd = new Random();
            UserControl[] aux = new UserControl[SimpleNetworkControls.Count];

            for(int i = 0; i < SimpleNetworkControls.Count; i++)
            {
                aux[i] = SimpleNetworkControls[i];
            }

            for (int i = 0; i < SimpleNetworkControls.Count; i++)
            {
                for (int j = 0; j < SimpleNetworkControls.Count; j++)
                {
                    int top1 = SimpleNetworkControls[i].Top;
                    int h1 = SimpleNetworkControls[i].Height / 2;
                    int left1 = SimpleNetworkControls[i].Left;
                    int w1 = SimpleNetworkControls[i].Width / 2;

                    int top2 = aux[j].Top;
                    int h2 = aux[j].Height / 2;
                    int left2 = aux[j].Left;
                    int w2 = aux[j].Width / 2;
                }
            }

            Refresh();
        }
        
        /// <summary>
        /// Turns the dragged device red while its Top is inside the drop zone and restores the
        /// saved colour otherwise. The starting six are never recoloured.
        /// </summary>
        private void DragAreaToCrop()
        {
            if (!SimpleNetworkControls.Contains(selectedControl))
            {
                if (selectedControl.Top < DROP_AREA_HEIGHT_SIZE)
                {
                    selectedControl.BackColor = Color.Red;
                }
                else
                {
                    selectedControl.BackColor = controlColor;
                }
            }
        }

        private void ConfigureControlStyleAfterQuitDelete()
        {
            selectedControl.BackColor = controlColor;
        }

        /// <summary>
        /// The exemption test uses selectedControl, which ControlMouseUp passes in as control, so
        /// both refer to the same device.
        /// </summary>
        private void DragDeleteControl(UserControl control)
        {
            if (!SimpleNetworkControls.Contains(selectedControl))
            {
                DeleteControl(control);
            }
        }

        /// <summary>
        /// Sets the parent form's MinimumSize from the rightmost Left and lowest Top among all
        /// children. For example, with max Left 900, max Top 400 and a selected height of 80, the
        /// candidates are 1200×560, which are floored to 1200×675. A value at or beyond the screen
        /// limit keeps the earlier candidate. Max needs at least one child, and Parent must be a
        /// Form.
        /// </summary>
        private void ResizeAutoParentResize()
        {
            Form parentForm = this.Parent as Form;
            int newWidth = this.Controls.Cast<Control>().Max(c => c.Left);
            int newHeight = this.Controls.Cast<Control>().Max(c => c.Top);
            if (newWidth < limiteResizedScreenWidth)
            {
                parentWidth = newWidth + borderOffset;
            }
            if (newHeight < limiteResizedScreenHeight)
            {
                parentHeight = newHeight + selectedControl.Height * 2;
            }
            if (parentWidth < minimumScreenWidth)
            {
                parentWidth = minimumScreenWidth;
            }
            if (parentHeight < minimumScreenHeight)
            {
                parentHeight = minimumScreenHeight;
            }
            parentForm.MinimumSize = new Size(parentWidth, parentHeight);
        }

        /// <summary>
        /// The new position is the current one plus the pointer's movement from the grab point. For
        /// example, Left 200 with xOffset 30 and e.X 45 gives 215. A result of zero or less keeps
        /// the old position, and a result at or past the limit is ignored rather than clamped.
        /// </summary>
        private void DragControlInArea(DragDirection direction, MouseEventArgs e)
        {
            if (direction == DragDirection.horizontal)
            {
                Int32 x = moveControl.Left + e.X - xOffset;
                x = x > 0 ? x : moveControl.Left;
                if (x < limiteResizedScreenWidth - borderOffset)
                {
                    moveControl.Left = x;
                }
            }
            if (direction == DragDirection.vertical)
            {
                Int32 y = moveControl.Top + e.Y - yOffset;
                y = y > 0 ? y : moveControl.Top;
                if (y < limiteResizedScreenHeight - 150)
                {
                    moveControl.Top = y;
                }
            }
        }
        #endregion

        /// <summary>
        /// With a WAN view and wan 64, this yields "64 kbps" followed by a line break.
        /// </summary>
        private string LineText(int wan, int lan)
        {
            StringBuilder sb = new StringBuilder();
            if (BandwidthVisualization == BandWidthView.ALL)
            {
                sb.AppendLine(string.Format("W : {0} kbps", wan));
                sb.AppendLine(string.Format("L : {0} kbps", lan));
            }
            else if (BandwidthVisualization == BandWidthView.WAN)
            {
                sb.AppendLine(string.Format("{0} kbps", wan));
            }
            return sb.ToString();
        }

        #region Draw Link
        /// <summary>
        /// Draws a line between the two control centres and centres the label on it with a white
        /// background. For a near-vertical line (the gap in X is narrower than the text), the ends
        /// move to the controls' facing edges, so the label sits in the gap between them. For a
        /// near-horizontal line it is raised half its height. For example, ends (100,100) and
        /// (300,100) with a 40×14 label put it at (180,86).
        /// </summary>
        private void DrawLink(Graphics graphics, UserControl control1, UserControl control2, string text)
        {
            int originX = control1.Left + control1.Width / 2;
            int originY = control1.Top + control1.Height / 2;
            int endX = control2.Left + control2.Width / 2;
            int endY = control2.Top + control2.Height / 2;
            graphics.DrawLine(linePen, originX, originY, endX, endY);
            if (text == null)
            {
                return;
            }
            SizeF size = graphics.MeasureString(text, font);
            int textOriginX = originX < endX ? originX + (endX - originX) / 2 - (int)size.Width / 2 : endX + (originX - endX) / 2 - (int)size.Width / 2;
            if (Math.Abs(originX - endX) < size.Width)
            {
                originY = originY < endY ? originY + control1.Height / 2 : originY - control1.Height / 2;
                endY = endY < originY ? endY + control2.Height / 2 : endY - control2.Height / 2;
            }

            int textOriginY = originY < endY ? originY + (endY - originY) / 2 - (int)size.Height / 2 : endY + (originY - endY) / 2 - (int)size.Height / 2;
            textOriginY = Math.Abs(originY - endY) < size.Height ? textOriginY - (int)size.Height / 2 : textOriginY;
            // The background is shortened by the pen width rounded up, which is 2 pixels for the
            // 1.3 pen.
            graphics.FillRectangle(whiteBrush, new Rectangle(textOriginX, textOriginY, (int)size.Width, (int)size.Height - (int)Math.Ceiling(linePen.Width)));
            graphics.DrawString(text, font, Brushes.Black, textOriginX, textOriginY);
        }

        /// <summary>
        /// Text starts 100 pixels left of the canvas centre and 15 pixels down, inside the top
        /// band.
        /// </summary>
        private void DrawDeleteLabel(Graphics graphics, string text)
        {
            int originX = this.Width / 2 - INITIAL_POSITION;
            int originY = 15;
            graphics.DrawString(text, font, Brushes.Black, originX, originY);
        }
        #endregion

        /// <summary>
        /// Opens the editor that matches the device type. The legends control opens the channel
        /// editor. The WAN control has no double-click handler attached. The bandwidth is
        /// recalculated whatever the dialog returns.
        /// </summary>
        private void ControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            UserControl uc = (UserControl)sender;
            if (uc is RouterControl)
            {
                EditRouter er = new EditRouter(this, (RouterControl)uc);
                er.ShowDialog();
            }
            else if (uc is RdacControl)
            {
                EditRdac er = new EditRdac(this, ((RdacControl)uc).Model);
                er.ShowDialog();
            }
            else if (uc is RepeaterControl)
            {
                EditRepeater er = new EditRepeater(this, (RepeaterControl)uc);
                er.ShowDialog();
            }
            else if (uc is WideAreaChannelLegendsControl)
            {
                EditWideAreaChannel er = new EditWideAreaChannel(this);
                er.ShowDialog();
                Refresh();
            }
            CalculateSystemBandwidth();
        }

        /// <summary>
        /// Only controls added through NewControl have this handler, so the starting six cannot be
        /// deleted with the Delete key.
        /// </summary>
        private void ControlKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteControl((UserControl)sender);
            }
            if (e.KeyCode == Keys.Space)
            {
                ExpandControls();
            }
        }

        /// <summary>
        /// Selection comes from a click on a device; a click on the empty canvas clears it.
        /// </summary>
        private void ControlMouseClick(object sender, MouseEventArgs e)
        {
            selectedControl = (UserControl)sender;
            Refresh();
        }
        
        /// <summary>
        /// Puts the control's top-left where a WAN-sized control would be centred. The control goes
        /// to the front of the z-order, and all six handlers are attached, including MouseClick and
        /// KeyUp, which the starting controls lack.
        /// </summary>
        private void NewControl(UserControl control)
        {
            control.Left = this.Width / 2 - wanControl.Width / 2;
            control.Top = this.Height / 2 - wanControl.Height / 2;
            this.Controls.Add(control);
            this.Controls.SetChildIndex(control, 0);
            control.MouseDown += ControlMouseDown;
            control.MouseMove += ControlMouseMove;
            control.MouseUp += ControlMouseUp;
            control.MouseClick += ControlMouseClick;
            control.MouseDoubleClick += ControlMouseDoubleClick;
            control.KeyUp += ControlKeyUp;
            Refresh();
        }

        private void BandwidthCalculatorDrawing_MouseClick(object sender, MouseEventArgs e)
        {
            selectedControl = null;
            Refresh();
        }

        /// <summary>
        /// Builds one report item per router, ordered by name; a router with no devices still gets
        /// an item with an empty list. Its repeaters are sorted by name, followed by its RDACs
        /// sorted by name. Only WAN bandwidth is reported, and RDACs are never marked master.
        /// </summary>
        private List<ReportItem> CreateReportItens()
        {
            List<Models.Router> routers = this.RouterControls.Select(r => r.Model).OrderBy(i => i.Name).ToList();
            List<ReportItem> result = new List<ReportItem>();
            foreach (Models.Router r in routers)
            {
                ReportItem item = new ReportItem();
                item.Devices = new List<DeviceModel>();
                item.RouterName = r.Name;
                List<DeviceModel> repeaters = RepeaterControls.Where(rep => r.Equals(rep.Model.Router)).Select(rep => new DeviceModel(rep.Model.Name, rep.WanBandWidth, rep.Model.Master)).OrderBy(i => i.DeviceName).ToList();
                List<DeviceModel> rdacs = RdacControls.Where(rd => r.Equals(rd.Model.Router)).Select(rd => new DeviceModel(rd.Model.Name, rd.WanBandWidth, false)).OrderBy(i => i.DeviceName).ToList();
                item.Devices.AddRange(repeaters);
                item.Devices.AddRange(rdacs);
                result.Add(item);
            }
            return result;
        }

        /// <summary>
        /// Builds the starting layout. Router 1 has the master repeater 1, router 2 has repeater 2,
        /// and the WAN and legends controls sit between and beside them. Each starting repeater is
        /// linked both ways to its router and kept there by FixedRouter. This runs before
        /// SimpleNetworkControls exists, and its controls get no MouseClick or KeyUp handlers.
        /// </summary>
        private void InitializeSimpleNetwork()
        {
            // Router 1
            routerControl1 = new RouterControl(this, Counters.ROUTER++);
            routerControl1.Left = 200;
            routerControl1.Top = 228;
            routerControl1.MouseDown += this.ControlMouseDown;
            routerControl1.MouseMove += this.ControlMouseMove;
            routerControl1.MouseUp += this.ControlMouseUp;
            routerControl1.MouseDoubleClick += this.ControlMouseDoubleClick;
            this.Controls.Add(routerControl1);

            // Repeater 1
            repeaterControl1 = new RepeaterControl(this, Counters.REPEATER++);
            repeaterControl1.Left = 50;
            repeaterControl1.Top = 215;
            repeaterControl1.MouseDown += this.ControlMouseDown;
            repeaterControl1.MouseMove += this.ControlMouseMove;
            repeaterControl1.MouseUp += this.ControlMouseUp;
            repeaterControl1.MouseDoubleClick += this.ControlMouseDoubleClick;
            repeaterControl1.Model.Master = true;
            repeaterControl1.Model.Router = routerControl1.Model;
            repeaterControl1.FixedRouter = true;
            routerControl1.Model.AddRRepeater(repeaterControl1.Model);
            this.Controls.Add(repeaterControl1);

            // WAN
            wanControl = new WideAreaNetworkControl(this);
            wanControl.Left = 400;
            wanControl.Top = 190;
            this.Controls.Add(wanControl);
            wanControl.MouseDown += this.ControlMouseDown;
            wanControl.MouseMove += this.ControlMouseMove;
            wanControl.MouseUp += this.ControlMouseUp;


            // Legends
            legendsControl = new WideAreaChannelLegendsControl(this);
            // Computed from the canvas's own Left and Width, which are 679 wide after
            // InitializeComponent, so with Left 0 the legends start at 699.
            legendsControl.Left = this.Left + this.Width + 20;
            legendsControl.Top = this.Height - legendsControl.Height;
            this.Controls.Add(legendsControl);

            legendsControl.MouseDown += this.ControlMouseDown;
            legendsControl.MouseMove += this.ControlMouseMove;
            legendsControl.MouseUp += this.ControlMouseUp;
            legendsControl.MouseDoubleClick += this.ControlMouseDoubleClick;

            // Router 2
            routerControl2 = new RouterControl(this, Counters.ROUTER++);
            routerControl2.Left = 600;
            routerControl2.Top = 228;
            this.Controls.Add(routerControl2);
            routerControl2.MouseDown += this.ControlMouseDown;
            routerControl2.MouseMove += this.ControlMouseMove;
            routerControl2.MouseUp += this.ControlMouseUp;
            routerControl2.MouseDoubleClick += this.ControlMouseDoubleClick;


            // Repeater 2
            repeaterControl2 = new RepeaterControl(this, Counters.REPEATER++);
            repeaterControl2.Left = this.Left + this.Width + this.wanControl.Width + 30;
            repeaterControl2.Top = 215;
            this.Controls.Add(repeaterControl2);
            repeaterControl2.MouseDown += this.ControlMouseDown;
            repeaterControl2.MouseMove += this.ControlMouseMove;
            repeaterControl2.MouseUp += this.ControlMouseUp;
            repeaterControl2.MouseDoubleClick += this.ControlMouseDoubleClick;
            repeaterControl2.Model.Router = routerControl2.Model;
            repeaterControl2.FixedRouter = true;
            routerControl2.Model.AddRRepeater(repeaterControl2.Model);

            // Initial WAC: ALWAYS WHITE
            WideAreaChannelControl wac = new WideAreaChannelControl(Counters.WAN++);
            wac.Color = Color.White;
            WideAreaChannelControls.Add(wac);
        }

        /// <summary>
        /// The VPN setting changes three things together: the model flag, the WAN control's colour
        /// and its displayed name, which gains a second line.
        /// </summary>
        public void EnableVPN(bool enable)
        {
            this.wanControl.Model.IsRequiredVPN = enable;
            this.wanControl.Color = enable ? Color.FromArgb(34, 158, 196) : Color.FromArgb(125, 193, 198);
            this.wanControl.Model.Name = enable ? "WAN\n(VPN)" : "WAN";
        }

        #region Properties & Fields
        #region Controls Variables
        private RouterControl routerControl1, routerControl2;
        private RepeaterControl repeaterControl1, repeaterControl2;
        #endregion

        private Int32 xOffset;
        private Int32 yOffset;
        /// <summary>
        /// Drag and resize limits. The constructor replaces these initial values with the primary
        /// screen size.
        /// </summary>
        private Int32 limiteResizedScreenWidth = 1016;
        private Int32 limiteResizedScreenHeight = 675;
        /// <summary>
        /// Lower bounds applied to the parent form's MinimumSize in ResizeAutoParentResize.
        /// </summary>
        private Int32 minimumScreenWidth = 1016;
        private Int32 minimumScreenHeight = 675;
        /// <summary>
        /// Candidate MinimumSize for the parent form, reset to these values on every mouse-down.
        /// </summary>
        private Int32 parentWidth = 1349;
        private Int32 parentHeight = 560;

        /// <summary>
        /// Time of the last move event handled by ControlMouseMove's 40 ms throttle.
        /// </summary>
        private Int32 tickCount = Environment.TickCount;
        private ReportWrapper reportWrapper = new ReportWrapper();
        List<WideAreaChannelControl> channelControls = new List<WideAreaChannelControl>();
        private WideAreaNetworkControl wanControl;
        private Font font = new Font("Arial", 8);
        private Pen linePen;
        private Brush whiteBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
        private WideAreaChannelLegendsControl legendsControl;

        /// <summary>
        /// True after a button release and false while a device is pressed; OnPaint uses it to
        /// choose the band tint.
        /// </summary>
        private Boolean mouseDown;
        private Boolean mouseOnDeletionArea;
        private Boolean mouseMove;

        /// <summary>
        /// Non-null only between a left press on a device and the following release.
        /// </summary>
        private UserControl moveControl;
        private UserControl selectedControl;
        private Color controlColor;

        /// <summary>
        /// Used both as the horizontal drag margin and as the extra width added to the parent
        /// form's MinimumSize.
        /// </summary>
        private const Int32 borderOffset = 300;
        /// <summary>
        /// A device whose Top is below this value counts as over the deletion strip.
        /// </summary>
        private const Int32 DROP_AREA_HEIGHT_SIZE = 27;
        private const Int32 INITIAL_POSITION = 100;

        /// <summary>
        /// Supplies the number for each new device; callers step a counter back when the edit
        /// dialog is cancelled.
        /// </summary>
        public Counters Counters = new Counters();

        List<UserControl> SimpleNetworkControls;
        #endregion
    }
}
