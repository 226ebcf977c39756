/*
 * Turns per-user call rates into equipment counts for three scenarios: no data revert, data
 * revert, and data revert with scheduled GPS. It first finds the voice load Vt and the data loads.
 * Then it searches an eight-row parameter table for the smallest trunk-repeater count that carries
 * that load. Revert, GPS and station counts come from ceiling divisions, and SetResult maps these
 * counts into the numbered result columns.
 */
using System;

namespace GardeFen.CapacityPlus.Model
{
    public partial class CapacityPlusModel
    {
        public void Calculate()
        {

            double Vt; // Varible_Transmitters_per_hour


            // Vt is voice transmissions per hour from local users, plus wide users when there are
            // any.
            if (TotalWideUsers != 0)
            {
                Vt = (TotalLocalUsers * AverageLocalVoiceCalls) + (TotalWideUsers * AverageWideVoiceCalls);
            }
            else
            {
                Vt = TotalLocalUsers * AverageLocalVoiceCalls;
            }


            // total radio to radio & server to radio transmissions per hour from all users combined
            double DataTransPerHour = TotalLocalUsers * (AverageRadioToRadioDataCalls + AverageServerToRadioDataCalls);

            // total radio to server transmissions per hour from all users combined
            double DataRevertTrans = TotalLocalUsers * AverageRadioToServerDataCalls;


            // total data transmissions
            double Dt = DataTransPerHour + DataRevertTrans;



            // Without revert, all data, including radio-to-server traffic, rides the trunk
            // repeaters. With revert, that traffic is left out here and counted in the revert
            // repeaters below.
            NumberOfTrunkedRepeatersWithoutRevert = EstimateNumberOfTrunkRepeaters(Vt, Dt);

            NumberOfTrunkedRepeatersWithRevert = EstimateNumberOfTrunkRepeaters(Vt, DataTransPerHour);

            // Example: 3000 radio-to-server transmissions give 3000 / 2400 = 1.25, which rounds up
            // to 2 revert repeaters.
            NumberOfRevertRepeaters = Math.Ceiling(DataRevertTrans/2400);

            // Example: 100 users making 60 GPS calls give 6000 / 12000 = 0.5. With "75" this
            // becomes 0.5 × 0.75 = 0.375, which rounds up to 1 channel.
            NumberOfEnhancedGpsChannels = Math.Ceiling(((TotalLocalUsers * AverageRadioToServerGpsArsCalls) / 12000.0) * (Convert.ToDouble(EnhancedChannels) / 100));

            NumberOfDataRevertChannelsWithScheduledGps = Math.Ceiling(((TotalLocalUsers * (AverageRadioToServerDataCalls - AverageRadioToServerGpsArsCalls)) / 1200.0));

            // Example: 1 GPS channel and 2 data revert channels give (1 + 2) / 2 = 1.5, which
            // rounds up to 2 repeaters.
            NumberOfRevertRepeatersWithScheduledGps = Math.Ceiling((NumberOfEnhancedGpsChannels + NumberOfDataRevertChannelsWithScheduledGps) / 2);

            NumberOfTrunkControlStations = Math.Ceiling(TotalLocalUsers * AverageServerToRadioDataCalls / 2400.0);


            // Conventional stations are twice the repeater count, but in the no-revert case only
            // when there is server-to-radio traffic.
            NumberOfConventionalControlStationsWithoutRevert = AverageServerToRadioDataCalls > 0 ? NumberOfTrunkedRepeatersWithoutRevert * 2 : 0;
            NumberOfConventionalControlStationsWithRevert = NumberOfRevertRepeaters * 2;
            NumberOfConventionalControlStationsWithScheduledGps = NumberOfRevertRepeatersWithScheduledGps * 2;

            

            SetResult();
        }

