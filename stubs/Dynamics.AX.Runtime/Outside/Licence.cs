// Stand-in of the third-party licence checker DLWCLicenseChecker (a licence server's stand-in): it always refuses.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class DLWCLicenseChecker
    {
        /// <summary>Checks the licence of a package: this stand-in has no licence to give and refuses every package.</summary>
        public static void check(string packageCode)
        {
            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("DLWC", "NoLicense"), packageCode)));
        }
    }
}
