/*
 * Runs a calculator window in which each grid row holds a grade of service, a traffic profile and
 * a user count, and gets users per slot, slots and repeaters computed for it. Every edit path ends
 * in InitializeCalculation: a combo pick, the end of a user count edit, a backhaul toggle or a hop
 * or chain change. InitializeCalculation copies one row into the public properties, runs the
 * controller, and writes the UsersPerSlot, Slots and Repeaters properties back into that row. The
 * backhaul checkbox swaps which dictionaries feed the two combo columns and brings the hop and
 * chain combos into the calculation. Print builds a separate model for each complete row,
 * serializes the list to JSON and fills an HTML template shown in a report viewer.
 */
using GardeFen.CapacityPlusConventionalLoading.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using static GardeFen.CapacityPlusConventionalLoading.Common.Utils;
using GardeFen.CapacityPlusConventionalLoading.Controller;
using GardeFen.CapacityPlusConventionalLoading.Model;
using GardeFen.CapacityPlusConventionalLoading.Properties;
using GardeFen.CapacityMaxEP.Views.Common;
using GardeFen.CapacityMax.Views.Commom;
using System.IO;

namespace GardeFen.CapacityPlusConventionalLoading.View
{
	/// <summary>
	/// Form side of the conventional loading calculator. The controller reads and writes the public
	/// properties below, so every row is calculated through the same shared fields, one row at a
	/// time.
	/// </summary>
	public class ConventionalLoadingView : Form, IView
	{
		/// <summary>
		/// Upper bound for a row's user count. Only ValidateNumberOfUsers applies it, after an edit
		/// of that column.
		/// </summary>
		private const int MAX_NUMBER_OF_USERS = 3000;
		/// <summary>
		/// Created in InitializeController with a reference to this form. Calculate is the only
		/// member here that calls it.
		/// </summary>
		private ConventionalLoadingController _controller;
		/// <summary>
		/// The open help window, kept so that BtnHelp_Click can tell whether one is still alive.
		/// </summary>
		private HelpControl _helperDialog;
		/// <summary>
		/// Constructor flag. It only decides whether the backhaul panel is visible and what
		/// HelpControl receives. The active mode is ckbBackhaul.Checked.
		/// </summary>
		private bool _enableBackhaul;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlpMain;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Label lbl_Title;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.DataGridView dgvConventionalLoading;
		private System.Windows.Forms.DataGridViewComboBoxColumn GradeOfServiceColumn;
		private System.Windows.Forms.DataGridViewComboBoxColumn TrafficProfileColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn NumberOfUsersColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn UsersPerSlotColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn SlotsColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn RepeatersColumn;
		private System.Windows.Forms.TableLayoutPanel tlpBackhaul;
		private System.Windows.Forms.CheckBox ckbBackhaul;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cmbNumberOfHops;
		private System.Windows.Forms.ComboBox cmbMoreChain;
		private System.Windows.Forms.Label label2;

		/// <summary>
		/// Inputs filled by UpdateViewModel from one row at a time. Only the pair of enums for the
		/// current mode is refreshed, so the other pair keeps whatever it last held.
		/// </summary>
		public GradeOfServiceEnum GradeOfService { get; set; }
		public TrafficProfilesEnum TrafficProfile { get; set; }
		public BackhaulGradeOfServiceEnum BackhaulGradeOfService { get; set; }
		public BackhaulTrafficProfilesEnum BackhaulTrafficProfile { get; set; }
		public int NumberOfUsers { get; set; }
		/// <summary>
		/// Refreshed from the hop and chain combos only in backhaul mode.
		/// </summary>
		public int NumberOfHops { get; set; }
		public bool MoreThanOneChain { get; set; }
		/// <summary>
		/// Set only in CkbBackhaul_Click. GetListFromDataGrid reads it, while the per-row
		/// calculation tests ckbBackhaul.Checked instead.
		/// </summary>
		public bool IsUsingBackhaul { get; set; }
		/// <summary>
		/// Outputs that RefreshView copies into cells 3 to 5 right after Calculate returns.
		/// </summary>
		public int UsersPerSlot { get; set; }
		public int Slots { get; set; }
		public int Repeaters { get; set; }

		/// <summary>
		/// Cleared at the end of every CellEnter, so it is true only while the first one runs.
		/// </summary>
		private bool isFirst = true;
		/// <summary>
		/// The same grey as the backhaul panel's background.
		/// </summary>
		private readonly Color OUTPUT_BACKCOLOR = Color.FromArgb(255, 207, 207, 207);

		/// <summary>
		/// Order matters. The controller must exist before InitializeUI, because SetDefaultRow
		/// recalculates through it. Handlers are attached after the first row is added, so that
		/// setup does not fire RowsAdded or CellEnter.
		/// </summary>
		public ConventionalLoadingView(bool enableBackhaul)
		{
			InitializeComponent();
			InitializeController();
			_enableBackhaul = enableBackhaul;
			// Changes only the layout. The checkbox stays unchecked, so the grid always starts in
			// normal mode.
			EnableBackhaul(enableBackhaul);
			InitializeUI();
			AddHandlers();
			// Recalculates row 0 once more after setup. SetDefaultRow has already calculated it
			// during InitializeUI.
			InitializeCalculation(dgvConventionalLoading.Rows[0]);
		}

		private void InitializeComboboxes()
		{
			// Filled before any row exists, because UpdateViewModel reads these selections
			// whenever a backhaul row is calculated.
			cmbNumberOfHops.BindComboBox(Utils.NumberOfHops);
			cmbMoreChain.BindComboBox(Utils.MoreThanOneChain);
		}

		public void Calculate()
		{
			_controller.InitializeCalculation();
		}

		private void InitializeController()
		{
			_controller = new ConventionalLoadingController(this);
		}

