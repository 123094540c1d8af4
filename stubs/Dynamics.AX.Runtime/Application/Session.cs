// Stand-in of the server's session start: a fresh database, infolog and caches, and the number sequence references of
// every module loaded (what the server does when number sequences are set up).
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class Session
    {
        public static void Start()
        {
            Database.Reset();
            Info.Current.clear();
            Info.Current.setInfoLogLevel(SysInfologLevel.All);
            ClassFactory.Instance.globalObjectCache().clear();
            new CompanyInfo { DataArea = "dat", Name = "Default company" }.Insert();
            NumberSeqApplicationModule.loadAll();
        }
    }
}
