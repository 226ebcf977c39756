/*
 * Builds and holds the usage profiles (voice, text, location and raw data) that a capacity
 * estimate works from. They are kept in two parallel lists keyed by a category string: one holds
 * the editor objects and the other holds each editor's Configuration. The constructor only creates
 * empty lists and records the sixteen reserved default names. The default profiles appear only
 * after a separate call to CreateDefaultProfiles. Each default builder creates an editor bound to
 * this instance and the shared settings, and sets its fields. It then runs UpdateViewModel,
 * Calculate and UpdateModel before handing the editor to CreateProfile.
 */
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.Site;
using GardeFen.CapacityMaxEP.Entities.CapacityEstimator.System;
using GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles;
using System;
using System.Collections.Generic;
using System.Windows;

namespace GardeFen.CapacityMaxEP.Entities.Common
{
    public class ProfileUtil
    {
        /// <summary>
        /// Each reserved name is used twice: once as a default profile's name and once as an entry
        /// in DefaultProfilesNames. Editing a value here changes both places together.
        /// </summary>
        public const string LOCATION_PROFILE_RESERVED_NAME_01 = "Typical Location User";
        public const string RAW_DATA_PROFILE_RESERVED_NAME_01 = "Inbound SCADA Data RTU";
        public const string RAW_DATA_PROFILE_RESERVED_NAME_02 = "Outbound SCADA Data Application";
        public const string TEXT_PROFILE_RESERVED_NAME_01 = "High Usage Individual Text Radio User";
        public const string TEXT_PROFILE_RESERVED_NAME_02 = "Medium Usage Individual Text Radio User";
        public const string TEXT_PROFILE_RESERVED_NAME_03 = "Low Usage Individual Text Radio User";
        public const string TEXT_PROFILE_RESERVED_NAME_04 = "Text Message Application";
        public const string TEXT_PROFILE_RESERVED_NAME_05 = "Text Message Application Confirmed Group Data";
        public const string VOICE_PROFILE_RESERVED_NAME_01 = "High Usage Group Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_02 = "Medium Usage Group Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_03 = "Low Usage Group Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_04 = "High Usage Individual Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_05 = "Medium Usage Individual Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_06 = "Low Usage Individual Voice Radio User";
        public const string VOICE_PROFILE_RESERVED_NAME_07 = "Group Voice Console User";
        public const string VOICE_PROFILE_RESERVED_NAME_08 = "Individual Voice Console User";

        /// <summary>
        /// The settings are stored once by the constructor and passed unchanged to every editor
        /// that the default builders create.
        /// </summary>
        private SystemCapacitySettings settings;

        /// <summary>
        /// Each key is a category string such as VOICE_PROFILE_NAME and each value is the editor
        /// itself. Keys repeat across all profiles of one kind, so entries are told apart by index,
        /// not by key. The list is assigned a List of string/object pairs, which compiles because
        /// dynamic and object are the same runtime type.
        /// </summary>
        public List<KeyValuePair<System.String, dynamic> > Profiles { get; set; }
        /// <summary>
        /// Entry i here is the Configuration of the editor at entry i in Profiles. CreateProfile
        /// and RemoveProfile keep the two lists aligned. Adding to or removing from either list
        /// directly through these public properties breaks that pairing.
        /// </summary>
        public List<KeyValuePair<System.String, System.Object> > ProfilesConfigurations { get; set; }
        /// <summary>
        /// The names are filled in the order location, raw data, text, voice. CreateDefaultProfiles
        /// builds voice first, so a position in this list does not match a position in Profiles.
        /// </summary>
        public List<String> DefaultProfilesNames { get; set; }

        /// <summary>
        /// These category keys are instance fields, not constants. GetGroup compares against their
        /// values as they are at call time.
        /// </summary>
        public String VOICE_PROFILE_NAME = "VOICE";
        public String TEXT_PROFILE_NAME = "TEXT";
        public String LOCATION_PROFILE_NAME = "LOCATION";
        public String RAW_DATA_PROFILE_NAME = "RAW DATA";

        /// <summary>
        /// The order matters: the lists must exist before CreateReservedprofileNames adds to
        /// DefaultProfilesNames, or that call would hit a null list.
        /// </summary>
        public ProfileUtil(SystemCapacitySettings settings) {
            this.settings = settings;

            InitializeListAndGroups();
            CreateReservedprofileNames();
        }

