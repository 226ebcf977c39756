/*
 * Fills and enables the GPS combo boxes of the location profile editor and copies their selections
 * into the profile configuration. BindCombos sets up the fixed lists. BindDataType, BindWindowSize
 * and BindUpdateRate rebuild the dependent lists from the chosen channel, data type and gateway.
 * SettingUpUIForGPSConfiguration enables only the combos that apply. Choosing a gateway re-runs
 * BindWindowSize with the current data type and gateway. The channelAuxType field links these
 * steps: SettingUpUIForGPSConfiguration stores revert channels in it and BindWindowSize reads it,
 * so the presets there depend on that earlier call.
 */
using System;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using GardeFen.CapacityMaxEP.Entities.Common;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor : UserControl
    {
        private void cmbGatewayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combos hold anonymous Text/Value objects, so dynamic is used to read Value; with
            // nothing selected, HIGH_EFFICIENCY_DATA and MNIS_DATA_GATEWAY are assumed.
            SiteGpsConfiguration.GpsDataType gpsDataType = ((dynamic)cmbDataType.SelectedItem) == null ? SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA : ((dynamic)cmbDataType.SelectedItem).Value;
            SiteGpsConfiguration.GpsGatewayType gpsGatewayType = ((dynamic)cmbGatewayType.SelectedItem) == null ? SiteGpsConfiguration.GpsGatewayType.MNIS_DATA_GATEWAY : ((dynamic)cmbGatewayType.SelectedItem).Value;

            // Rebinding resets the window size selection and, when that list has items, the
            // periodic window reservation selection too.
            this.BindWindowSize(gpsDataType, gpsGatewayType);
        }

        /// <summary>
        /// Sets every list combo to show Text and return Value, then adds the fixed choices; these
        /// lists are not cleared first, and their order matters because BindWindowSize selects
        /// reservation entries by index.
        /// </summary>
        private void BindCombos()
        {
            this.cmbPeriodicWindowReservation.DisplayMember = "Text";
            this.cmbPeriodicWindowReservation.ValueMember = "Value";

            this.cmbDataChannel.DisplayMember = "Text";
            this.cmbDataChannel.ValueMember = "Value";

            this.cmbDataType.DisplayMember = "Text";
            this.cmbDataType.ValueMember = "Value";

            this.cmbWindowSize.DisplayMember = "Text";
            this.cmbWindowSize.ValueMember = "Value";

            this.cmbGatewayType.DisplayMember = "Text";
            this.cmbGatewayType.ValueMember = "Value";

            this.cmbGatewayType.Items.Add(new { Text = "MNIS Data Gateway", Value = SiteGpsConfiguration.GpsGatewayType.MNIS_DATA_GATEWAY });
            this.cmbGatewayType.Items.Add(new { Text = "Control Station", Value = SiteGpsConfiguration.GpsGatewayType.CONTROL_STATION });

            this.cmbDataChannel.Items.Add(new { Text = "Trunked", Value = SiteGpsConfiguration.GpsChannelType.TRUNKED });
            this.cmbDataChannel.Items.Add(new { Text = "Enhanced GPS Revert", Value = SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT });

            this.cmbPeriodicWindowReservation.Items.Add(new { Text = "90%", Value = SiteGpsConfiguration.PeriodicWindowReservationType.NINETY });
            this.cmbPeriodicWindowReservation.Items.Add(new { Text = "75%", Value = SiteGpsConfiguration.PeriodicWindowReservationType.SEVENTY_FIVE });
            this.cmbPeriodicWindowReservation.Items.Add(new { Text = "60%", Value = SiteGpsConfiguration.PeriodicWindowReservationType.SIXTY });
            this.cmbPeriodicWindowReservation.Items.Add(new { Text = "45%", Value = SiteGpsConfiguration.PeriodicWindowReservationType.FORTY_FIVE });


        }

        /// <summary>
        /// Picks update-rate choices from channel and data type: revert channels with high
        /// efficiency data get second-based rates, enhanced revert with IP data gets minute-based
        /// rates, and any other pair, such as TRUNKED, only sets the range of tpUpdateRate and
        /// leaves cmbUpdateRate as it was.
        /// </summary>
        private void BindUpdateRate(SiteGpsConfiguration.GpsChannelType channelType, SiteGpsConfiguration.GpsDataType dataType)
        {
            if ((channelType == SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT || channelType == SiteGpsConfiguration.GpsChannelType.DATA_REVERT) && dataType == SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA)
            {
                // Clearing first keeps repeated calls from appending a second copy of the list.
                cmbUpdateRate.Items.Clear();

                cmbUpdateRate.DisplayMember = "Text";
                cmbUpdateRate.ValueMember = "Value";

                // Each Value is the labelled period in minutes: 7.5 s / 60 = 0.125, 15 s gives
                // 0.25, and 50 s gives 0.833, rounded to 0.83.
                this.cmbUpdateRate.Items.Add(new { Text = "7.5 seconds", Value = 0.125d });
                this.cmbUpdateRate.Items.Add(new { Text = "15 seconds", Value = 0.25d });
                this.cmbUpdateRate.Items.Add(new { Text = "50 seconds", Value = 0.83d });
                this.cmbUpdateRate.Items.Add(new { Text = "60 seconds", Value = 1d });
                this.cmbUpdateRate.Items.Add(new { Text = "120 seconds", Value = 2d });

                // The first and shortest rate becomes the default.
                cmbUpdateRate.SelectedIndex = 0;
            }
            else if (channelType == SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT && dataType == SiteGpsConfiguration.GpsDataType.IP_DATA)
            {
                cmbUpdateRate.Items.Clear();

                cmbUpdateRate.DisplayMember = "Text";
                cmbUpdateRate.ValueMember = "Value";

                // Here each Value equals the labelled minutes directly, so both lists use the same
                // unit.
                this.cmbUpdateRate.Items.Add(new { Text = "0.5 minutes", Value = 0.5 });
                this.cmbUpdateRate.Items.Add(new { Text = "1 minute", Value = 1d });
                this.cmbUpdateRate.Items.Add(new { Text = "2 minutes", Value = 2d });
                this.cmbUpdateRate.Items.Add(new { Text = "4 minutes", Value = 4d });
                this.cmbUpdateRate.Items.Add(new { Text = "8 minutes", Value = 8d });
                cmbUpdateRate.SelectedIndex = 0;
            }
            else
            {
                // Only the bounds of tpUpdateRate change here; no value or combo item is set.
                this.tpUpdateRate.MinimumRange = 30000;
                this.tpUpdateRate.MaximumRange = 7200000;
            }


        }

        /// <summary>
        /// High efficiency data allows a single window size chosen by the gateway, 1 for MNIS and 2
        /// for Control Station; any other data type offers 5 through 10.
        /// </summary>
        private void BindWindowSize(SiteGpsConfiguration.GpsDataType dataType, SiteGpsConfiguration.GpsGatewayType gatewayType)
        {
            this.cmbWindowSize.Items.Clear();

            if (dataType == SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA)
            {
                if (gatewayType == SiteGpsConfiguration.GpsGatewayType.MNIS_DATA_GATEWAY)
                {
                    this.cmbWindowSize.Items.Add(new { Text = "1", Value = SiteGpsConfiguration.WindowSizeType.ONE });
                }
                else if (gatewayType == SiteGpsConfiguration.GpsGatewayType.CONTROL_STATION)
                {
                    this.cmbWindowSize.Items.Add(new { Text = "2", Value = SiteGpsConfiguration.WindowSizeType.TWO });
                }
            }
            else
            {
                this.cmbWindowSize.Items.Add(new { Text = "5", Value = SiteGpsConfiguration.WindowSizeType.FIVE });
                this.cmbWindowSize.Items.Add(new { Text = "6", Value = SiteGpsConfiguration.WindowSizeType.SIX });
                this.cmbWindowSize.Items.Add(new { Text = "7", Value = SiteGpsConfiguration.WindowSizeType.SEVEN });
                this.cmbWindowSize.Items.Add(new { Text = "8", Value = SiteGpsConfiguration.WindowSizeType.EIGHT });
                this.cmbWindowSize.Items.Add(new { Text = "9", Value = SiteGpsConfiguration.WindowSizeType.NINE });
                this.cmbWindowSize.Items.Add(new { Text = "10", Value = SiteGpsConfiguration.WindowSizeType.TEN });
            }
            // The first entry becomes the default: 1 or 2 for high efficiency, 5 otherwise.
            this.cmbWindowSize.SelectedIndex = 0;

            // channelAuxType is written only by SettingUpUIForGPSConfiguration, so this preset
            // reflects the last revert channel passed there.
            if (dataType == SiteGpsConfiguration.GpsDataType.IP_DATA && channelAuxType == SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT && this.CurrentChannelType != SiteGpsConfiguration.GpsChannelType.NONE)
            {
                // Index 2 of the 5 to 10 list is 7, and index 1 of the reservation list is 75%
                // given the order in BindCombos, so that list must already be filled.
                this.cmbWindowSize.SelectedIndex = 2;
                this.cmbPeriodicWindowReservation.SelectedIndex = 1;
            }
            else if(this.cmbPeriodicWindowReservation.Items.Count > 0)
            {
                // Otherwise the reservation defaults to 90%, guarded so an unfilled list is not
                // indexed.
                this.cmbPeriodicWindowReservation.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// High efficiency data is offered only when a channel is set; IP Data is always added, so
        /// the list never ends up empty.
        /// </summary>
        private void BindDataType(SiteGpsConfiguration.GpsChannelType channelType)
        {
            cmbDataType.Items.Clear();

            if (channelType != SiteGpsConfiguration.GpsChannelType.NONE)
            {
                this.cmbDataType.Items.Add(new { Text = "High Efficiency Data", Value = SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA });
            }

            this.cmbDataType.Items.Add(new { Text = "IP Data", Value = SiteGpsConfiguration.GpsDataType.IP_DATA });

            //Binds the combo IP Data if HighEfficiencyData is not applicable.
            this.cmbDataType.SelectedIndex = 0; 
        }

        public void DeleteButtonEnable(bool value)
        {
            this.btnDelete.Enabled=value;
        }

        /// <summary>
        /// Disables the four GPS combos, then re-enables them only for DATA_REVERT and
        /// ENHANCED_DATA_REVERT; other channels such as TRUNKED or NONE leave them off.
        /// </summary>
        private void SettingUpUIForGPSConfiguration(SiteGpsConfiguration.GpsChannelType channel)
        {
            this.cmbPeriodicWindowReservation.Enabled = false;
            this.cmbWindowSize.Enabled = false;
            this.cmbGatewayType.Enabled = false;
            this.cmbDataType.Enabled = false;

            if (channel == SiteGpsConfiguration.GpsChannelType.DATA_REVERT || channel == SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT)
            {
                // Only revert channels are stored, so for any other channel BindWindowSize keeps
                // seeing the previous revert channel.
                channelAuxType = channel;
                this.cmbPeriodicWindowReservation.Enabled = true;

                // A combo with a single entry, like the high efficiency window size, stays
                // disabled since there is nothing to choose.
                if (this.cmbWindowSize.Items.Count > 1)
                {
                    this.cmbWindowSize.Enabled = true;
                }

                this.cmbGatewayType.Enabled = true;

                if (this.cmbDataType.Items.Count > 1)
                {
                    this.cmbDataType.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Copies the _Temp profile fields and the Current* GPS values into Configuration,
        /// overwriting what it held.
        /// </summary>
        public void UpdateModel()
        {
            this.Configuration.ProfileID = ProfileID_Temp;
            this.Configuration.ProfileName = ProfileName_Temp;
            this.Configuration.ProfileCallRate = this.ProfileCallRate_Temp;
            // These traffic values are fixed: the three percentages 0, 1 and 0 sum to 1, placing
            // all traffic radio-to-app, with an application source and individual scope.
            this.Configuration.ProfileTotalCallDuration = 0.6;
            this.Configuration.ProfilePercentRadioToRadio = 0;
            this.Configuration.ProfilePercentRadioToApp = 1;
            this.Configuration.ProfilePercentAppToRadio = 0;
            this.Configuration.ProfileSource = ProfileUtil.SourceEnum.Application;
            this.Configuration.ProfileScope = ProfileUtil.ScopeEnum.Individual;

            this.Configuration.ProfileCurrentChannelType = this.CurrentChannelType;
            this.Configuration.ProfileCurrentGpsDataType = this.CurrentGpsDataType;
            this.Configuration.ProfileCurrentGatewayType = this.CurrentGatewayType;
            this.Configuration.ProfileUpdateRate = this.UpdateRate;
            this.Configuration.ProfileCurrentWindowSize = this.CurrentWindowSize;
            this.Configuration.ProfileCurrentPeriodicWindowReservation = this.CurrentPeriodicWindowReservation;
        }
    }
}
