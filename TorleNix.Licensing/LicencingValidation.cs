/*
 * Runs the protected start action only after the licence check passes, and shows any exception
 * instead of letting it propagate.
 */
using System;
using TorleNix.LoggingUtility.ExceptionHandlingForms;

namespace TorleNix.Licensing
{
    public static class LicencingValidation
    {
        public static void StartIfValid(Action startProtected, Action checkSoftwarePotentialLicencing)
        {
            try
            {
                // A false result returns silently, without starting or reporting anything.
                if (Licenses.IsSpLicenceValid(checkSoftwarePotentialLicencing))
                    startProtected();
            }
            catch (Exception exception)
            {
                ExceptionHandler.Show(exception);
            }
        }
    }
}
