/*
 * Holds the inputs for a conventional loading calculation. It exposes them both as values and as
 * display text looked up in the Utils tables. The constructor hands the model itself to a
 * LoadingCalculator and to a LoadingBackhaulCalculator. Calculate runs exactly one of them, chosen
 * by IsUsingBackhaul. The text properties are computed on each read, so they follow later changes
 * to the enum and bool properties.
 */
using static GardeFen.CapacityPlusConventionalLoading.Common.Utils;
using GardeFen.CapacityPlusConventionalLoading.Entities;
using System.Linq;

namespace GardeFen.CapacityPlusConventionalLoading.Model
{
    public class ConventionalLoadingModel
    {
        /// <summary>
        /// Both calculators are created once in the constructor with this model. Calculate reuses
        /// them rather than creating new ones.
        /// </summary>
        private LoadingCalculator _calculator = null;
        private LoadingBackhaulCalculator _backhaulCalculator = null;


        public int NumberOfUsers { get; set; }
        public GradeOfServiceEnum GradeOfService { get; set; }
        public TrafficProfilesEnum TrafficProfile { get; set; }
        public string GradeOfServiceAsString { get { return GradeOfServices.FirstOrDefault(x => x.Key == GradeOfService).Value; } }
        public string TrafficProfileAsString
        {
            get
            {
                // Only the EXCELLENT and GREAT grades use the ExcellentAndGreat profile table;
                // every other grade reads the GoodAndFair table. The same TrafficProfile value can
                // therefore show different text under different grades.
                return GradeOfService != GradeOfServiceEnum.EXCELLENT  &&
                    GradeOfService != GradeOfServiceEnum.GREAT 
                        ? GoodAndFairTrafficProfiles.FirstOrDefault(x => x.Key == TrafficProfile).Value
                        : ExcellentAndGreatTrafficProfiles.FirstOrDefault(x => x.Key == TrafficProfile).Value;
            }
        }
        public BackhaulGradeOfServiceEnum BackhaulGradeOfService { get; set; }
        public BackhaulTrafficProfilesEnum BackhaulTrafficProfile { get; set; }
        public string BackhaulGradeOfServiceAsString { get { return BackhaulGradeOfServices.FirstOrDefault(x => x.Key == BackhaulGradeOfService).Value; } }
        public string BackhaulTrafficProfileAsString{get { return BackhaulTrafficProfiles.FirstOrDefault(x => x.Key == BackhaulTrafficProfile).Value; }}

        public int UsersPerSlot { get; set; }
        public int Slots { get; set; }
        public int Repeaters { get; set; }
        public int NumberOfHops { get; set; }
        public bool MoreThanOneChain { get; set; }
        /// <summary>
        /// The bool is mapped onto the YES or NO entry of the MoreThanOneChain table to get its
        /// text.
        /// </summary>
        public string MoreThanOneChainAsString { get { return MoreThanOneChain ? Common.Utils.MoreThanOneChain.FirstOrDefault(x => x.Key == MoreThanOneChainEnum.YES).Value : Common.Utils.MoreThanOneChain.FirstOrDefault(x => x.Key == MoreThanOneChainEnum.NO).Value; } }

        public bool IsUsingBackhaul { get; set; }

        public ConventionalLoadingModel()
        {
            this._calculator = new LoadingCalculator(this);
            this._backhaulCalculator = new LoadingBackhaulCalculator(this);
        }

        public void Calculate()
        {
            // Only one calculator runs per call. When IsUsingBackhaul is false the plain
            // calculator runs; otherwise the backhaul calculator runs, and the other one is not
            // called.
            if(!IsUsingBackhaul)
            {
                this._calculator.Calculate();
            }
            else
            {
                this._backhaulCalculator.Calculate();
            }
        }
    }
}
