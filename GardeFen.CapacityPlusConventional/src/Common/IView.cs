/*
 * Contract a form fulfils so a controller can read calculation inputs from it and write results
 * back. ConventionalLoadingController reads every input property and writes UsersPerSlot, Slots
 * and Repeaters, plus the backhaul, chain and hop values. The static import lets the enums be
 * named without the Utils prefix.
 */
using static GardeFen.CapacityPlusConventionalLoading.Common.Utils;


namespace GardeFen.CapacityPlusConventionalLoading.Common
{
    public interface IView
    {
        void Calculate();

        #region Properties
        int NumberOfHops { get; set; }
        bool MoreThanOneChain { get; set; }
        bool IsUsingBackhaul { get; set; }
        int NumberOfUsers { get; set; }
        int UsersPerSlot { get; set; }
        int Slots { get; set; }
        int Repeaters { get; set; }
        GradeOfServiceEnum GradeOfService { get; set; }
        TrafficProfilesEnum TrafficProfile { get; set; }
        BackhaulGradeOfServiceEnum BackhaulGradeOfService { get; set; }
        BackhaulTrafficProfilesEnum BackhaulTrafficProfile { get; set; }

        #endregion
    }
}
