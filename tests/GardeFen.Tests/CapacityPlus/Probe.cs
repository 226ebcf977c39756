using System;
using System.Windows.Forms;
using GardeFen.Controls;
using Xunit;
using Xunit.Abstractions;

namespace GardeFen.Tests.CapacityPlus
{
    public class Probe
    {
        private readonly ITestOutputHelper _out;
        public Probe(ITestOutputHelper o) { _out = o; }
        [Fact]
        public void P()
        {
            var f = new Form();
            var g = new CapacityMaxDataGridView();
            f.Controls.Add(g);
            g.Initialise();
            f.Show(); Application.DoEvents();
            _out.WriteLine("cols " + g.ColumnCount + " rows " + g.RowCount);
            g.AddSite("", 1);
            Application.DoEvents();
            _out.WriteLine("cols " + g.ColumnCount + " rows " + g.RowCount);
            g.AddTalkGroup(1);
            Application.DoEvents();
            _out.WriteLine("cols " + g.ColumnCount + " rows " + g.RowCount);
            var t = (System.Data.DataTable)g.DataSource;
            t.Rows[3][0] = "7"; t.Rows[4][0] = "8";
            var item = g.Rows[3];
            t.Rows.RemoveAt(3);
            Application.DoEvents();
            _out.WriteLine("cols " + g.ColumnCount + " rows " + g.RowCount + " table rows " + t.Rows.Count + " index " + item.Index + " cell3 " + g.Rows[3].Cells[0].Value);
            f.Close();
        }
    }
}