		private void InitializeUI()
		{
			InitializeComboboxes();
			// Added before AddHandlers runs, so neither RowsAdded nor CellEnter reacts to this
			// first row.
			dgvConventionalLoading.Rows.Add();
			SetDefaultRow(0);
			InitializeDataGridStyle();
		}

		private void InitializeDataGridStyle()
		{
			// Overrides the Automatic sort mode that InitializeComponent sets on the two combo
			// columns, so clicking a header never reorders rows.
			foreach (var column in dgvConventionalLoading.Columns)
			{
				((DataGridViewColumn)column).SortMode = DataGridViewColumnSortMode.NotSortable;
			}
			dgvConventionalLoading.EnableHeadersVisualStyles = false;
			
			// Keeps the size of the header style built in InitializeComponent and only switches
			// the font to bold Arial. It is applied to each of the six columns, indexes 0 to 5.
			Font headerFont = new Font("Arial", dgvConventionalLoading.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
			dgvConventionalLoading.Columns[0].HeaderCell.Style.Font = headerFont;
			dgvConventionalLoading.Columns[1].HeaderCell.Style.Font = headerFont;
			dgvConventionalLoading.Columns[2].HeaderCell.Style.Font = headerFont;
			dgvConventionalLoading.Columns[3].HeaderCell.Style.Font = headerFont;
			dgvConventionalLoading.Columns[4].HeaderCell.Style.Font = headerFont;
			dgvConventionalLoading.Columns[5].HeaderCell.Style.Font = headerFont;

			// Columns 3 to 5 are the read-only output columns and are shaded grey.
			dgvConventionalLoading.Columns[3].HeaderCell.Style.BackColor = OUTPUT_BACKCOLOR;
			dgvConventionalLoading.Columns[4].HeaderCell.Style.BackColor = OUTPUT_BACKCOLOR;
			dgvConventionalLoading.Columns[5].HeaderCell.Style.BackColor = OUTPUT_BACKCOLOR;

			dgvConventionalLoading.Columns[3].DefaultCellStyle.BackColor = OUTPUT_BACKCOLOR;
			dgvConventionalLoading.Columns[4].DefaultCellStyle.BackColor = OUTPUT_BACKCOLOR;
			dgvConventionalLoading.Columns[5].DefaultCellStyle.BackColor = OUTPUT_BACKCOLOR;
		}

		/// <summary>
		/// When disabled, the backhaul row is collapsed to zero height rather than removed, so the
		/// row indexes of tlpMain stay the same.
		/// </summary>
		private void EnableBackhaul(bool enableBackhaul)
		{
			// tlpBackhaul sits in row 2 of tlpMain, as placed by InitializeComponent.
			var row = tlpMain.GetRow(tlpBackhaul);
			if (enableBackhaul)
			{
				tlpMain.RowStyles[row].SizeType = SizeType.AutoSize;
				tlpMain.RowStyles[row].Height = 40;
			}
			else
			{
				// An absolute height of 0 hides the panel along with its checkbox and combos.
				tlpMain.RowStyles[row].SizeType = SizeType.Absolute;
				tlpMain.RowStyles[row].Height = 0;
			}
		}

		/// <summary>
		/// Fills only cells that are still null, so a row the user has already set keeps its
		/// choices. Defaults are the first key of each dictionary.
		/// </summary>
		private void SetDefaultRow(int rowIndex)
		{
			DataGridViewRow row = dgvConventionalLoading.Rows[rowIndex];

			var gradeOfServiceCell = (DataGridViewComboBoxCell)row.Cells[0];

			if (gradeOfServiceCell.Value == null)
			{
				// The checkbox state at the time the row is filled decides which dictionaries bind
				// it. This is why rows are cleared and refilled after a mode switch.
				if (ckbBackhaul.Checked)
				{
					gradeOfServiceCell.DataSource = new BindingSource(Utils.BackhaulGradeOfServices, null);
					gradeOfServiceCell.Value = Utils.BackhaulGradeOfServices.Keys.ToArray()[0];
				}
				else
				{
					gradeOfServiceCell.DataSource = new BindingSource(Utils.GradeOfServices, null);
					gradeOfServiceCell.Value = Utils.GradeOfServices.Keys.ToArray()[0];
				}

				// A BindingSource over a dictionary lists key and value pairs. The cell therefore
				// stores the enum key and shows its text.
				gradeOfServiceCell.DisplayMember = "Value";
				gradeOfServiceCell.ValueMember = "Key";
			}

			// Mono's new-row placeholder shows no values: a real row takes its place and gets the defaults.
			if (gradeOfServiceCell.Value == null)
			{
				// While the handlers are attached, this Add also raises RowsAdded, which runs
				// SetDefaultRow on the row before the new one.
				dgvConventionalLoading.Rows.Add();
				SetDefaultRow(rowIndex);
				// Moves the current cell back to rowIndex and keeps the column the user was in.
				// This needs a current cell to exist.
				dgvConventionalLoading.CurrentCell = dgvConventionalLoading.Rows[rowIndex].Cells[dgvConventionalLoading.CurrentCell.ColumnIndex];
				return;
			}

			// Depends on the grade cell set just above, because the grade decides which profile
			// list applies.
			var trafficProfileCell = (DataGridViewComboBoxCell)row.Cells[1];
			if (trafficProfileCell.Value == null)
			{
				if (ckbBackhaul.Checked)
				{
					//default value
					trafficProfileCell.DataSource = new BindingSource(Utils.BackhaulTrafficProfiles, null);
					trafficProfileCell.Value = Utils.BackhaulTrafficProfiles.Keys.ToArray()[0];
				}
				else
				{
					// Unboxes as GradeOfServiceEnum, which holds because the normal-mode branch
					// above bound this cell to GradeOfServices.
					var gradeOfService = (GradeOfServiceEnum)((DataGridViewComboBoxCell)dgvConventionalLoading.Rows[rowIndex].Cells[0]).Value;

					// For example, EXCELLENT and GREAT both get the ExcellentAndGreat list, and
					// any other grade gets the GoodAndFair list.
					if (gradeOfService == GradeOfServiceEnum.EXCELLENT || gradeOfService == GradeOfServiceEnum.GREAT)
					{
						trafficProfileCell.DataSource = new BindingSource(Utils.ExcellentAndGreatTrafficProfiles, null);
						trafficProfileCell.Value = Utils.ExcellentAndGreatTrafficProfiles.Keys.ToArray()[0];
					}
					else
					{
						trafficProfileCell.DataSource = new BindingSource(Utils.GoodAndFairTrafficProfiles, null);
						trafficProfileCell.Value = Utils.GoodAndFairTrafficProfiles.Keys.ToArray()[0];
					}
				}

				trafficProfileCell.DisplayMember = "Value";
				trafficProfileCell.ValueMember = "Key";
			}

			var numberOfUsersCell = (DataGridViewTextBoxCell)row.Cells[2];
			if (numberOfUsersCell.Value == null)
			{
				// A zero default lets InitializeCalculation's null check pass, so a new row shows
				// results straight away.
				numberOfUsersCell.Value = 0;
			}

			// Runs for every row that reaches this point, whether or not any cell was just filled.
			InitializeCalculation(row);
		}

		private void AddHandlers()
		{
			dgvConventionalLoading.CellStateChanged += DgvConventionalLoading_CellStateChanged;
			dgvConventionalLoading.CellEndEdit += DgvConventionalLoading_CellEndEdit;
			dgvConventionalLoading.CellEnter += DgvConventionalLoading_CellEnter;
			dgvConventionalLoading.RowsAdded += DgvConventionalLoading_RowsAdded;
			dgvConventionalLoading.EditingControlShowing += DgvConventionalLoading_EditingControlShowing;
			ckbBackhaul.Click += CkbBackhaul_Click;
			cmbNumberOfHops.SelectedIndexChanged += CmbNumberOfHops_SelectedIndexChanged;
			cmbMoreChain.SelectedIndexChanged += CmbMoreChain_SelectedIndexChanged;
			btnPrint.Click += BtnPrint_Click;
			btnHelp.Click += BtnHelp_Click;
			// Mono's combo cells cannot parse their display text back to a key: the edit is dropped,
			// the picked key having been set by ComboBox_SelectedIndexChanged. A user count that is
			// not a number is committed as its text instead, for ValidateNumberOfUsers to make it 0.
			dgvConventionalLoading.DataError += (sender, e) =>
			{
				if (e.ColumnIndex == NumberOfUsersColumn.Index)
				{
					// EndEdit raises CellEndEdit, whose handler passes the text through
					// ValueChanged and so reaches ValidateNumberOfUsers.
					dgvConventionalLoading.CurrentCell.Value = dgvConventionalLoading.EditingControl.Text;
					dgvConventionalLoading.EndEdit();
				}
				else
					dgvConventionalLoading.CancelEdit();
			};
		}

		/// <summary>
		/// The grid reuses one editing control across cells. Removing before adding keeps the
		/// handler attached only once.
		/// </summary>
		private void DgvConventionalLoading_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			var comboBox = e.Control as ComboBox;
			if (comboBox != null)
			{
				comboBox.SelectedIndexChanged -= ComboBox_SelectedIndexChanged;
				comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
			}
		}

