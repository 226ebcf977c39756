/*
 * Nests in ProfileControl the enums for state values and profile kinds, plus the delegate
 * signatures for delete, edit and save handlers.
 */
using Newtonsoft.Json.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace GardeFen.CapacityMaxEP.Views.CapacityEstimator.Templates.Profiles
{
    public partial class ProfileControl : UserControl
    {
        /// <summary>
        /// Initial is listed first, so it has value 0 and is what an unassigned States field holds.
        /// </summary>
        public enum States
        {
            Initial,
            New,
            Delete,
            Edit,
            Save,
            None
        }

        /// <summary>
        /// Being private, this enum can only be used inside ProfileControl.
        /// </summary>
        private enum Profiles
        {
            Voice,
            Text,
            Location,
            RawData
        }

        public delegate void DeleteDelegate(string ProfileName, string ID);
        public delegate void EditDelegate(string ProfileName, string ID);
        public delegate void SaveDelegate();
    }
}