        /// <summary>
        /// This replaces all three lists with new empty ones. Here it runs only from the
        /// constructor, so it never discards existing profiles.
        /// </summary>
        private void InitializeListAndGroups()
        {
            DefaultProfilesNames = new List<String>(); ;
            Profiles = new List<System.Collections.Generic.KeyValuePair<System.String, System.Object>>();
            ProfilesConfigurations = new List<System.Collections.Generic.KeyValuePair<System.String, System.Object>>();
        }

        /// <summary>
        /// The editor is appended first, and then its Configuration is read through dynamic binding
        /// at run time and appended at the same index. If the editor has no Configuration member,
        /// the binding fails after the first Add, leaving Profiles one entry longer. No duplicate
        /// check is made.
        /// </summary>
        public void CreateProfile(String type, dynamic profile)
        {
            Profiles.Add(new KeyValuePair<String, Object>(type, profile));
            ProfilesConfigurations.Add(new KeyValuePair<String, Object>(type, profile.Configuration));
        }

        /// <summary>
        /// The same index is removed from both lists so they stay paired, and later entries shift
        /// down by one. An index out of range throws from the first RemoveAt before either list
        /// changes.
        /// </summary>
        public void RemoveProfile(int index)
        {
            Profiles.RemoveAt(index);
            ProfilesConfigurations.RemoveAt(index);
        }

        /// <summary>
        /// Maps a category key to a group number: VOICE gives 0, TEXT gives 1, LOCATION gives 2 and
        /// RAW DATA gives 3. Any other string also yields 0, the same as voice. Comparison is
        /// ordinal and case-sensitive, so "Raw Data" gives 0 while "RAW DATA" gives 3. A null id
        /// throws, because Equals is called on it. The keys differ, so at most one branch matches.
        /// </summary>
        public int GetGroup(String id)
        {
            int group = 0;

            if (id.Equals(VOICE_PROFILE_NAME))
            {
                group = 0;
            }
            if (id.Equals(TEXT_PROFILE_NAME))
            {
                group = 1;
            }
            if (id.Equals(LOCATION_PROFILE_NAME))
            {
                group = 2;
            }
            if (id.Equals(RAW_DATA_PROFILE_NAME))
            {
                group = 3;
            }
            return group;
        }

        /// <summary>
        /// Appends sixteen profiles: eight voice, five text, two raw data and one location, in that
        /// order. On empty lists, voice takes indices 0–7, text 8–12, raw data 13–14 and location
        /// 15. Nothing is cleared first, so a second call appends a second full set.
        /// </summary>
        public void CreateDefaultProfiles() {
            DefaultVoiceProfiles();
            DefaultTextProfiles();
            DefaultRawDataProfiles();
            DefaultLocationProfiles();
        }