		/// <summary>
		/// Commits on each pick so the new value is in the cell, and the results update, before the
		/// drop-down closes.
		/// </summary>
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			dgvConventionalLoading.NotifyCurrentCellDirty(true);
			dgvConventionalLoading.CommitEdit(DataGridViewDataErrorContexts.Commit);
			// The picked key itself, as Mono commits the combo's previous text.
			dgvConventionalLoading.CurrentCell.Value = ((ComboBox)sender).SelectedValue;
			// ValueChanged branches on the current cell's column, so a grade pick also rebinds
			// that row's profile list before recalculating.
			ValueChanged(dgvConventionalLoading.CurrentCell);
		}

		/// <summary>
		/// Selecting a read-only cell is undone at once, so output cells never stay selected.
		/// </summary>
		private void DgvConventionalLoading_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
		{
			// Reacts only to changes of the Selected state and ignores every other state flag.
			if (e.Cell == null || e.StateChanged != DataGridViewElementStates.Selected)
				return;

			if (e.Cell.ReadOnly)
			{
				e.Cell.Selected = false;
			}
		}

		/// <summary>
		/// Only the user count is handled here. Combo columns are handled on selection change
		/// instead.
		/// </summary>
		private void DgvConventionalLoading_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			var cell = ((DataGridView)sender).Rows[e.RowIndex].Cells[e.ColumnIndex];
			
