/*
 * Declares the fixed choice lists used by the entity types. Several members carry a Description
 * attribute that holds display text, and the reservation choices keep their minute values only in
 * that text. Other enums set explicit numbers, so casting a member to int gives those numbers
 * rather than its position in the list.
 */
using System.ComponentModel;

namespace GardeFen.CapacityMax.Entities
{
    /// <summary>
    /// Members have the implicit values 0 to 3, so the numbers 45, 60, 75 and 90 are only in the
    /// Description text; a cast to int gives 0 for FORTY_FIVE, not 45.
    /// </summary>
    public enum PeriodicWindowReservation
    {
        [Description("45")]
        FORTY_FIVE,
        [Description("60")]
        SIXTY,
        [Description("75")]
        SEVENTY_FIVE,
        [Description("90")]
        NINETY
    }

    public enum WindowSize
    {
        /// <summary>
        /// The values are not uniform: ONE casts to 0 and TWO to 1, while FIVE through TEN cast to
        /// the number in their name.
        /// </summary>
        ONE = 0,
        TWO = 1,
        FIVE = 5,
        SIX = 6,
        SEVEN = 7,
        EIGHT = 8,
        NINE = 9,
        TEN = 10
    }

    public enum Profile
    {
        /// <summary>
        /// None is the first member with value 0, so it is the default for any uninitialized
        /// Profile field.
        /// </summary>
        None,
        NoneVoice,
        NoneText,
        MediumVoice,
        MediumText,
        HighVoice,
        LowVoice,
        HighText,
        LowText,
        PeriodicGPSUpdateRateOnTrunkingChannels,
        OutboundConsoleTraffic,
        OutboundDataTraffic
    }

    public enum SiteType
    {
        [Description("No Repeater")]
        NoRepeater = 1,
        [Description("RF Repeater")]
        RFSite = 0
    }

    public enum TunnelingType
    {
        [Description("Not Tunneling")]
        NO_TUNNELING,
        [Description("Tunneling GRE")]
        GRE_TUNNELING,
        [Description("Tunneling IPsec ESP tunnel")]
        IPSEC_ESP_TUNNELING,
        [Description("Tunneling GRE & IPsec AH + GRE")]
        GRE_IPSEC_AH_TUNNELING,
        [Description("Tunneling GRE & IPsec ESP + GRE")]
        GRE_IPSEC_ESP_TUNNELING,
        [Description("Tunneling GRE & IPsec AH + ESP + GRE ")]
        GRE_IPSEC_AH_ESP_TUNNELING
    }
}
