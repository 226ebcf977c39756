/*
 * Handles GPS combo box changes in the location profile editor. A data channel change swaps the
 * update-rate control and rebinds the data type list. A data type change rebinds the update rate
 * and window size from the current channel, data type and gateway selections. Each handler reads
 * the enum from the selected item's Value through dynamic and uses a default when nothing is
 * selected.
 */
using System;
using System.Windows.Forms;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor : UserControl
    {

        private void cmbDataChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no channel selected, TRUNKED is assumed, so the time picker is shown.
            SiteGpsConfiguration.GpsChannelType gpsDataChannel = (cmbDataChannel.SelectedItem != null) ? (((dynamic)cmbDataChannel.SelectedItem).Value) : (SiteGpsConfiguration.GpsChannelType.TRUNKED);
            ShowTimePicker(gpsDataChannel == SiteGpsConfiguration.GpsChannelType.TRUNKED);
            BindDataType(gpsDataChannel);
        }

        /// <summary>
        /// Shows exactly one of the two update-rate controls and collapses the other's column to
        /// zero absolute width. True puts the time picker in column 0 at 50 percent.
        /// </summary>
        private void ShowTimePicker(bool value)
        {
            tpUpdateRate.Visible = value;
            cmbUpdateRate.Visible = !value;
            if (value)
            {
                tlpUpdateRate.ColumnStyles[0].SizeType = SizeType.Percent;
                tlpUpdateRate.ColumnStyles[0].Width = 50F;
                tlpUpdateRate.ColumnStyles[1].SizeType = SizeType.Absolute;
                tlpUpdateRate.ColumnStyles[1].Width = 0F;
            }
            else
            {
                tlpUpdateRate.ColumnStyles[0].SizeType = SizeType.Absolute;
                tlpUpdateRate.ColumnStyles[0].Width = 0F;
                tlpUpdateRate.ColumnStyles[1].SizeType = SizeType.Percent;
                tlpUpdateRate.ColumnStyles[1].Width = 50F;
            }
        }

        private void cmbDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SiteGpsConfiguration.GpsChannelType gpsDataChannel = (cmbDataChannel.SelectedItem != null) ? (((dynamic)cmbDataChannel.SelectedItem).Value) : (SiteGpsConfiguration.GpsChannelType.TRUNKED);
            // A null data type falls back to HIGH_EFFICIENCY_DATA.
            SiteGpsConfiguration.GpsDataType gpsDataType = (cmbDataType.SelectedItem != null) ? (((dynamic)cmbDataType.SelectedItem).Value) : (SiteGpsConfiguration.GpsDataType.HIGH_EFFICIENCY_DATA);
            // Without a gateway selection, MNIS_DATA_GATEWAY is assumed for the window-size
            // binding.
            SiteGpsConfiguration.GpsGatewayType gpsGatewayType = (cmbGatewayType.SelectedItem != null) ? (((dynamic)cmbGatewayType.SelectedItem).Value) : (SiteGpsConfiguration.GpsGatewayType.MNIS_DATA_GATEWAY); 

            BindUpdateRate(gpsDataChannel, gpsDataType);
            BindWindowSize(gpsDataType, gpsGatewayType);
            // Runs after both rebinds, using the channel read at the start of this handler.
            SettingUpUIForGPSConfiguration(gpsDataChannel);
        }
    }
}
