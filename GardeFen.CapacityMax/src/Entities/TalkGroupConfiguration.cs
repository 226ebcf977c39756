/*
 * Holds the traffic inputs the calculator reads: site and repeater counts, whole-number
 * percentages for the call mix, and two candidate averages of sites per talk group.
 * AverageNumberOfSitesPerCall picks between the two averages.
 */
namespace GardeFen.CapacityMax.Entities
{
    public class TalkGroupConfiguration
    {
        public int NumberOfSitesInTheCapacityMax
        {
            get;set;
        }

        public int NumberOfTrunkedRepeaterPerSite
        {
            get;set;
        }

        public int PercentOfVoiceCallsOfTheSystemThatAreGroupCalls
        {
            get;set;
        }

        public int PercentOfGroupCallsThatAreLogged
        {
            get;set;
        }

        public int PercentOfIndividualCallsThatAreRadioToRadio
        {
            get;set;
        }

        public int PercentOfIndividualRadioToRadioCallsThatAreLogged
        {
            get;set;
        }

        public double CustomAverageNumberOfSitesAssociatedWithATalkGroup
        {
            get;set;
        }

        public double DefaultAverageNumberOfSitesAssociatedWithATalkGroup
        {
            get;set;
        }

        public bool IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup
        {
            get;set;
        }

        /// <summary>
        /// Returns the default average when the flag is true and the custom average otherwise. For
        /// example, with the flag false, custom 2.5 and default 1.5, it returns 2.5. The calculator
        /// divides by this value.
        /// </summary>
        public double AverageNumberOfSitesPerCall
        {
            get
            {
                return IsDefaultAverageNumberOfSitesAssociatedWithATalkGroup == false ? CustomAverageNumberOfSitesAssociatedWithATalkGroup : DefaultAverageNumberOfSitesAssociatedWithATalkGroup;
            }
        }
    }
}
