using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.ClassDeclaration)]
    public class SMRIFOutboundEntityQueueCleanupService : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFOutboundEntityQueueCleanupServiceId;

        public static XppPrePostDelegate processPreHandler;

        public static XppPrePostDelegate processPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callstacksByMethod;

        [System.Diagnostics.DebuggerHidden]
        public SMRIFOutboundEntityQueueCleanupService()
        {
        }

        /// <summary>
        /// Statically initializes the SMRIFOutboundEntityQueueCleanupService type.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFOutboundEntityQueueCleanupService()
        {
            try
            {
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFOutboundEntityQueueCleanupService");
                global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.__k_SMRIFOutboundEntityQueueCleanupServiceId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFOutboundEntityQueueCleanupService");
            }
            catch (System.Exception __errorIdEx)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __errorIdEx);
            }
        }

        public override int handle()
        {
            return global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.__k_SMRIFOutboundEntityQueueCleanupServiceId;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void process([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract _contract)
        {
            if (global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.SMRIFOutboundEntityQueueCleanupServiceCoCHelper.processList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __currentCallstackList = default(System.Collections.Generic.Stack<int>);
                try
                {
                    __currentCallstackList = getCallstack("process");

                    __currentCallstackList.Push(0);
                    global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.SMRIFOutboundEntityQueueCleanupServiceCoCHelper.invokeProcessChain(this, _contract);
                    return;
                }
                finally
                {
                    __currentCallstackList.Pop();
                    if (__currentCallstackList.Count <= 0)
                    {
                        removeCallstack("process");
                    }
                }
            }
            processImpl(_contract);
        }

        public void processImpl([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract _contract)
        {
            global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract __currentDataContract = _contract;
            bool publisherScopeEntered = false;
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupService.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService::process", 18);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFOutboundEntityQueueCleanupService.process", 1, "ixsalio");
                if (global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPreHandler != null || global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPostHandler != null)
                {
                    prePostArgs = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPreHandler != null)
                    {
                        prePostArgs.addArg("_contract", __currentDataContract);
                        global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPreHandler(prePostArgs);
                        __currentDataContract = (global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract)prePostArgs.getArg("_contract");
                    }
                }
                global::Dynamics.AX.Application.QueryRun __queryRun = null;
                global::Dynamics.AX.Application.SMRIFOutboundEntityQueue __valmevioIFOutboundEntityQueueCleanUp = new global::Dynamics.AX.Application.SMRIFOutboundEntityQueue();
                __queryRun = (global::Dynamics.AX.Application.QueryRun)global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj("", new global::Dynamics.AX.Application.Args(null, __currentDataContract.getQuery()));
                while (__queryRun.next())
                {
                    global::Microsoft.Dynamics.Ax.Xpp.Common __recordLocal2Current = __queryRun.@get(global::Dynamics.AX.Application.SMRIFOutboundEntityQueue.__k_SMRIFOutboundEntityQueueId);
                    if (__recordLocal2Current == null)
                    {
                        __recordLocal2Current = new global::Microsoft.Dynamics.Ax.Xpp.Common();
                        __recordLocal2Current.SetNullCursor();
                    }
                    global::Dynamics.AX.Application.SMRIFOutboundEntityQueue __valmevioIFOutboundEntityQueueCleanUpLocal1Current;
                    if (__recordLocal2Current.GetType() != typeof(global::Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        __valmevioIFOutboundEntityQueueCleanUpLocal1Current = (global::Dynamics.AX.Application.SMRIFOutboundEntityQueue)__recordLocal2Current.GetMapTable();
                    }
                    else
                    {
                        __valmevioIFOutboundEntityQueueCleanUpLocal1Current = new global::Dynamics.AX.Application.SMRIFOutboundEntityQueue();
                        __valmevioIFOutboundEntityQueueCleanUpLocal1Current.SetNullCursor();
                    }
                    __valmevioIFOutboundEntityQueueCleanUp = __valmevioIFOutboundEntityQueueCleanUpLocal1Current;
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
                    __valmevioIFOutboundEntityQueueCleanUp.selectForUpdate(true);
                    __valmevioIFOutboundEntityQueueCleanUp.Delete();
                    global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
                }
                if (global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPostHandler != null)
                {
                    prePostArgs.setArg("_contract", __currentDataContract);
                    prePostArgs.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.processPostHandler(prePostArgs);
                }
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupService.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService::process", 18);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFOutboundEntityQueueCleanupService.process", 1, "ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCallstack(string methodName)
        {
            if (callstacksByMethod == null)
            {
                callstacksByMethod = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> __currentCallstackList;
            if (callstacksByMethod.TryGetValue(methodName, out __currentCallstackList))
            {
                return __currentCallstackList;
            }
            __currentCallstackList = new System.Collections.Generic.Stack<int>();
            callstacksByMethod.Add(methodName, __currentCallstackList);
            return __currentCallstackList;
        }

        private void removeCallstack(string methodName)
        {
            callstacksByMethod.Remove(methodName);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService), this);
            }
        }

        public delegate void ProcessDelegate(global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService p0, global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract p1);

        public class SMRIFOutboundEntityQueueCleanupServiceCoCHelper
        {
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.ProcessDelegate> processList = new System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService.ProcessDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void invokeProcessChain([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupService instance, [System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract arg0)
            {
                var currentCallstack = instance.getCallstack("process");
                var callstack = currentCallstack;
                if (currentCallstack != null && processList != null && callstack.Count != 0)
                {
                    int index = callstack.Peek();
                    if (index < processList.Count)
                    {
                        while (index < processTypeList.Count ? !(instance.GetType().Equals(processTypeList[index]) || instance.GetType().IsSubclassOf(processTypeList[index])) : false)
                        {
                            ++index;
                        }
                        if (index < processList.Count)
                        {
                            var __processListElement = processList[index];
                            var __xppCopyThis = instance;
                            var __arg0 = arg0;
                            var __tempcallstackList = callstack;

                            __tempcallstackList.Pop();
                            __tempcallstackList.Push(index + 1);
                            __processListElement(__xppCopyThis, __arg0);
                            return;
                        }
                        callstack.Pop();
                        callstack.Push(index);
                    }
                }

                instance.processImpl(arg0);
            }
        }
    }
}
