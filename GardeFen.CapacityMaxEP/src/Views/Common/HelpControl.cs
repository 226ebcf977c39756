/*
 * Shows fixed help text for the conventional loading calculator in a read-only window, and adds
 * the backhaul section only when asked to.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GardeFen.CapacityMaxEP.Views.Common
{
    /// <summary>
    /// Help window of the conventional loading calculator: what each grid column holds and, when
    /// backhaul is enabled, what the backhaul settings do.
    /// </summary>
    public class HelpControl : Form
    {
        /// <summary>
        /// This is plain text only. Nothing here reads the grid, so the grades, ranges and profile
        /// counts it states have to be kept in step with the grid by hand.
        /// </summary>
        private const string _GRID_HELP_ =
            "User Experience Grade of Service (%): the grade of service of the row's users: Excellent (5%), Great (10%), Good (15%) or Fair (20%).\r\n\r\n" +
            "Traffic Profile (Voice-GPS-Text): the voice, GPS and text load of each user (High, Low or None). Excellent and Great offer eleven profiles, Good and Fair seven.\r\n\r\n" +
            "Number of Users: the users of the row, from 0 to 3000. Text that is not a number counts as 0.\r\n\r\n" +
            "Users per Slot: the users one slot carries at that grade and profile.\r\n\r\n" +
            "Slots: the slots the users need (users divided by users per slot, rounded up).\r\n\r\n" +
            "Repeaters: the repeaters those slots need, two slots per repeater.\r\n\r\n" +
            "i: shows the report of every row.";

        /// <summary>
        /// Starts with a blank line so that it reads as a new paragraph when appended after the
        /// grid help.
        /// </summary>
        private const string _BACKHAUL_HELP_ =
            "\r\n\r\nUse Backhaul: switches the grid between conventional and backhaul loading. All rows are deleted; backhaul offers the grades Exceptional (3%), Excellent (5%), Great (10%) and Fair (25%) and 22 traffic profiles.\r\n\r\n" +
            "Number of Hops: the hops of the backhaul, from 1 to 8.\r\n\r\n" +
            "More Than One Chain: Yes when the backhaul has more than one chain.\r\n\r\n" +
            "Changing the hops or the chain recalculates every row.";

        /// <summary>
        /// enableBackhaul chooses the text once, at construction; nothing updates the window if
        /// backhaul is switched while it is open.
        /// </summary>
        public HelpControl(bool enableBackhaul)
        {
            Text = "Conventional Loading Calculator - Help";
            Size = new Size(520, 480);
            StartPosition = FormStartPosition.CenterScreen;
            // Multiline with a vertical scroll bar, so the whole text can be read at the fixed 520
            // by 480 size; ReadOnly stops it from being edited.
            Controls.Add(new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Vertical,
                Dock = DockStyle.Fill,
                Text = enableBackhaul ? _GRID_HELP_ + _BACKHAUL_HELP_ : _GRID_HELP_
            });
        }
    }
}
