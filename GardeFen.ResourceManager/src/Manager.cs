using System.Collections.Generic;
using System.Resources;
using System.Drawing;
using System.Reflection;

namespace GardeFen.ResourceManager
{
    public class Manager
    {

        /// <summary>
        /// Each value doubles as an index into resourceManagers, so a new member needs a matching
        /// Insert in the constructor.
        /// </summary>
        public enum resource { CAPACITYMAX, CONNECTPLUS };
        /// <summary>
        /// Built during type initialization, so a failed Assembly.Load surfaces as a
        /// TypeInitializationException on first use.
        /// </summary>
        static Manager _manager = new Manager();

        private Manager()
        {
            Assembly a = Assembly.Load(ASSEMBLY_NAME);
            this.rm = new global::System.Resources.ResourceManager(RESOURCE_PATH, a);
            resourceManagers = new List<global::System.Resources.ResourceManager>();
            // Order matters: each Insert puts a manager at its enum value, so CAPACITYMAX (0) must
            // come first, or inserting at 1 into an empty list throws.
            resourceManagers.Insert((int)resource.CAPACITYMAX, global::GardeFen.ResourceManager.CapacityMax.Resource.ResourceManager);
            resourceManagers.Insert((int)resource.CONNECTPLUS, global::GardeFen.ResourceManager.ConnectPlus.Resource.ResourceManager);
        }

        #region Constants
        const string ASSEMBLY_NAME = "GardeFen.ResourceManager";
        const string RESOURCE_PATH = "GardeFen.ResourceManager.Properties.Resources";
        #endregion

        global::System.Resources.ResourceManager rm;
        static List<global::System.Resources.ResourceManager> resourceManagers;

        /// <summary>
        /// Accesses the singleton ResourceManager object that manages resources at runtime.
        /// </summary>
        public static Manager Instance { get { return _manager; } }

        /// <summary>
        /// Get the value for the LocalString resource item with the given name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetString(string name)
        {
            return rm.GetString(name);
        }

        /// <summary>
        /// Get the value for the LocalString resource item with the given name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string GetString(resource res, string name)
        {
            // A value outside the enum's members throws ArgumentOutOfRangeException; a missing
            // name returns null.
            return resourceManagers[(int)res].GetString(name);
        }

        /// <summary>
        /// Get the value for the Icon resource item with the given name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Icon GetIcon(string name)
        {
            // A missing name yields null; a resource of another type throws InvalidCastException.
            return (Icon)rm.GetObject(name);
        }

        /// <summary>
        /// Get the value for the Bitmap resource item with the given name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Bitmap GetBitmap(string name)
        {
            return (Bitmap)rm.GetObject(name);
        }

        /// <summary>
        /// Get the value for the Bitmap resource item with the given name.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Bitmap GetBitmap(resource res, string name)
        {
            return (Bitmap)resourceManagers[(int)res].GetObject(name);
        }
    }
}
