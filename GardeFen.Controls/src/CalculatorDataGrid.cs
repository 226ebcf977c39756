using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace GardeFen.Controls
{
    /// <summary>
    /// Represents a DataGridView for use in the Designer.
    /// </summary>
    public class CalculatorDataGrid : DataGridView
    {

        private IContainer components;
        /// <summary>
        /// Width constant, not used by the methods here.
        /// </summary>
        private const int _DEFAULT_COLUMNS_WIDHT = 158;

        public CalculatorDataGrid()
        {
            InitializeComponent();
            DoubleBuffered = true;
            CalculateDataGridDefaulConfiguration();
            AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders);            
        }

        /// <summary>
        /// Initializes the Calculator DataGrid with the list of the specified titles.
        /// </summary>
        /// <param name="columnTitles">List of columns titles.</param>
        public void InitializeCalculatorDataGrid(List<string> columnTitles)
        {
            // Setting ColumnCount creates or removes columns to match the number of titles.
            ColumnCount = columnTitles.Count;
            ColumnHeadersVisible = true;
            
            for (int i = 0; i < Columns.Count; i++)
            {
                Columns[i].Name = columnTitles.ElementAt(i).ToString();
            }
        }

        /// <summary>
        /// Adds a single specified row to the end of the DataGrid.
        /// </summary>
        /// <param name="row">A DataGridViewRow that represents a row within a DataGridView control.</param>
        public void AddSingleRow(string[] row)
        {
            try
            {
                // Wrapping the array in an object array makes foreach pass it as the values of a
                // single row, rather than treating each string as a row.
                foreach (string[] rw in new object[] { row })
                {
                    Rows.Add(rw);
                }
            }
            catch (Exception)
            {
                // Every exception is reported as a column-count mismatch, whatever its real cause.
                throw new CalculatorDatagridException("The number of values in the row must be the same as grid column ");
            }            
        }

        /// <summary>
        /// Adds an array of rows to the end of the DataGrid.
        /// </summary>
        /// <param name="obj">An array containing the row elements.</param>
        public void AddMultipleRows(object[] obj)
        {
            try
            {
                // Each element is cast to string[]; an element of another type throws
                // InvalidCastException, which is reported with the same message.
                foreach (string[] rw in obj)
                {
                    Rows.Add(rw);
                }
            }
            catch (Exception)
            {
                throw new CalculatorDatagridException("At least one row has divergent values. The number of values in the row must be the same as grid column");
            }
        }
        
        /// <summary>
        /// Removes the DataGridViewRow at the specified index of the DataGrid.
        /// </summary>
        /// <param name="index">The zero-based index of the row to remove.</param>
        public void RemoveRow(int index)
        {
            // The index is zero-based, so 0 removes the first row.
            Rows.RemoveAt(index);
        }

        /// <summary>
        /// Sets the width of all columns of the DataGrid.
        /// </summary>
        /// <param name="columnWidht">Default Grid Widht * 2 + number of columns * 158</param>
        public void SetColumnsWidht(int columnWidht)
        {
            for (int i = 0; i < Columns.Count; i++)
            {
                Columns[i].Width = columnWidht;
            }
        }
        
        /// <summary>
        /// Shows an example of a datagrid generate by the Calculator with 6 columns and 5 rows.
        /// </summary>
        private void ShowSampleGrid()
        {
            //Add Column Names
            var titles = new List<string>();
            titles.Add("Site");
            titles.Add("Maximum number of users");
            titles.Add("Total call rate");
            titles.Add("Average weighted call duration");
            titles.Add("Required number of repeaters");
            titles.Add("Blocking rate");

            //Initialize Grid
            InitializeCalculatorDataGrid(titles);

            //Adding a single row 
            var rk1 = new string[] { "1", "0", "0", "0", "0", "0" };
            AddSingleRow(rk1);

            //Multiple Rows
            var rk2 = new string[] { "2", "0", "0", "0", "0", "0" };
            var rk3 = new string[] { "3", "0", "0", "0", "0", "0" };
            var rk4 = new string[] { "4", "0", "0", "0", "0", "0" };
            var rk5 = new string[] { "5", "0", "0", "0", "0", "0" };
            var rk6 = new string[] { "6", "0", "0", "0", "0", "0" };            
            var rk7 = new object[] { rk2, rk3, rk4, rk5, rk6 };
            AddMultipleRows(rk7);
            // After the first removal the rows shift, so the second call removes the row that was
            // originally third.
            Rows.RemoveAt(0);
            Rows.RemoveAt(1);
        }

        /// <summary>
        /// Sets up the default settings of the DataGrid Calculator.
        /// </summary>
        private void CalculateDataGridDefaulConfiguration()
        {            
            BackgroundColor = Color.LightGray;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            AllowUserToOrderColumns = false;
            AllowUserToResizeColumns = false;
            AllowUserToResizeRows = false;
            AllowUserToOrderColumns = false;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.None;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            BorderStyle = BorderStyle.None;
            RowHeadersVisible = false;
            MultiSelect = false;
            // The grid is read-only with no user add, delete or resize, so rows change only
            // through the methods above.
            ReadOnly = true;
            ClearSelection();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

    }

}
