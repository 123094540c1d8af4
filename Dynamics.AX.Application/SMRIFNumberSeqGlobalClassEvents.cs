/*
 * Adds the interface framework number sequence module to the module names map whenever
 * NumberSeqGlobal raises its build-modules delegate, so that module is listed alongside the
 * others.
 */
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public sealed class SMRIFNumberSeqGlobalClassEvents : XppObjectBase
    {
        private static readonly int classId = PredefinedFunctions.ClassName2Id("SMRIFNumberSeqGlobalClassEvents");

        public override int handle()
        {
            return classId;
        }

        [SubscribesTo("NumberSeqGlobal", "buildModulesMapDelegate")]
        public static void buildModulesMapSubsciber(Map _numberSeqModuleNamesMap)
        {
            NumberSeqGlobal.addModuleToMap(SMRIFNumberSeqModuleInterfaceFramework.__k_SMRIFNumberSeqModuleInterfaceFrameworkId, _numberSeqModuleNamesMap);
        }
    }
}
