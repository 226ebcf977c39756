/*
 * Pairs a wide-area channel model, named "WAC " plus a number, with a display colour, white by
 * default, which is used to fill the repeater slots that hold this channel. Equality compares the
 * models.
 */
using System;
using System.Drawing;

namespace GardeFen.IPSiteConnect
{
    public class WideAreaChannelControl : IEquatable<WideAreaChannelControl> 
    {
        public WideAreaChannelControl(int number)
        {
            Color = System.Drawing.Color.White; 
            Model = new Models.WideAreChannel();
            
            Model.Name = "WAC " + number; 
        }

        public override string ToString()
        {
            return Model.Name; 
        }
        
        public bool Equals(WideAreaChannelControl other)
        {
            if (other == null) return false;
            return other.Model.Equals(Model);
        }

        public Models.WideAreChannel Model { get; private set; }
        public Color Color { get; set; }
    }
}