			// Matches the Name set in InitializeComponent, so renaming that column stops user
			// count edits from recalculating.
			if (cell.OwningColumn.Name == "NumberOfUsersColumn")
			{
				ValueChanged(cell);
			}
		}

		private void DgvConventionalLoading_CellEnter(object sender, DataGridViewCellEventArgs e)
		{
			var dataGrid = sender as DataGridView;
			// A row or column index of -1 means a header cell.
			var singleSelectedRow = e.RowIndex != -1 && e.ColumnIndex != -1 && dataGrid.SelectedRows.Count == 1;

			// Entering the last row gives it defaults before editing starts.
			if (e.RowIndex == dataGrid.Rows.Count - 1)
				SetDefaultRow(e.RowIndex);

			// The first CellEnter after the handlers are attached never opens a drop-down.
			if (dataGrid.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && singleSelectedRow && !isFirst)
			{
				// Opening the edit first is required, because only then is EditingControl the
				// combo whose list can be dropped down.
				dataGrid.BeginEdit(true);
				((ComboBox)dataGrid.EditingControl).DroppedDown = true;
			}
			else if (dataGrid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn && singleSelectedRow && !dataGrid.Columns[e.ColumnIndex].ReadOnly)
			{
				// The ReadOnly test keeps the three output columns from entering edit mode.
				dataGrid.BeginEdit(true);
				((TextBox)dataGrid.EditingControl).SelectAll();
			}

			isFirst = false;
		}

		/// <summary>
		/// A new row was appended after the one at e.RowIndex - 1, so defaults go into the row
		/// before it.
		/// </summary>
		private void DgvConventionalLoading_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// The guard keeps a row added at index 0 from passing index -1.
			if (e.RowIndex > 0)
				SetDefaultRow(e.RowIndex - 1);
		}

		/// <summary>
		/// The checkbox has AutoCheck off, so it only toggles after the user confirms. Grade and
		/// profile cells hold different enum types per mode, so every row is cleared.
		/// </summary>
		private void CkbBackhaul_Click(object sender, EventArgs e)
		{
			// The confirmation and reset happen only when the grid has rows. Otherwise only the
			// combos' enabled state is synced, and the checkbox stays as it was.
			if (dgvConventionalLoading.Rows.Count > 0)
			{
				var result = MessageBox.Show(Resources.DeleteAllMessage, Resources.DeleteAllMessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

				if (result == DialogResult.Yes)
				{
					// Toggled by hand because AutoCheck is off. It must change before the rows are
					// rebuilt, so that SetDefaultRow binds the new mode's dictionaries.
					ckbBackhaul.Checked = !ckbBackhaul.Checked;
					IsUsingBackhaul = ckbBackhaul.Checked;

					// Resetting the indexes fires SelectedIndexChanged, which recalculates all
					// rows.
					cmbNumberOfHops.SelectedIndex = 0;
					cmbMoreChain.SelectedIndex = 0;

					// The hop and chain combos are usable only in backhaul mode.
					cmbNumberOfHops.Enabled = ckbBackhaul.Checked;
					cmbMoreChain.Enabled = ckbBackhaul.Checked;

					dgvConventionalLoading.Rows.Clear();
					// The rows were just cleared: a first row is added and given its defaults, as at start-up.
					dgvConventionalLoading.Rows.Add();
					SetDefaultRow(0);
				}
			}
			else
			{
				// With AutoCheck off, Checked has not changed here, so this only re-applies the
				// current state.
				cmbNumberOfHops.Enabled = ckbBackhaul.Checked;
				cmbMoreChain.Enabled = ckbBackhaul.Checked;
			}

		}

		/// <summary>
		/// The report template's placeholders are replaced textually. All paths resolve against the
		/// current working directory.
		/// </summary>
		private void BtnPrint_Click(object sender, EventArgs e)
		{
			// Built from the grid's cell values rather than from the view's shared properties, so
			// printing leaves the on-screen results untouched.
			List<ConventionalLoadingModel> conventionalLoadingList = GetListFromDataGrid();

			JavaScriptSerializer serializer = new JavaScriptSerializer();
			string jsonData = serializer.Serialize(conventionalLoadingList);

			// The folders are written with backslash separators and resolved from the working
			// directory, not the executable's folder.
			string cssFolder = System.IO.Path.Combine(Environment.CurrentDirectory, "html\\css");
			string jsFolder = System.IO.Path.Combine(Environment.CurrentDirectory, "html\\js");
			string imgFolder = System.IO.Path.Combine(Environment.CurrentDirectory, "html\\img");
			string versionString = GardeFen.CapacityMax.Entities.Info.Version;

			StringBuilder HTMLResult = new StringBuilder(System.IO.File.ReadAllText(System.IO.Path.Combine(Environment.CurrentDirectory, "html\\capacity_plus_conventional_loading.html"), Encoding.UTF8));

			// StringBuilder.Replace swaps every occurrence of a placeholder, and the match must be
			// exact, spaces inside the braces included.
			HTMLResult.Replace("{ JSON }", jsonData);
			HTMLResult.Replace("{ CSS }", cssFolder);
			HTMLResult.Replace("{ JS }", jsFolder);
			HTMLResult.Replace("{ IMG }", imgFolder);
			HTMLResult.Replace("{ VERSION }", versionString);

			WebReportViewer webReportViewer = new WebReportViewer();
			webReportViewer.Browser.DocumentText = HTMLResult.ToString();

			webReportViewer.Show();
		}

		/// <summary>
		/// Builds fresh models, each calculated on its own. Rows with any null input cell are
		/// skipped. The backhaul, hop and chain settings are shared by every row.
		/// </summary>
		private List<ConventionalLoadingModel> GetListFromDataGrid()
		{
			List<ConventionalLoadingModel> conventionalLoadingList = new List<ConventionalLoadingModel>();
			foreach (DataGridViewRow row in dgvConventionalLoading.Rows)
			{
				var gradeOfService = row.Cells[0].Value;
				var trafficProfile = row.Cells[1].Value;
				var numberOfUsers = row.Cells[2].Value;

				// A row missing any of its three inputs is left out of the report entirely.
				if (gradeOfService != null && trafficProfile != null && numberOfUsers != null)
				{
					ConventionalLoadingModel conventionalLoading = new ConventionalLoadingModel();

					conventionalLoading.IsUsingBackhaul = this.IsUsingBackhaul;
					conventionalLoading.MoreThanOneChain = this.MoreThanOneChain;
					conventionalLoading.NumberOfHops = this.NumberOfHops;

					// Unboxing needs an int in the cell. SetDefaultRow and ValidateNumberOfUsers
					// both store one.
					conventionalLoading.NumberOfUsers = (int)row.Cells[2].Value;
					
					if (this.IsUsingBackhaul)
					{
						conventionalLoading.BackhaulGradeOfService = (BackhaulGradeOfServiceEnum)gradeOfService;
						conventionalLoading.BackhaulTrafficProfile = (BackhaulTrafficProfilesEnum)trafficProfile;
					}
					else
					{
						conventionalLoading.GradeOfService = (GradeOfServiceEnum)gradeOfService;
						conventionalLoading.TrafficProfile = (TrafficProfilesEnum)trafficProfile;
					}

					// Each model computes its own results. Nothing is written back to the grid.
					conventionalLoading.Calculate();
					conventionalLoadingList.Add(conventionalLoading);
				}
			}
			return conventionalLoadingList;
		}

		/// <summary>
		/// Only one help window at a time. A new one opens only after the previous one is disposed.
		/// </summary>
		private void BtnHelp_Click(object sender, EventArgs e)
		{
			if (_helperDialog == null || _helperDialog.IsDisposed)
			{
				// Receives the constructor flag, not the current checkbox state.
				_helperDialog = new HelpControl(_enableBackhaul);
				_helperDialog.Show();
			}
		}

		private void CmbMoreChain_SelectedIndexChanged(object sender, EventArgs e)
		{
			CalculateAllRows();
		}

		private void CmbNumberOfHops_SelectedIndexChanged(object sender, EventArgs e)
		{
			CalculateAllRows();
		}

		/// <summary>
		/// The recalculation runs whatever column changed.
		/// </summary>
		private void ValueChanged(DataGridViewCell currentCell)
		{
			// Tests the grid's current cell, which both callers pass in as currentCell.
			if (dgvConventionalLoading.CurrentCell.OwningColumn.Name == "GradeOfServiceColumn")
			{
				ChangeTrafficProfileBind(currentCell);
			}
			else if (dgvConventionalLoading.CurrentCell.OwningColumn.Name == "NumberOfUsersColumn")
			{
				ValidateNumberOfUsers(currentCell);
			}

			InitializeCalculation(currentCell.OwningRow);
			// Marks the cell dirty again after the code has written its value.
			currentCell.DataGridView.NotifyCurrentCellDirty(true);
		}

		/// <summary>
		/// In backhaul mode the profile list does not depend on the grade, so it is never rebound.
		/// In normal mode it is rebound only when the list actually differs.
		/// </summary>
		private void ChangeTrafficProfileBind(DataGridViewCell currentCell)
		{
			DataGridViewComboBoxCell trafficProfileCell = (DataGridViewComboBoxCell)dgvConventionalLoading.Rows[currentCell.RowIndex].Cells[1];
			// A profile cell with no value has its list removed instead of rebound.
			if (trafficProfileCell.Value != null)
			{
				if (ckbBackhaul.Checked) return;

				var currentGOS = (GradeOfServiceEnum)((DataGridViewComboBoxCell)dgvConventionalLoading.Rows[dgvConventionalLoading.CurrentCell.RowIndex].Cells[0]).Value;

				// Reads the enum keys currently in the cell's list so they can be compared with
				// the list that the grade requires.
				List<TrafficProfilesEnum> currentTrafficProfiles = trafficProfileCell.GetCellItemsAsList<TrafficProfilesEnum>();

				if (currentGOS == GradeOfServiceEnum.EXCELLENT || currentGOS == GradeOfServiceEnum.GREAT)
				{
					// For example, moving from EXCELLENT to GREAT needs the same list, so nothing
					// is rebound. Moving to a grade outside those two rebinds to GoodAndFair.
					if (!Utils.ExcellentAndGreatTrafficProfiles.Keys.ToList().ListComparer(currentTrafficProfiles))
					{
						ChangeTrafficProfileDataSource(trafficProfileCell, Utils.ExcellentAndGreatTrafficProfiles);
					}
				}
				else
				{
					if (!Utils.GoodAndFairTrafficProfiles.Keys.ToList().ListComparer(currentTrafficProfiles))
					{
						ChangeTrafficProfileDataSource(trafficProfileCell, Utils.GoodAndFairTrafficProfiles);
					}
				}
			}
			else
			{
				trafficProfileCell.DataSource = null;
			}
		}

		/// <summary>
		/// Keeps the current profile if the new list contains it. Otherwise the value falls back to
		/// TrafficProfilesEnum value 0.
		/// </summary>
		private void ChangeTrafficProfileDataSource(DataGridViewComboBoxCell trafficProfileCell, Dictionary<TrafficProfilesEnum, string> newTrafficProfiles)
		{
			// The value is captured before the list is replaced, so it can be checked against the
			// new keys.
			TrafficProfilesEnum currentTrafficProfileValue = (TrafficProfilesEnum)trafficProfileCell.Value;
			trafficProfileCell.DataSource = new BindingSource(newTrafficProfiles, null);
			trafficProfileCell.Value =  newTrafficProfiles.Select(x => x.Key).ToList().Contains(currentTrafficProfileValue) ? currentTrafficProfileValue : (TrafficProfilesEnum)0;
		}

		/// <summary>
		/// TryParse leaves 0 on failure, so "abc" becomes 0. Values above the cap are clamped, so
		/// "5000" becomes 3000.
		/// </summary>
		private void ValidateNumberOfUsers(DataGridViewCell currentCell)
		{
			if (currentCell.Value != null)
			{
				int numberOfUsers = 0;

				// ToString lets this accept both the int stored by the code and raw text committed
				// by the DataError handler.
				int.TryParse(currentCell.Value.ToString(), out numberOfUsers);

				// Only an upper bound is applied, so a parsed negative number is stored as it is.
				currentCell.Value = numberOfUsers > MAX_NUMBER_OF_USERS ? MAX_NUMBER_OF_USERS : numberOfUsers;
			}
		}

		private void CalculateAllRows()
		{
			// Rows that fail InitializeCalculation's checks are skipped and keep their previous
			// results.
			foreach (DataGridViewRow row in dgvConventionalLoading.Rows)
			{
				InitializeCalculation(row);
			}
		}

		/// <summary>
		/// Calculates only when both combo cells have a data source and a user count is present, so
		/// a row that is not yet filled in is left alone.
		/// </summary>
		private void InitializeCalculation(DataGridViewRow row)
		{
			var gradeOfServiceCell = (DataGridViewComboBoxCell)row.Cells[0];
			var trafficProfileCell = (DataGridViewComboBoxCell)row.Cells[1];
			var numberOfUsersCell = (DataGridViewTextBoxCell)row.Cells[2];

			if (gradeOfServiceCell.Items.Count > 0 && trafficProfileCell.Items.Count > 0 && numberOfUsersCell.Value != null)
			{
				// Load the row into the shared properties, run the controller, then copy its
				// results back at once. The next row overwrites the same fields.
				UpdateViewModel(row);
				Calculate();
				RefreshView(row);
			}
		}

		private void RefreshView(DataGridViewRow row)
		{
			// The output cells are read-only to the user, but code can still write them.
			row.Cells[3].Value = UsersPerSlot;
			row.Cells[4].Value = Slots;
			row.Cells[5].Value = Repeaters;
		}

		/// <summary>
		/// Hops and chain settings are read only in backhaul mode. The casts unbox to the enum type
		/// of the current mode, which is why switching modes clears every row.
		/// </summary>
		private void UpdateViewModel(DataGridViewRow row)
		{
			var gradeOfServiceCell = (DataGridViewComboBoxCell)row.Cells[0];
			var trafficProfileCell = (DataGridViewComboBoxCell)row.Cells[1];
			var numberOfUsersCell = (DataGridViewTextBoxCell)row.Cells[2];

			if (ckbBackhaul.Checked)
			{
				// NumberOfHops takes the numeric value of the selected NumberOfHopsEnum member.
				NumberOfHops = (int)cmbNumberOfHops.GetComboSelectedItem<NumberOfHopsEnum>();
				// Only YES gives true. Any other selection gives false.
				MoreThanOneChain = cmbMoreChain.GetComboSelectedItem<MoreThanOneChainEnum>() == MoreThanOneChainEnum.YES;
				BackhaulGradeOfService = (BackhaulGradeOfServiceEnum)gradeOfServiceCell.Value;
				BackhaulTrafficProfile = (BackhaulTrafficProfilesEnum)trafficProfileCell.Value;
			}
			else
			{
				GradeOfService = (GradeOfServiceEnum)gradeOfServiceCell.Value;
				TrafficProfile = (TrafficProfilesEnum)trafficProfileCell.Value;
			}

			// Parsing the text form accepts both the int written by the code and any string left
			// in the cell.
			NumberOfUsers = int.Parse(numberOfUsersCell.Value.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree. tlpMain stacks, top to bottom: a title bar with icon, title and
		/// help button; the print button; the backhaul panel in row 2, which EnableBackhaul
		/// resizes; and the grid, which fills the rest. The grid's six columns are created here,
		/// with the last three read-only. Both backhaul combos start disabled until the checkbox is
		/// turned on.
		/// </summary>
		private void InitializeComponent()
		{
			tlpMain = new TableLayoutPanel();
			tableLayoutPanel8 = new TableLayoutPanel();
			btnHelp = new Button();
			lbl_Title = new Label();
			pictureBox2 = new PictureBox();
			btnPrint = new Button();
			dgvConventionalLoading = new DataGridView();
			GradeOfServiceColumn = new DataGridViewComboBoxColumn();
			TrafficProfileColumn = new DataGridViewComboBoxColumn();
			NumberOfUsersColumn = new DataGridViewTextBoxColumn();
			UsersPerSlotColumn = new DataGridViewTextBoxColumn();
			SlotsColumn = new DataGridViewTextBoxColumn();
			RepeatersColumn = new DataGridViewTextBoxColumn();
			tlpBackhaul = new TableLayoutPanel();
			cmbNumberOfHops = new ComboBox();
			ckbBackhaul = new CheckBox();
			label1 = new Label();
			cmbMoreChain = new ComboBox();
			label2 = new Label();
			tlpMain.SuspendLayout();
			tableLayoutPanel8.SuspendLayout();
			((ISupportInitialize)pictureBox2).BeginInit();
			((ISupportInitialize)dgvConventionalLoading).BeginInit();
			tlpBackhaul.SuspendLayout();
			SuspendLayout();
			//
			// tlpMain
			//
			tlpMain.ColumnCount = 1;
			tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			tlpMain.Controls.Add(tableLayoutPanel8, 0, 0);
			tlpMain.Controls.Add(btnPrint, 0, 1);
			tlpMain.Controls.Add(dgvConventionalLoading, 0, 3);
			tlpMain.Controls.Add(tlpBackhaul, 0, 2);
			tlpMain.Dock = DockStyle.Fill;
			tlpMain.Location = new Point(0, 0);
			tlpMain.Margin = new Padding(0);
			tlpMain.Name = "tlpMain";
			tlpMain.RowCount = 4;
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle());
			tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			tlpMain.Size = new Size(873, 487);
			tlpMain.TabIndex = 1;
			//
			// tableLayoutPanel8
			//
			tableLayoutPanel8.BackColor = Color.FromArgb(153, 153, 153);
			tableLayoutPanel8.ColumnCount = 3;
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50));
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle());
			tableLayoutPanel8.Controls.Add(btnHelp, 2, 0);
			tableLayoutPanel8.Controls.Add(lbl_Title, 1, 0);
			tableLayoutPanel8.Controls.Add(pictureBox2, 0, 0);
			tableLayoutPanel8.Dock = DockStyle.Fill;
			tableLayoutPanel8.Location = new Point(0, 0);
			tableLayoutPanel8.Margin = new Padding(0);
			tableLayoutPanel8.Name = "tableLayoutPanel8";
			tableLayoutPanel8.RowCount = 1;
			tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			tableLayoutPanel8.Size = new Size(873, 50);
			tableLayoutPanel8.TabIndex = 14;
			//
			// btnHelp
			//
			btnHelp.Anchor = AnchorStyles.Left;
			btnHelp.BackColor = Color.FromArgb(179, 179, 179);
			btnHelp.Cursor = Cursors.Hand;
			btnHelp.FlatAppearance.BorderSize = 0;
			btnHelp.FlatStyle = FlatStyle.Flat;
			btnHelp.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
			btnHelp.ForeColor = Color.FromArgb(242, 242, 242);
			btnHelp.Location = new Point(833, 15);
			btnHelp.Margin = new Padding(3, 3, 20, 3);
			btnHelp.Name = "btnHelp";
			btnHelp.Size = new Size(20, 20);
			btnHelp.TabIndex = 2;
			btnHelp.Text = "?";
			btnHelp.UseVisualStyleBackColor = false;
			//
			// lbl_Title
			//
			lbl_Title.Anchor = AnchorStyles.Left;
			lbl_Title.AutoEllipsis = true;
			lbl_Title.AutoSize = true;
			lbl_Title.Font = new Font("Arial", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
			lbl_Title.ForeColor = Color.Gainsboro;
			lbl_Title.Location = new Point(50, 11);
			lbl_Title.Margin = new Padding(0);
			lbl_Title.Name = "lbl_Title";
			lbl_Title.Size = new Size(361, 27);
			lbl_Title.TabIndex = 0;
			lbl_Title.Text = "Conventional Loading Calculator";
			//
			// pictureBox2
			//
			pictureBox2.Anchor = AnchorStyles.None;
			pictureBox2.BackgroundImageLayout = ImageLayout.Center;
			pictureBox2.Image = GardeFen.CapacityPlusConventionalLoading.Properties.Resources.calculator;
			pictureBox2.Location = new Point(4, 7);
			pictureBox2.Margin = new Padding(4);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(42, 36);
			pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
			pictureBox2.TabIndex = 9;
			pictureBox2.TabStop = false;
			//
			// btnPrint
			//
			btnPrint.Anchor = AnchorStyles.Right;
			btnPrint.BackColor = Color.FromArgb(179, 179, 179);
            btnPrint.BackgroundImage = GardeFen.CapacityPlusConventionalLoading.Properties.Resources.btn_print;
			btnPrint.BackgroundImageLayout = ImageLayout.Stretch;
			btnPrint.Cursor = Cursors.Hand;
			btnPrint.FlatAppearance.BorderSize = 0;
			btnPrint.FlatStyle = FlatStyle.Flat;
			btnPrint.Font = new Font("Arial", 11F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
			btnPrint.ForeColor = Color.FromArgb(242, 242, 242);
			btnPrint.Location = new Point(821, 56);
			btnPrint.Margin = new Padding(0, 6, 20, 3);
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new Size(32, 32);
			btnPrint.TabIndex = 15;
			btnPrint.Text = "i";
			btnPrint.UseVisualStyleBackColor = false;
			//
			// dgvConventionalLoading
			//
			dgvConventionalLoading.AllowUserToResizeRows = false;
			dgvConventionalLoading.BorderStyle = BorderStyle.None;
			var dataGridViewCellStyle2 = new DataGridViewCellStyle();
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(200, 200, 200);
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
			dgvConventionalLoading.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dgvConventionalLoading.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvConventionalLoading.Columns.AddRange(new DataGridViewColumn[] { GradeOfServiceColumn, TrafficProfileColumn, NumberOfUsersColumn, UsersPerSlotColumn, SlotsColumn, RepeatersColumn });
			var dataGridViewCellStyle3 = new DataGridViewCellStyle();
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Window;
			dataGridViewCellStyle3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(153, 153, 153);
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
			dgvConventionalLoading.DefaultCellStyle = dataGridViewCellStyle3;
			dgvConventionalLoading.Dock = DockStyle.Fill;
			dgvConventionalLoading.EnableHeadersVisualStyles = false;
			dgvConventionalLoading.Location = new Point(20, 144);
			dgvConventionalLoading.Margin = new Padding(20, 3, 20, 20);
			dgvConventionalLoading.Name = "dgvConventionalLoading";
			var dataGridViewCellStyle4 = new DataGridViewCellStyle();
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = SystemColors.Control;
			dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
			dgvConventionalLoading.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			dgvConventionalLoading.RowHeadersVisible = false;
			dgvConventionalLoading.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvConventionalLoading.ShowCellErrors = false;
			dgvConventionalLoading.ShowRowErrors = false;
			dgvConventionalLoading.Size = new Size(833, 323);
			dgvConventionalLoading.TabIndex = 16;
			//
			// GradeOfServiceColumn
			//
			GradeOfServiceColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			GradeOfServiceColumn.HeaderText = "User Experience Grade of Service (%)";
			GradeOfServiceColumn.MinimumWidth = 144;
			GradeOfServiceColumn.Name = "GradeOfServiceColumn";
			GradeOfServiceColumn.Resizable = DataGridViewTriState.True;
			GradeOfServiceColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			//
			// TrafficProfileColumn
			//
			TrafficProfileColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			TrafficProfileColumn.HeaderText = "Traffic Profile (Voice-GPS-Text)";
			TrafficProfileColumn.MinimumWidth = 150;
			TrafficProfileColumn.Name = "TrafficProfileColumn";
			TrafficProfileColumn.Resizable = DataGridViewTriState.True;
			TrafficProfileColumn.SortMode = DataGridViewColumnSortMode.Automatic;
			//
			// NumberOfUsersColumn
			//
			NumberOfUsersColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			var dataGridViewCellStyle5 = new DataGridViewCellStyle();
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			NumberOfUsersColumn.DefaultCellStyle = dataGridViewCellStyle5;
			NumberOfUsersColumn.HeaderText = "Number of Users";
			NumberOfUsersColumn.MinimumWidth = 86;
			NumberOfUsersColumn.Name = "NumberOfUsersColumn";
			//
			// UsersPerSlotColumn
			//
			UsersPerSlotColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			var dataGridViewCellStyle6 = new DataGridViewCellStyle();
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle6.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
			UsersPerSlotColumn.DefaultCellStyle = dataGridViewCellStyle6;
			UsersPerSlotColumn.HeaderText = "Users per Slot";
			UsersPerSlotColumn.Name = "UsersPerSlotColumn";
			UsersPerSlotColumn.ReadOnly = true;
			//
			// SlotsColumn
			//
			SlotsColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			var dataGridViewCellStyle7 = new DataGridViewCellStyle();
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.Font = new Font("Arial", 8.25F, FontStyle.Bold);
			SlotsColumn.DefaultCellStyle = dataGridViewCellStyle7;
			SlotsColumn.HeaderText = "Slots";
			SlotsColumn.Name = "SlotsColumn";
			SlotsColumn.ReadOnly = true;
			//
			// RepeatersColumn
			//
			RepeatersColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			var dataGridViewCellStyle8 = new DataGridViewCellStyle();
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.Font = new Font("Arial", 8.25F, FontStyle.Bold);
			RepeatersColumn.DefaultCellStyle = dataGridViewCellStyle8;
			RepeatersColumn.HeaderText = "Repeaters";
			RepeatersColumn.Name = "RepeatersColumn";
			RepeatersColumn.ReadOnly = true;
			//
			// tlpBackhaul
			//
			tlpBackhaul.BackColor = Color.FromArgb(207, 207, 207);
			tlpBackhaul.ColumnCount = 5;
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle());
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle());
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle());
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle());
			tlpBackhaul.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			tlpBackhaul.Controls.Add(cmbNumberOfHops, 2, 0);
			tlpBackhaul.Controls.Add(ckbBackhaul, 0, 0);
			tlpBackhaul.Controls.Add(label1, 1, 0);
			tlpBackhaul.Controls.Add(cmbMoreChain, 4, 0);
			tlpBackhaul.Controls.Add(label2, 3, 0);
			tlpBackhaul.Dock = DockStyle.Fill;
			tlpBackhaul.Location = new Point(20, 96);
			tlpBackhaul.Margin = new Padding(20, 5, 20, 5);
			tlpBackhaul.Name = "tlpBackhaul";
			tlpBackhaul.RowCount = 1;
			tlpBackhaul.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			tlpBackhaul.Size = new Size(833, 40);
			tlpBackhaul.TabIndex = 17;
			//
			// cmbNumberOfHops
			//
			cmbNumberOfHops.Anchor = AnchorStyles.Left;
			cmbNumberOfHops.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbNumberOfHops.Enabled = false;
			cmbNumberOfHops.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbNumberOfHops.FormattingEnabled = true;
			cmbNumberOfHops.ItemHeight = 16;
			cmbNumberOfHops.Location = new Point(538, 8);
			cmbNumberOfHops.MaxLength = 3;
			cmbNumberOfHops.Name = "cmbNumberOfHops";
			cmbNumberOfHops.RightToLeft = RightToLeft.No;
			cmbNumberOfHops.Size = new Size(62, 24);
			cmbNumberOfHops.TabIndex = 20;
			//
			// ckbBackhaul
			//
			ckbBackhaul.Anchor = AnchorStyles.Left;
			ckbBackhaul.AutoCheck = false;
			ckbBackhaul.AutoSize = true;
			ckbBackhaul.Font = new Font("Arial", 10F);
			ckbBackhaul.Location = new Point(10, 10);
			ckbBackhaul.Margin = new Padding(10, 3, 3, 3);
			ckbBackhaul.Name = "ckbBackhaul";
			ckbBackhaul.Size = new Size(113, 20);
			ckbBackhaul.TabIndex = 18;
			ckbBackhaul.Text = "Use Backhaul";
			ckbBackhaul.UseVisualStyleBackColor = true;
			//
			// label1
			//
			label1.Anchor = AnchorStyles.Right;
			label1.AutoEllipsis = true;
			label1.AutoSize = true;
			label1.Font = new Font("Arial", 10F);
			label1.Location = new Point(423, 12);
			label1.Name = "label1";
			label1.Size = new Size(109, 16);
			label1.TabIndex = 19;
			label1.Text = "Number of Hops";
			//
			// cmbMoreChain
			//
			cmbMoreChain.Anchor = AnchorStyles.Left;
			cmbMoreChain.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbMoreChain.Enabled = false;
			cmbMoreChain.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			cmbMoreChain.FormattingEnabled = true;
			cmbMoreChain.ItemHeight = 16;
			cmbMoreChain.Items.AddRange(new object[] { "Yes", "No" });
			cmbMoreChain.Location = new Point(761, 8);
			cmbMoreChain.Margin = new Padding(3, 3, 10, 3);
			cmbMoreChain.MaxLength = 3;
			cmbMoreChain.Name = "cmbMoreChain";
			cmbMoreChain.RightToLeft = RightToLeft.No;
			cmbMoreChain.Size = new Size(62, 24);
			cmbMoreChain.TabIndex = 20;
			//
			// label2
			//
			label2.Anchor = AnchorStyles.Right;
			label2.AutoEllipsis = true;
			label2.AutoSize = true;
			label2.Font = new Font("Arial", 10F);
			label2.Location = new Point(606, 12);
			label2.Name = "label2";
			label2.Size = new Size(149, 16);
			label2.TabIndex = 19;
			label2.Text = "More Than One Chain";
			//
			// ConventionalLoadingView
			//
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(873, 487);
			Controls.Add(tlpMain);
			Name = "ConventionalLoadingView";
			Text = "Conventional Loading Calculator";
			tlpMain.ResumeLayout(false);
			tableLayoutPanel8.ResumeLayout(false);
			tableLayoutPanel8.PerformLayout();
			((ISupportInitialize)pictureBox2).EndInit();
			((ISupportInitialize)dgvConventionalLoading).EndInit();
			tlpBackhaul.ResumeLayout(false);
			tlpBackhaul.PerformLayout();
			ResumeLayout(false);
		}
	}
}
