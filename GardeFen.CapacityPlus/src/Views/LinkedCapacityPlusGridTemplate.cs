/*
 * Shows a grid whose columns are sites and whose rows are talk groups, and keeps the shared
 * TabControl in step with it by giving each site column its own tab page holding a
 * LinkedCapacityPlusContainer. The add buttons grow the grid by the count typed in the two
 * digit-only boxes; adding sites then opens a tab for every column that has none, placed in
 * ascending numeric order. A cell mouse-down records the site column in the static CurrentSite,
 * and the estimator button later opens or selects that site's tab. Delete or Backspace removes the
 * selected site column with its tab, or the selected talk-group rows. Every grid repaint re-checks
 * the add-button limits and pushes each site's local and wide user totals into LcpUser.Instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardeFen.CapacityPlus.Common;
using GardeFen.CapacityPlus.Views.Container;
using GardeFen.Controls;

namespace GardeFen.CapacityPlus.Views
{
    public partial class LinkedCapacityPlusGridTemplate : UserControl
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this control; it holds the grid
        /// column name of the last site clicked.
        /// </summary>
        private static string _currentSite;
        /// <summary>
        /// Container of the site tab most recently created or found, by either OpenSites or
        /// open_SiteClick.
        /// </summary>
        private LinkedCapacityPlusContainer _linkedCapacityPlusContainer;
        private TabControl TabSite;

        public static string CurrentSite { get { return _currentSite; } set { _currentSite = value; } }

        /// <summary>
        /// Grid column index from the last cell mouse-down; it stays -1 until a cell in a site
        /// column is pressed, and open_SiteClick does nothing while it is -1.
        /// </summary>
        private int _columnClicked = -1;

        /// <summary>
        /// InitializeComponent must run first because the grid and text boxes used by the later
        /// steps are only created there.
        /// </summary>
        public LinkedCapacityPlusGridTemplate(TabControl tc)
        {
            TabSite = tc;
            InitializeComponent();
            InitializeGrid();
            InitialUI();
            PersistenceManager();
        }

        private void InitializeGrid()
        {
            gridViewSites.Initialise();
            gridViewSites.CellMouseDown += new DataGridViewCellMouseEventHandler(dataGridView_CellMouseDown);
            gridViewSites.ColumnHeaderMouseDoubleClick += new DataGridViewCellMouseEventHandler(header_DoubleClick);
            gridViewSites.AllowUserToOrderColumns = false;
            gridViewSites.AllowUserToResizeColumns = false;
            gridViewSites.AllowUserToResizeRows = false;
        }

        private void InitialUI()
        {
            lbl_Legend.Visible = false;
            ManageStateOpenButton(false, CurrentSite);
        }

        private void PersistenceManager()
        {
            this.Disposed += new EventHandler(LinkedCapacityPlusGridTemplate_Disposed);
            tb_Site_Number.TextChanged += new EventHandler(tb_Site_Number_TextChanged);
            tb_Talkgroup_Number.TextChanged += new EventHandler(tb_Talkgroup_Number_TextChanged);
        }

        #region Handlers
        
        /// <summary>
        /// Enables the estimator button in the active blue when value is true, otherwise disables
        /// it and turns it gray.
        /// </summary>
        private void ManageStateOpenButton(bool value, string curretSite)
        {
            if (value)
            {
                calculatorButton.Enabled = true;
                calculatorButton.BackColor = Color.FromArgb(53, 107, 140);
            }
            else
            {
                calculatorButton.Enabled = false;
                calculatorButton.BackColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Allows adding talk groups only while the grid has fewer than 255 rows; at 255 or more
        /// the button is disabled and grayed.
        /// </summary>
        private void RefreshADDTalkGroupButton()
        {
            if (gridViewSites.RowCount < 255)
            {
                btnAddTalkGroup.Enabled = true;
                btnAddTalkGroup.BackColor = Color.FromArgb(53, 107, 140);
            }
            else
            {
                btnAddTalkGroup.Enabled = false;
                btnAddTalkGroup.BackColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Allows adding sites only while the grid has fewer than 250 columns.
        /// </summary>
        private void RefreshADDSiteButton()
        {
            if (gridViewSites.ColumnCount < 250)
            {
                btnAddSite.Enabled = true;
                btnAddSite.BackColor = Color.FromArgb(53, 107, 140);
            }
            else
            {
                btnAddSite.Enabled = false;
                btnAddSite.BackColor = Color.FromArgb(153, 153, 153);
            }
        }

        /// <summary>
        /// Uses each column's name as the key, so two columns with the same name write to the same
        /// LcpUser entries.
        /// </summary>
        private void RefreshLocalAndWideUsersTable()
        {
            for(int index=0; index< gridViewSites.Columns.Count; index++)
            {
                string headerText = gridViewSites.GetColumnName(index);
                LcpUser.Instance.InsertLocalUsers(headerText, gridViewSites.TotalLocalBySite(index));
                LcpUser.Instance.InsertWideUsers(headerText, gridViewSites.TotalWideBySite(index));
            }
        }

        private void OpenSites()
        {
            for (int i = 0; i < gridViewSites.Columns.Count; i++)
            {
                // Keeps only the digits of the column name and joins them, so "Site 12" gives 12;
                // a name with no digits makes int.Parse throw a FormatException.
                TabPage tabPageSite; int siteId = int.Parse(new string(gridViewSites.GetColumnName(i).ToCharArray().Where(c => Char.IsDigit(c)).ToArray()));
                int position = 1;

                // Tab pages are keyed by the bare site number, which is how an existing page is
                // found again here, in open_SiteClick and in removeColumn.
                bool flag = TabSite.TabPages.ContainsKey(siteId.ToString());
                if (!flag)
                {
                    _linkedCapacityPlusContainer = new LinkedCapacityPlusContainer();

                    // Refresh site totals
                    RefreshLocalAndWideUsersTable();

                    _linkedCapacityPlusContainer.SelectedSite = siteId;
                    _linkedCapacityPlusContainer.BuildContent();
                    _linkedCapacityPlusContainer.Anchor = AnchorStyles.None;
                    _linkedCapacityPlusContainer.Location = new Point(-400, -211);
                    

                    // Create tab page
                    tabPageSite = new TabPage(string.Concat("Site ", siteId));
                    tabPageSite.BackColor = Color.Gainsboro;
                    tabPageSite.Name = siteId.ToString();
                    tabPageSite.Controls.Add(_linkedCapacityPlusContainer);

                    // Counts the numerically named tabs whose number is not above siteId; pages
                    // with non-numeric names are skipped. Example: tabs "Main", "3", "7" and
                    // siteId 5 give position 2, so the new page goes before "7".
                    foreach (var item in TabSite.TabPages)
                    {
                        int numVar;
                        if (int.TryParse(((TabPage)item).Name, out numVar))
                        {
                            if (siteId < numVar) break;
                            else position += 1;
                        }
                    }

                    // When position reaches TabCount there is no later page, so the page is
                    // appended instead.
                    if (position < TabSite.TabCount) TabSite.TabPages.Insert(position, tabPageSite);
                    else TabSite.TabPages.Add(tabPageSite);
                }
                else
                {
                    foreach (TabPage item in TabSite.TabPages)
                    {
                        tabPageSite = item;
                        if (item.Name.Equals(siteId.ToString()))
                        {
                            // The first control of the page is taken as its container; `as` leaves
                            // the field null if that control is of another type.
                            _linkedCapacityPlusContainer = tabPageSite.Controls[0] as LinkedCapacityPlusContainer;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes every non-digit character, e.g. "1a" becomes "1". Setting Text raises this
        /// handler again, but that pass finds only digits and stops. The caret is moved to the end
        /// so typing goes on after the cleaned text.
        /// </summary>
        private void tb_Site_Number_TextChanged(object sender, EventArgs e)
        {
            bool flag = false;
            var chars = new Queue<char>();
            string site = tb_Site_Number.Text;

            for (int i = 0; i < site.Length; i++)
            {
                char c = site[i];
                if (Char.IsDigit(c)) { chars.Enqueue(c); } else { flag = true; };
            }

            if (flag)
            {
                var plain = new StringBuilder();
                while (chars.Count > 0) plain.Append(chars.Dequeue());
                tb_Site_Number.Text = plain.ToString();
                tb_Site_Number.SelectionStart = tb_Site_Number.Text.Length;
            }
        }

        /// <summary>
        /// Same digit-only cleanup as tb_Site_Number_TextChanged, applied to the talk-group count
        /// box.
        /// </summary>
        private void tb_Talkgroup_Number_TextChanged(object sender, EventArgs e)
        {
            bool flag = false;
            var chars = new Queue<char>();
            string talkgroup = tb_Talkgroup_Number.Text;

            for (int i = 0; i < talkgroup.Length; i++)
            {
                char c = talkgroup[i];
                if (Char.IsDigit(c)) { chars.Enqueue(c); } else { flag = true; };
            }

            if (flag)
            {
                var plain = new StringBuilder();
                while (chars.Count > 0) plain.Append(chars.Dequeue());
                tb_Talkgroup_Number.Text = plain.ToString();
                tb_Talkgroup_Number.SelectionStart = tb_Talkgroup_Number.Text.Length;
            }
        }

        /// <summary>
        /// Calls Clean on the container of each tab page whose first child is a
        /// LinkedCapacityPlusContainer, but only if this instance has ever created or found one.
        /// </summary>
        private void LinkedCapacityPlusGridTemplate_Disposed(object sender, EventArgs e)
        {
            if (_linkedCapacityPlusContainer != null)
            {
                foreach (TabPage tpage in TabSite.TabPages)
                {
                    if (tpage.HasChildren && tpage.Controls[0] is LinkedCapacityPlusContainer)
                    {
                        (tpage.Controls[0] as LinkedCapacityPlusContainer).Clean();
                    }
                }
            }
        }

        private void dataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // ColumnIndex is -1 when the row header is pressed, and then the estimator button is
            // disabled.
            _columnClicked = e.ColumnIndex;

            if (_columnClicked != -1)
            {
                calculatorButton.Enabled = true;
                CurrentSite = gridViewSites.GetColumnName(_columnClicked);
                ManageStateOpenButton(true, CurrentSite);
            }
            else { ManageStateOpenButton(false, CurrentSite); }
            lbl_Legend.Visible = false;
        }
        
        /// <summary>
        /// The count box holds only digits, so an empty box is the one case that makes
        /// Convert.ToInt32 throw; talkgroup_Tip_Leave refills it with "1" when the mouse leaves it.
        /// </summary>
        private void btnAddTalkGroup_Click(object sender, EventArgs e)
        {
            lbl_Legend.Visible = false;
            gridViewSites.ClearSelection();
            int talkGroup = Convert.ToInt32(tb_Talkgroup_Number.Text);
            gridViewSites.AddTalkGroup(talkGroup);
            RefreshADDTalkGroupButton();
        }

        /// <summary>
        /// After the grid grows, OpenSites walks every column and creates tabs only for site
        /// numbers that have no page yet.
        /// </summary>
        private void btnAddSite_Click(object sender, EventArgs e)
        {
            lbl_Legend.Visible = false;
            gridViewSites.ClearSelection();
            int site = Convert.ToInt32(tb_Site_Number.Text);
            gridViewSites.AddSite(tb_Site.Text, site);
            tb_Site.Text = "";
            RefreshADDSiteButton();

            OpenSites();
        }

        private void header_DoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
             
        }

        private void btnDelete_Click(object sender, KeyEventArgs e)
        {
             
        }

        private void dataGridView_HeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Mono raises no CellMouseDown for a header, so the clicked site is taken here too.
            CurrentSite = gridViewSites.GetColumnName(e.ColumnIndex);
            // The hint appears only while there are more than two columns and the clicked header
            // is not the USERS column, which matches the more-than-two-columns rule in
            // removeColumn.
            if (gridViewSites.ColumnCount > 2 && CurrentSite != "USERS")
            {
                lbl_Legend.Text = "Press delete key to remove " + CurrentSite ?? "";
                lbl_Legend.Visible = true;
            }
        }

        private void dataGridView_HeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void on_Load(object sender, EventArgs e)
        {
            // Clears the default selection so no cell or column looks selected when the control
            // first appears.
            gridViewSites.ClearSelection();
        }

        /// <summary>
        /// Lets through control keys, digits and '.', and swallows every other character.
        /// </summary>
        private void dtGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if ((e.KeyChar == '.') && (sender is TextBox) && ((sender as TextBox).Text.IndexOf('.') > -1))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Both removals run on every Delete or Backspace, and each acts only on what is selected
        /// and within its own minimum size.
        /// </summary>
        private void dtGrid_KeyDown(object sender, KeyEventArgs e)
        {
            lbl_Legend.Visible = false;
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                removeColumn();
                removeRow();
            }
            gridViewSites.ClearSelection();
        }

        private void removeColumn()
        {
            // At least two columns are always kept, since columns are removed only while more than
            // two exist.
            if (gridViewSites.ColumnCount > 2)
            {
                ManageStateOpenButton(false, CurrentSite);
                // remove data seen
                foreach (DataGridViewColumn item in gridViewSites.SelectedColumns)
                {
                    int columnIndex = item.Index;
                    // The grid column and the matching data-table column are removed at the same
                    // index so that the two stay aligned.
                    gridViewSites.Columns.RemoveAt(columnIndex);
                    gridViewSites.RemoveDataTableColumn(columnIndex);
                    // The tab to close is keyed by the digits of CurrentSite, the last clicked
                    // site, not by the name of the column just removed.
                    string siteId = new string(CurrentSite.ToCharArray().Where(c => Char.IsDigit(c)).ToArray());
                    if (TabSite.TabPages.ContainsKey(siteId)) { TabSite.TabPages.RemoveByKey(siteId); }
                }
                gridViewSites.RefreshGrid();
            }
        }

        private void removeRow()
        {
            // Rows are removed only while more than three exist.
            if (gridViewSites.RowCount > 3)
            {
                ManageStateOpenButton(false, CurrentSite);
                 
 
                foreach (DataGridViewRow item in gridViewSites.SelectedRows)
                {
                    // Removing the data-table row removes the bound grid row with it.
                    gridViewSites.RemoveDataTableRow(item.Index);
                }
                gridViewSites.RefreshGrid();
            }
        }

        /// <summary>
        /// Hooks the digit filter onto the cell editor each time one is shown and caps typed values
        /// at six characters.
        /// </summary>
        private void on_Edit(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(dtGrid_KeyPress);
            if (e.Control is TextBox)
            {
                (e.Control as TextBox).MaxLength = 6;
            }
        }

        private void talkgroup_Tip_Enter(object sender, EventArgs e)
        {
            lbl_Legend.Text = "Use this field to specify the amount of talkgroups to add";
            lbl_Legend.Visible = true;
        }

        private void talkgroup_Tip_Leave(object sender, EventArgs e)
        {
            // Restores the default count of 1 when the box was left empty, so
            // btnAddTalkGroup_Click can still parse it.
            if (tb_Talkgroup_Number.Text == "") { tb_Talkgroup_Number.Text = "1"; }
            lbl_Legend.Visible = false;
        }

        private void site_Tip_Enter(object sender, EventArgs e)
        {
            lbl_Legend.Text = "Use this field to specify the amount of sites to add";
            lbl_Legend.Visible = true;
        }

        private void site_Tip_Leave(object sender, EventArgs e)
        {
            // Restores the default count of 1 when left empty, so btnAddSite_Click can still parse
            // it.
            if (tb_Site_Number.Text == "") { tb_Site_Number.Text = "1"; }
            lbl_Legend.Visible = false;
        }

        private void dataGridView_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (gridViewSites.RowCount > 3)
            {
                lbl_Legend.Text = "Press delete key to remove the selected talkgroup";
                lbl_Legend.Visible = true;
            }
        }

        private void on_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every click sets the first two rows read-only again, which assumes the grid has at
            // least two rows.
            gridViewSites.Rows[0].ReadOnly = true;
            gridViewSites.Rows[1].ReadOnly = true;
        }

        private void open_SiteClick(object sender, EventArgs e)
        {
            TabPage site; int siteId;  int position = 1;

            // Open site-file
            if (_columnClicked != -1)
            {
                // Gets the site number from the digits of CurrentSite, e.g. "Site 4" gives 4, then
                // builds a new page or selects the existing one.
                siteId = int.Parse(new string(CurrentSite.ToCharArray().Where(c => Char.IsDigit(c)).ToArray()));
                bool flag = TabSite.TabPages.ContainsKey(siteId.ToString());

                if (flag == false)
                {
                    // New page
                    _linkedCapacityPlusContainer = new LinkedCapacityPlusContainer();
                    _linkedCapacityPlusContainer.SelectedSite = siteId;
                    _linkedCapacityPlusContainer.BuildContent();
                    site = new TabPage(String.Concat("Site ", siteId));
                    site.Name = siteId.ToString();
                    site.Controls.Add(_linkedCapacityPlusContainer);

                    // Uses the same ordering as OpenSites, so pages stay sorted by site number
                    // whichever path creates them.
                    foreach (var item in TabSite.TabPages)
                    {
                        int numVar;
                        if (int.TryParse(((TabPage)item).Name, out numVar))
                        {
                            if (siteId < numVar) break;
                            else position += 1;
                        }
                    }

                    if (position < TabSite.TabCount) TabSite.TabPages.Insert(position, site);
                    else TabSite.TabPages.Add(site);

                    // Brings the new page to the front, whereas OpenSites adds pages without
                    // selecting them.
                    TabSite.SelectedTab = site;
                }
                else
                {
                    foreach (TabPage item in TabSite.TabPages)
                    {
                        site = item;
                        if (item.Name.Equals(siteId.ToString()))
                        {
                            _linkedCapacityPlusContainer = site.Controls[0] as LinkedCapacityPlusContainer;
                            TabSite.SelectedTab = site;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every repaint of the grid, so button limits and the user totals in LcpUser
        /// follow each add or remove without an explicit refresh call.
        /// </summary>
        private void on_Paint(object sender, PaintEventArgs e)
        {
            RefreshADDSiteButton();
            RefreshADDTalkGroupButton();
            RefreshLocalAndWideUsersTable();
        }

        private void gridViewSites_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            lbl_Legend.Visible = false;
        }
        #endregion
    }
}