        /// <summary>
        /// Adds the sixteen reserved names: one location, two raw data, five text and eight voice,
        /// matching the sixteen defaults that CreateDefaultProfiles builds.
        /// </summary>
        private void CreateReservedprofileNames() {
            DefaultProfilesNames.Add(LOCATION_PROFILE_RESERVED_NAME_01);
            DefaultProfilesNames.Add(RAW_DATA_PROFILE_RESERVED_NAME_01);
            DefaultProfilesNames.Add(RAW_DATA_PROFILE_RESERVED_NAME_02);
            DefaultProfilesNames.Add(TEXT_PROFILE_RESERVED_NAME_01);
            DefaultProfilesNames.Add(TEXT_PROFILE_RESERVED_NAME_02);
            DefaultProfilesNames.Add(TEXT_PROFILE_RESERVED_NAME_03);
            DefaultProfilesNames.Add(TEXT_PROFILE_RESERVED_NAME_04);
            DefaultProfilesNames.Add(TEXT_PROFILE_RESERVED_NAME_05);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_01);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_02);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_03);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_04);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_05);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_06);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_07);
            DefaultProfilesNames.Add(VOICE_PROFILE_RESERVED_NAME_08);
        }

        /// <summary>
        /// Individual and Group have the values 0 and 1, the same as SCOPE_INDIVIDUAL and
        /// SCOPE_GROUP. The text and voice defaults assign those int constants, and the raw data
        /// defaults use RawDataProfileEditor.ScopeEnum instead of this enum.
        /// </summary>
        public enum ScopeEnum
        {
            Individual,Group
        }

        /// <summary>
        /// Application and Radio have the values 0 and 1, the same as SOURCE_APP and SOURCE_RADIO,
        /// which are the constants the default builders assign to Source.
        /// </summary>
        public enum SourceEnum
        {
            Application, Radio
        }

        public const String APPLICATION_SITE = "APPLICATIONS";
        public const  int SCOPE_INDIVIDUAL = 0;
        public const  int SCOPE_GROUP = 1;
        public const  int SOURCE_APP = 0;
        public const  int SOURCE_RADIO = 1;

        /// <summary>
        /// Builds the single location default. A new Guid string gives every build a distinct
        /// temporary id, so repeated calls never share one.
        /// </summary>
        private void DefaultLocationProfiles() {
            LocationProfileEditor profile = new LocationProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.LocationProfileName = LOCATION_PROFILE_RESERVED_NAME_01;
            profile.CurrentChannelType = SiteGpsConfiguration.GpsChannelType.ENHANCED_DATA_REVERT;
            profile.CurrentGpsDataType = SiteGpsConfiguration.GpsDataType.IP_DATA;
            profile.CurrentGatewayType = SiteGpsConfiguration.GpsGatewayType.CONTROL_STATION;
            profile.UpdateRate = 4;
            profile.CurrentWindowSize = SiteGpsConfiguration.WindowSizeType.SEVEN;
            profile.CurrentPeriodicWindowReservation = SiteGpsConfiguration.PeriodicWindowReservationType.SEVENTY_FIVE;
            // All default builders use this same sequence: UpdateViewModel, Calculate,
            // UpdateModel. Each editor is stored only after UpdateModel has run.
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(LOCATION_PROFILE_NAME, profile);
        }
        /// <summary>
        /// Builds two raw data defaults, both individual, confirmed and non-private. The first has
        /// radio as source with a 180-byte payload, and the second has application as source with a
        /// 40-byte payload. Only the first also sets PercentRadioToRadio besides the temporary
        /// percentages.
        /// </summary>
        private void DefaultRawDataProfiles() {
            RawDataProfileEditor profile = new RawDataProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.RawProfileName = RAW_DATA_PROFILE_RESERVED_NAME_01;
            // Call rates are handed over as strings formatted in the current culture, so under a
            // culture that uses a comma separator, 2.5 becomes "2,5". Whole numbers such as 30
            // come out the same in any culture.
            profile.CallRate = Utils.DoubleToStringculture(30);
            profile.PayloadSizeBytes = 180;
            profile.Source = SOURCE_RADIO;
            // UpdateSource is called right after Source is set, and the percentages are assigned
            // after it.
            profile.UpdateSource();
            profile.PercentRadioToRadio = 0;
            profile.ProfilePercentRadioToRadio_Temp = 0;
            profile.ProfilePercentRadioToApp_Temp = 0;
            profile.ProfilePercentAppToRadio_Temp = 0.01;
            profile.Scope = RawDataProfileEditor.ScopeEnum.Individual;
            profile.ConfirmedData = true;
            // This is a literal string rather than a culture-formatted one. A whole number such as
            // "0" or "30" reads the same in every culture.
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(RAW_DATA_PROFILE_NAME, profile);
            // Reassigning the local does not touch the first editor, which is already stored in
            // both lists.
            profile = new RawDataProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.RawProfileName = RAW_DATA_PROFILE_RESERVED_NAME_02;
            profile.CallRate = Utils.DoubleToStringculture(30);
            profile.PayloadSizeBytes = 40;
            profile.Source = SOURCE_APP;
            profile.UpdateSource();
            profile.ProfilePercentRadioToRadio_Temp = 0;
            profile.ProfilePercentRadioToApp_Temp = 0;
            profile.ProfilePercentAppToRadio_Temp = 0.01;
            profile.Scope = RawDataProfileEditor.ScopeEnum.Individual;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(RAW_DATA_PROFILE_NAME, profile);
        }

        /// <summary>
        /// Builds five text defaults, each with 140 characters per message. Three are radio-source
        /// individual profiles with rates 2.5, 1.5 and 0.5, one is an application-source individual
        /// profile at 2.5, and one is an application-source group profile at 4.
        /// </summary>
        private void DefaultTextProfiles() {
            TextProfileEditor profile = new TextProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.TextProfileName = TEXT_PROFILE_RESERVED_NAME_01;
            profile.CallRate = Utils.DoubleToStringculture(2.5);
            profile.AverageNumberOfTextMessageCharacters = Utils.DoubleToStringculture(140);
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(TEXT_PROFILE_NAME, profile);
            profile = new TextProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.TextProfileName = TEXT_PROFILE_RESERVED_NAME_02;
            profile.CallRate = Utils.DoubleToStringculture(1.5);
            profile.AverageNumberOfTextMessageCharacters = Utils.DoubleToStringculture(140);
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(TEXT_PROFILE_NAME, profile);

            profile = new TextProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.TextProfileName = TEXT_PROFILE_RESERVED_NAME_03;
            profile.CallRate = Utils.DoubleToStringculture(0.5);
            profile.AverageNumberOfTextMessageCharacters = Utils.DoubleToStringculture(140);
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(TEXT_PROFILE_NAME, profile);

            profile = new TextProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.TextProfileName = TEXT_PROFILE_RESERVED_NAME_04;
            profile.CallRate = Utils.DoubleToStringculture(2.5);
            profile.AverageNumberOfTextMessageCharacters = Utils.DoubleToStringculture(140);
            profile.Source = SOURCE_APP;
            profile.UpdateSource();
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "0";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(TEXT_PROFILE_NAME, profile);

            profile = new TextProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.TextProfileName = TEXT_PROFILE_RESERVED_NAME_05;
            profile.CallRate = Utils.DoubleToStringculture(4);
            profile.AverageNumberOfTextMessageCharacters = Utils.DoubleToStringculture(140);
            profile.Source = SOURCE_APP;
            profile.UpdateSource();
            // This is the only text default with group scope, and the only one with a nonzero user
            // count per group message.
            profile.Scope = SCOPE_GROUP;
            profile.ConfirmedData = true;
            profile.AverageNumberOfUsersPerGroupMessage = "30";
            profile.Privacy = false;
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(TEXT_PROFILE_NAME, profile);
        }

        /// <summary>
        /// Builds eight voice defaults. Three are radio group profiles with rates 2.7, 1.8 and 0.9,
        /// transmission duration 4.0, hangtime 2.0 and 2 transmissions per call. Three are radio
        /// individual profiles with rates 0.3, 0.2 and 0.1, hangtime 4.0 and 4 transmissions. The
        /// last two are application-source profiles, one group at rate 60 and one individual at
        /// rate 10.
        /// </summary>
        private void DefaultVoiceProfiles() {
            VoiceProfileEditor profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_01;
            profile.CallRate = Utils.DoubleToStringculture(2.7);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(2.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(2);
            profile.Scope = SCOPE_GROUP;
            // Voice defaults set Scope and then Source, followed by UpdateSource. They set no
            // confirmed-data or privacy fields.
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_02;
            profile.CallRate = Utils.DoubleToStringculture(1.8);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(2.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(2);
            profile.Scope = SCOPE_GROUP;
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_03;
            profile.CallRate = Utils.DoubleToStringculture(0.9);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(2.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(2);
            profile.Scope = SCOPE_GROUP;
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_04;
            profile.CallRate = Utils.DoubleToStringculture(0.3);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(4.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(4);
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_05;
            profile.CallRate = Utils.DoubleToStringculture(0.2);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(4.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(4);
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);
            // This fresh editor belongs to the sixth voice default, whose fields are set below.
            profile = new VoiceProfileEditor(this, settings);

            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_06;
            profile.CallRate = Utils.DoubleToStringculture(0.1);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(4.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(4);
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.Source = SOURCE_RADIO;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            // The two console defaults are the only voice profiles with application as source. The
            // group one repeats the group radio timings, and the individual one repeats the
            // individual radio timings.
            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_07;
            profile.CallRate = Utils.DoubleToStringculture(60);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(2.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(2);
            profile.Scope = SCOPE_GROUP;
            profile.Source = SOURCE_APP;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);

            profile = new VoiceProfileEditor(this, settings);
            profile.ProfileID_Temp = Guid.NewGuid().ToString();
            profile.VoiceProfileName = VOICE_PROFILE_RESERVED_NAME_08;
            profile.CallRate = Utils.DoubleToStringculture(10);
            profile.TransmissionDuration = Utils.DoubleToStringculture(4.0);
            profile.CallHangtimeDuration = Utils.DoubleToStringculture(4.0);
            profile.NumberOfTransmissionPerCall = Utils.DoubleToStringculture(4);
            profile.Scope = SCOPE_INDIVIDUAL;
            profile.Source = SOURCE_APP;
            profile.UpdateSource();
            profile.UpdateViewModel();
            profile.Calculate();
            profile.UpdateModel();
            CreateProfile(VOICE_PROFILE_NAME, profile);
        }
    }
}
