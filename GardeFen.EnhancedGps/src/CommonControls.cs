/*
 * Defines a two-value enum whose members ENHANCED_GPS and WINDOWS_SIZE take the default values
 * zero and one.
 */
using GardeFen.EnhancedGps.Controller;

namespace GardeFen.EnhancedGps
{
    public enum CommonControls { ENHANCED_GPS, WINDOWS_SIZE }
}
