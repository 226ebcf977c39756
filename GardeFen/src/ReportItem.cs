/*
 * Groups a router's devices under an identifier and totals their bandwidth as a padded text cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GardeFen
{
    public class ReportItem
    {
        public const int MAX_VALUE_NAME_SIZE = 9;
        public Guid Id { get; set; }

        public string RouterName { get; set; }

        public List<DeviceModel> Devices { get; set; }

        public string RequiredBandwidthForAllDevices
        {
            get
            {
                // Sums the raw float rates, not the formatted text; a null Devices list throws,
                // and an empty one gives "0.00".
                return Devices.Sum(r => r.RequiredBandWidth).ToString("N").PadRight(MAX_VALUE_NAME_SIZE);
            }
        }
    }
}
