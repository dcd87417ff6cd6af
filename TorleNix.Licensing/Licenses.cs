using System;

namespace TorleNix.Licensing
{
    public static class Licenses
    {
        /// <summary>
        /// Runs the licence check; a check that refuses (throws) gives false.
        /// </summary>
        public static bool IsSpLicenceValid(Action checkSoftwarePotentialLicencing)
        {
            try
            {
                checkSoftwarePotentialLicencing();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
