/*
 * Formats one device's name and bandwidth figures as fixed-width text cells for a tabular report.
 * The constructor stores the values, and each text property pads its string with PadRight, which
 * widens but never truncates, so overlong values stretch their column. TextRepresetation assembles
 * the four cells in column order: name, rate, weekly total, monthly total.
 */
using System;

namespace GardeFen
{
    public class DeviceModel
    {
        const int MAX_VALUE_NAME_SIZE = 16;
        const int MAX_VALUE_SIZE = 9;
        private float _requiredBandwidth;
        private string _deviceName;
        private bool _isMaster;

        public DeviceModel(string deviceName, float requiredBandwidth, bool isMaster)
        {
            _requiredBandwidth = requiredBandwidth;
            _deviceName = deviceName;
            _isMaster = isMaster;
        }

        public string DeviceName
        {
            get
            {
                if (String.IsNullOrEmpty(_deviceName))
                {
                    // A null or empty name yields nine spaces, the width of the numeric columns.
                    return "".PadRight(MAX_VALUE_SIZE);
                }
                else if (_isMaster)
                {
                    return String.Format("{0}{1}", _deviceName, " (Master) ").PadRight(MAX_VALUE_NAME_SIZE);
                }
                else
                {
                    return _deviceName.PadRight(MAX_VALUE_NAME_SIZE);
                }
            }
        }

        public string RequiredBandWidthText
        {
            // "N" follows the current culture with two decimals, so 1234.5 becomes "1,234.50"
            // under en-US.
            get { return _requiredBandwidth.ToString("N").PadRight(MAX_VALUE_SIZE); }
        }

        public float RequiredBandWidth { get { return _requiredBandwidth; } }


        public string WeeklyRequiredBandwidth
        {
            get
            {
                // Multiplies by 604800 seconds per week, then divides by 8, so a rate of 1 gives
                // 75600, shown as "75,600.00". The arithmetic runs in float before the conversion
                // to decimal.
                var weeklyRequirement = Convert.ToDecimal((_requiredBandwidth * 60 * 60 * 24 * 7) / 8);

                return weeklyRequirement.ToString("N").PadRight(MAX_VALUE_SIZE);
            }
        }

        public string MonthlyRequiredBandwidth
        {
            get
            {
                // Uses a 30-day month of 2592000 seconds, so a rate of 1 gives 324000.
                var monthlyRequirement = Convert.ToDecimal((_requiredBandwidth * 60 * 60 * 24 * 30) / 8);

                return monthlyRequirement.ToString("N").PadRight(MAX_VALUE_SIZE);
            }
        }

        public string[] TextRepresetation
        {
            get { return new[] { DeviceName, RequiredBandWidthText, WeeklyRequiredBandwidth, MonthlyRequiredBandwidth }; }
        }
    }
}
