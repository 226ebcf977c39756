/*
 * Reports the running assembly's product version, read from the version resource of its file on
 * disk.
 */
using System.Diagnostics;
using System.Reflection;

namespace GardeFen.CapacityMax.Entities
{
    public static class Info
    {
        public static string Version
        {
            get
            {
                FileVersionInfo fileVer = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                // Both parts are zero-padded, so major 3 and minor 7 give "03.07".
                return string.Format("{0:00}.{1:00}", fileVer.ProductMajorPart, fileVer.ProductMinorPart);
            }
        }
    }
}
