/*
 * Carries Calculate's results: users per slot, slots needed and repeaters needed.
 */
namespace GardeFen.CapacityPlusConventionalLoading.Model
{
    public class ConventionalLoadingCalculatorOutputModel
    {
        public int UsersPerSlot { get; set; }
        public int Slots { get; set; }
        public int Repeaters { get; set; }
    }
}
