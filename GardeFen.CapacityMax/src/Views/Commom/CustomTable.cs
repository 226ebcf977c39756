/*
 * Keeps sites-per-call factors keyed by RF site count, stored as XML under the user profile and
 * shown in a grid. The constructor sets the shared folder path, then ReadPath writes the built-in
 * defaults if the folder or file is missing. It always ends by loading the file, merging the
 * parsed values into the dictionary that GetSitesPerCallValueByNumberOfRFSites reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

using System.IO;
using GardeFen.Controls;
namespace GardeFen.CapacityMax.Views.Commom
{
    public partial class CustomTable : Form
    {
        public static string CapMaxPath { get; set; }
        /// <summary>
        /// Defaults for counts 0 to 50, written out when the file is absent; any parseable value
        /// loaded from the file overwrites them, and file ids outside this range are added as new
        /// keys.
        /// </summary>
        public Dictionary<int, double> sitesPerCallConstants = new Dictionary<int, double>() { 
            { 0, 0 },
            { 1, 1.00 },
            { 2, 1.48 },
            { 3, 1.91 },
            { 4, 2.30 },
            { 5, 2.65 },
            { 6, 2.95 },
            { 7, 3.21 },
            { 8, 3.43 },
            { 9, 3.61 },
            { 10, 3.77 },
            { 11, 3.9 },
            { 12, 4.01 },
            { 13, 4.1 },
            { 14, 4.17 },
            { 15, 4.23 },
            { 16, 4.24 },
            { 17, 4.25 },
            { 18, 4.25 },
            { 19, 4.26 },
            { 20, 4.27},
            { 21, 4.28 },
            { 22, 4.28 },
            { 23, 4.29 },
            { 24, 4.3 },
            { 25, 4.31 },
            { 26, 4.31 },
            { 27, 4.32 },
            { 28, 4.33 },
            { 29, 4.34 },
            { 30, 4.35 },
            { 31, 4.35 },
            { 32, 4.36 },
            { 33, 4.37 },
            { 34, 4.38 },
            { 35, 4.38 },
            { 36, 4.39 },
            { 37, 4.4 },
            { 38, 4.41 },
            { 39, 4.42 },
            { 40, 4.42 },
            { 41, 4.43 },
            { 42, 4.44 },
            { 43, 4.45 },
            { 44, 4.45 },
            { 45, 4.46 },
            { 46, 4.47 },
            { 47, 4.48 },
            { 48, 4.48 },
            { 49, 4.49 },
            { 50, 4.5 } };
        public CustomTable()
        {
            InitializeComponent();

            var userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // Static, so all instances share the last value set here; it must be set before
            // ReadPath because every file access builds on it.
            CapMaxPath = string.Format("{0}\\Pritatro\\SDT\\", userProfile);
            ReadPath();
        }

        public double GetSitesPerCallValueByNumberOfRFSites(int index)
        {
            // Reads the values loaded from the file shown in the grid; a count with no entry
            // throws KeyNotFoundException.
            return sitesPerCallConstants[index];
        }

        private void WriteTable()
        {
            // XAttribute writes each double in invariant format, so the invariant parse in
            // LoadTable reads it back.
            var sitesPerCallElements = new XElement("items",
                from item in sitesPerCallConstants
                select new XElement("item",
                    new XAttribute("id", item.Key),
                    new XAttribute("value", item.Value)));
            sitesPerCallElements.Save(CapMaxPath + "\\sitesPerCall.xml");
        }

        private void LoadTable()
        {
            // ToDictionary throws on a repeated id, and the int cast throws when an item has no id
            // attribute.
            var dict = XElement.Load(CapMaxPath + "\\sitesPerCall.xml")
                .Descendants("item")
                .ToDictionary(x => (int)x.Attribute("id"),
                    x => (string)x.Attribute("value"));

            foreach (var item in dict)
            {
                double parsed;
                // A value that fails to parse leaves the entry unchanged: id 3 with "abc" still
                // gives 1.91, while id 3 with "1.95" replaces it.
                if (double.TryParse(item.Value, System.Globalization.NumberStyles.Float,
                    System.Globalization.CultureInfo.InvariantCulture, out parsed))
                {
                    sitesPerCallConstants[item.Key] = parsed;
                }
            }

            // The grid binds to the raw strings from the file rather than the parsed numbers, so
            // an unparseable value still shows as typed.
            var rows = from row in dict
                       select new
                       {
                           Id = row.Key,
                           Value = row.Value,
                       };

            dgSPCTable.DataSource = rows.ToArray();
        }

        private void ReadPath()
        {
            ///Create Directory
            if (!Directory.Exists(CapMaxPath))
            {
                // A new folder holds no file yet, so defaults are written before loading; only
                // here is the folder marked hidden.
                var dir = Directory.CreateDirectory(CapMaxPath);
                dir.Attributes = FileAttributes.Hidden | FileAttributes.Directory;

                WriteTable();
                LoadTable();
            }
            else
            {
                if (!File.Exists(CapMaxPath + "\\sitesPerCall.xml"))
                {
                    WriteTable();
                }
                LoadTable();
            }
        }
    }
}
