/*
 * Builds a grid of labels in the designer's table panel, with site headers along row 0, talk-group
 * headers down column 0 and "0" labels in the body cells. Initialize sets two columns, puts
 * "Users" in row 0 of column 1, then adds one site and one talk group. Each add method uses the
 * current column or row count as the new index, fills empty cells through a recursive helper, then
 * raises that count.
 */
using System;
using System.Windows.Forms;

namespace GardeFen.Controls
{
    public partial class CalculatorTableLayoutPanel : UserControl
    {
        /// <summary>
        /// Pixels added to the grid's width for each new site; CELL_HEIGHT adds height for each
        /// talk group.
        /// </summary>
        public int CELL_WIDTH = 90;
        public int CELL_HEIGHT = 40;
        public CalculatorTableLayoutPanel()
        {
            InitializeComponent();
        }

        public void Initialize()
        {
            // Create the axis labels.

            this.linkedCapacitePlusGrid.ColumnCount = 2;
            Label labelX = new Label() { Text = "Users" };
            this.linkedCapacitePlusGrid.Controls.Add(labelX, 1, 0);

            for(int i = 0; i < 1; i++)
                this.AddNewSite();

            for (int i = 0; i < 1; i++)
                this.AddNewTalkGroup();
        }

        public void AddNewSite()
        {
            linkedCapacitePlusGrid.Width += CELL_WIDTH;
            int col = linkedCapacitePlusGrid.ColumnCount;

            Label labelX = new Label() { Text = String.Format("Site {0}", col) };
            this.linkedCapacitePlusGrid.Controls.Add(labelX, col, 0);

            // With only the header row, filling starts at row 1, otherwise at the last row; from
            // Initialize, RowCount is 1, so "0" goes at column 2, row 1.
            if (linkedCapacitePlusGrid.RowCount <= 1)
                this.AddLabelInColumn(col, linkedCapacitePlusGrid.RowCount);
            else
                this.AddLabelInColumn(col, linkedCapacitePlusGrid.RowCount-1);

            linkedCapacitePlusGrid.ColumnCount++;
        }

        public void AddNewTalkGroup()
        {
            linkedCapacitePlusGrid.Height += CELL_HEIGHT;
            int row = linkedCapacitePlusGrid.RowCount;
            Label labelY = new Label() { Text = String.Format("Talk Group {0}", row) };
            this.linkedCapacitePlusGrid.Controls.Add(labelY, 0, row);

            // After Initialize this cell (column 2, row 1) already holds a label, so nothing is
            // added.
            this.AddLabelInRow(linkedCapacitePlusGrid.ColumnCount-1, row);

            linkedCapacitePlusGrid.RowCount++;
        }

        private void AddLabelInRow(int column, int row)
        {
            if (linkedCapacitePlusGrid.GetControlFromPosition(column, row) == null)
            {
                Label label = new Label() { Text = "0" };
                this.linkedCapacitePlusGrid.Controls.Add(label, column, row);

                // Walks left and stops at the first occupied cell or after column 2.
                if (column > 2)
                {
                    column -= 1;
                    AddLabelInRow(column, row);
                }
            }
        }

        private void AddLabelInColumn(int column, int row)
        {
            if (linkedCapacitePlusGrid.GetControlFromPosition(column, row) == null)
            {
                Label label = new Label() { Text = "0" };
                this.linkedCapacitePlusGrid.Controls.Add(label, column, row);

                // Walks up and stops at the first occupied cell or after row 1, so header row 0 is
                // never filled.
                if (row > 1)
                {
                    row -= 1;
                    AddLabelInColumn(column, row);
                }
            }
        }
    }
}