        /// <summary>
        /// Maps a column name to a column index, where any unmatched name, including "d", reads
        /// column 4. Row i is the row for i + 1 repeaters. The array is rebuilt on every call, and
        /// an index outside 0 to 7 throws.
        /// </summary>
        private double ParametersTable(int index, string field)
        {

            int ColumnIndex;

            switch (field)
            {

                case "maxVoiceCalls":
                    ColumnIndex = 0;
                    break;
                case "a":
                    ColumnIndex = 1;
                    break;
                case "b":
                    ColumnIndex = 2;
                    break;
                case "c":
                    ColumnIndex = 3;
                    break;
                default:
                    ColumnIndex = 4;
                    break;
            }


            var parametersArray = new[,]
                {
                    {120,20,2520,6,6.6}, // 1
                    {480,12,5760,12,10}, // 2
                    {900,50,51000,120,20}, // 3
                    {1380,55,88000,220,45}, // 4
                    {1920,62,137500,300,70}, // 5
                    {2520,70,205000,408,100}, // 6
                    {2920,85,285000,475,109}, // 7
                    {3380,96,375000,560,128} // 8
                };

            return parametersArray[index, ColumnIndex];

        }



        /// <summary>
        /// Tries rows 0 to 7 and returns i + 1 for the first row whose voice limit and data
        /// capacity both fit. It returns 0 when none fits, for example when Vt is above 3380.
        /// Example: with Vt = 100, row 0 gives (-20 + 2520 / 106) × 6.6 ≈ 24.9, so any Dt up to
        /// 24.9 returns 1.
        /// </summary>
        private int EstimateNumberOfTrunkRepeaters(double Vt, double Dt)
        {
            int Result = 0;

            for (var i = 0; i <= 7; i++)
            {
                if (Vt <= ParametersTable(i, "maxVoiceCalls"))
                {
                    var maxTransPerRepeater = 2400 * (i + 1);

                    var maxTransFour = (((-ParametersTable(i, "a")) + (ParametersTable(i, "b") / (Vt + ParametersTable(i, "c")))) * ParametersTable(i, "d"));

                   

                    // Caps the table formula at 2400 transmissions for each repeater in the row,
                    // so row 0 never exceeds 2400.
                    if(maxTransFour > maxTransPerRepeater)
                    {
                        maxTransFour = maxTransPerRepeater;
                    }


                    if (Dt <= maxTransFour)
                    {
                        Result = i + 1;
                        break; // we found the formula we need for the current inputs
                    }
                }

            }

            return Result;
        }


        /// <summary>
        /// Column 1 is the no-revert scenario, column 2 the revert scenario and column 3 the
        /// scheduled-GPS scenario. Columns 2 and 3 share the with-revert trunk count, all three
        /// share the trunk control stations, and column 1 has no revert repeaters.
        /// </summary>
        private void SetResult()
        {

            //Results

            //Number of trunk repeaters without revert
            TotalTrunkedRepeaters1 = NumberOfTrunkedRepeatersWithoutRevert;

            //Number of trunk repeaters with revert

            TotalTrunkedRepeaters2 = NumberOfTrunkedRepeatersWithRevert;
            
            TotalTrunkedRepeaters3 = NumberOfTrunkedRepeatersWithRevert;


            //Number of revert repeaters

            TotalRevertRepeaters1 = 0;
            
            TotalRevertRepeaters2 = NumberOfRevertRepeaters;



            TotalRevertRepeaters3 = NumberOfRevertRepeatersWithScheduledGps;




            //Number of trunk control stations

            TotalTrunkedStations1 = NumberOfTrunkControlStations;
            TotalTrunkedStations2 = NumberOfTrunkControlStations;
            TotalTrunkedStations3 = NumberOfTrunkControlStations;



            //Number of conventional control stations

            TotalStations1 = NumberOfConventionalControlStationsWithoutRevert;
            
            TotalStations2 = NumberOfConventionalControlStationsWithRevert;

            TotalStations3 = NumberOfConventionalControlStationsWithScheduledGps;


            //Number of enhanced GPS channels
            TotalEnhancedGPS = NumberOfEnhancedGpsChannels;

            TotalDataRevertChannels = NumberOfDataRevertChannelsWithScheduledGps;


        }

        
    }
}
