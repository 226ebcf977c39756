/*
 * Loads a location profile's GPS settings into this editor, copies them into the temporary
 * view-model fields, and refreshes the call duration and call rate labels.
 * UpdateModelFromConfiguration reads an untyped profile and then runs UpdateViewModel, Calculate
 * and UpdateModel in that order. UpdateViewFromConfiguration reads a typed configuration and only
 * refreshes the labels. CalculateProfileTargetRFSitesPerPTT works out a sites-per-PTT target from
 * scope and traffic percentages and writes it back into Configuration. Saving, Editing and
 * Removing raise their notification delegates when something is subscribed.
 */
using GardeFen.CapacityMaxEP.Entities.Common;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Profiles;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using System;
using System.Windows.Forms;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class LocationProfileEditor : UserControl
    {
        /// <summary>
        /// Each profile member is read through .Value at run time, so a member the profile lacks
        /// fails only when this runs.
        /// </summary>
        public void UpdateModelFromConfiguration(dynamic profile)
        {
            ProfileID_Temp = profile.ProfileID.Value;
            LocationProfileName = profile.ProfileName.Value;

            // These casts turn stored numbers into enum values without checking that a number
            // matches a defined member.
            CurrentChannelType = (SiteGpsConfiguration.GpsChannelType)profile.ProfileCurrentChannelType.Value;
            CurrentGpsDataType = (SiteGpsConfiguration.GpsDataType)profile.ProfileCurrentGpsDataType.Value;
            CurrentGatewayType = (SiteGpsConfiguration.GpsGatewayType)profile.ProfileCurrentGatewayType.Value;
            UpdateRate = profile.ProfileUpdateRate.Value;
            CurrentWindowSize = (SiteGpsConfiguration.WindowSizeType)profile.ProfileCurrentWindowSize.Value;
            CurrentPeriodicWindowReservation = (SiteGpsConfiguration.PeriodicWindowReservationType)profile.ProfileCurrentPeriodicWindowReservation.Value;

            // UpdateViewModel copies the fields set above, so it has to run after them.
            UpdateViewModel();
            Calculate();
            UpdateModel();
        }

        public void UpdateViewModel()
        {
            ProfileName_Temp = LocationProfileName;

            ProfileCurrentChannelType_Temp = CurrentChannelType;
            ProfileCurrentGpsDataType_Temp = CurrentGpsDataType;
            ProfileCurrentGatewayType_Temp = CurrentGatewayType;
            ProfileUpdateRate_Temp = UpdateRate;
            ProfileCurrentWindowSize_Temp = CurrentWindowSize;
            ProfileCurrentPeriodicWindowReservation_Temp = CurrentPeriodicWindowReservation;

            // Source, scope and the traffic percentages below are fixed defaults, not taken from
            // the profile.
            ProfileSource_Temp = ProfileUtil.SourceEnum.Application;
            ProfileScope_Temp = ProfileUtil.ScopeEnum.Individual;

            ProfilePercentRadioToRadio_Temp = 0;
            ProfilePercentRadioToApp_Temp = 0.01;
            ProfilePercentAppToRadio_Temp = 0;

            // For example, an update rate of 30 gives a call rate of 2.
            ProfileCallRate_Temp = 60 / UpdateRate;
            ProfileTotalCallDuration_Temp = 0.6;
            // This runs last so it uses the scope and percentages just set; with individual scope
            // and both percentages it reads at 0, the target is 0.
            CalculateProfileTargetRFSitesPerPTT();
        }

        public void UpdateViewFromConfiguration(LocationConfiguration configuration)
        {
            this.LocationProfileName = configuration.ProfileName;
            this.CurrentChannelType = configuration.ProfileCurrentChannelType;
            this.CurrentGpsDataType = configuration.ProfileCurrentGpsDataType;
            this.CurrentGatewayType = configuration.ProfileCurrentGatewayType;
            this.UpdateRate = configuration.ProfileUpdateRate;
            this.CurrentWindowSize = configuration.ProfileCurrentWindowSize;
            this.CurrentPeriodicWindowReservation = configuration.ProfileCurrentPeriodicWindowReservation;
            this.Calculate();
        }

        public void Calculate()
        {
            // The (double) cast forces floating-point division, so an update rate of 7 gives
            // 8.571…, shown as "8.57".
            double profileCallRate = (double)60 / UpdateRate;
            double profileTotalCallDuration = 0.6;

            // "#0.00" always shows two decimals, so 0.6 appears as "0.60".
            lblDataCallDuration.Text = profileTotalCallDuration.ToString("#0.00");
            lblDataCallRate.Text = profileCallRate.ToString("#0.00");
        }

        public void CalculateProfileTargetRFSitesPerPTT()
        {
            // Radio-to-radio counts only sites beyond the first: 1.5 − 1 = 0.5 for individual
            // scope, times the percentage as a whole number. For example, 0.2 gives 0.5 × 20 = 10.
            double direction_RadioToRadio_Temp = Math.Round((this.ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1.5) - 1, 2) * (this.ProfilePercentRadioToRadio_Temp * 100);
            // App-to-radio counts every site, which is 1 for individual scope. For example, 0.1
            // gives 1 × 10 = 10.
            double direction_APPCenterToRadio_Temp = Math.Round(this.ProfileScope_Temp == ProfileUtil.ScopeEnum.Group ? settings.AdjustedAverageNumberOfSitesPerTalkgroupCall : 1, 2) * (this.ProfilePercentAppToRadio_Temp * 100);
            this.ProfileTargetRFSitesPerPTT_Temp = direction_RadioToRadio_Temp + direction_APPCenterToRadio_Temp;
            // Copying the sum into Configuration keeps the stored value in step with the view
            // field.
            this.Configuration.ProfileTargetRFSitesPerPTT = this.ProfileTargetRFSitesPerPTT_Temp;
        }

        #region Events

        public void Saving()
        {
            // The null check means raising this with no subscriber does nothing.
            if (NotifySaving != null)
                NotifySaving();
        }

        public void Editing(string profileName, string profileID)
        {
            if (NotifyEditing != null)
                NotifyEditing(profileName, profileID);
        }

        public void Removing(string profileName, string profileID)
        {
            if (NotifyRemoving != null)
                NotifyRemoving(profileName, profileID);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
