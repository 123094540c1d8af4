using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.ClassDeclaration)]
    public class SMRIFMessageParallelProcessController : SysOperationServiceController
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageParallelProcessControllerId;

        public static XppPrePostDelegate mainPreHandler;

        public static XppPrePostDelegate mainPostHandler;

        public static XppPrePostDelegate mustGoBatchPreHandler;

        public static XppPrePostDelegate mustGoBatchPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callstacksByMethod;

        [System.Diagnostics.DebuggerHidden]
        protected SMRIFMessageParallelProcessController()
        {
            if (__shouldCallNew(typeof(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController)))
            {
                this.@new();
            }
        }

        /// <summary>
        /// Statically initializes the SMRIFMessageParallelProcessController type.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageParallelProcessController()
        {
            try
            {
                global::Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageParallelProcessController");
                global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.__k_SMRIFMessageParallelProcessControllerId = global::Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageParallelProcessController");
            }
            catch (System.Exception __errorIdEx)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __errorIdEx);
            }
        }

        public override int handle()
        {
            return global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.__k_SMRIFMessageParallelProcessControllerId;
        }

        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type actualType)
        {
            return actualType == typeof(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController);
        }

        /// <summary>
        /// Constructor to set SMRIFMessageParallelProcessController class parameters
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool publisherScopeEntered = false;
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::new", 10);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageParallelProcessController.new", 1, "ixsalio");
                base.@new();
                parmClassName("SMRIFMessageParallelProcessService");
                parmMethodName("process");
                this.parmDialogCaption(global::Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF", "SMRIF74"));
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::new", 10);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageParallelProcessController.new", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public static void main([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.Args args)
        {
            if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.SMRIFMessageParallelProcessControllerCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.getMainCallstack() == null)
                    {
                        setMainCallstack(new System.Collections.Generic.Stack<int>());
                    }
                    global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.getMainCallstack().Push(0);
                    global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.SMRIFMessageParallelProcessControllerCoCHelper.invokeMainChain(null, args);
                    return;
                }
                finally
                {
                    global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.getMainCallstack().Pop();
                    if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.getMainCallstack().Count <= 0)
                    {
                        setMainCallstack(null);
                    }
                }
            }
            mainImpl(args);
        }

        public static void mainImpl([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.Args args)
        {
            global::Dynamics.AX.Application.Args __currentArgs = args;
            bool publisherScopeEntered = false;
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __eventContract = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::main", 18);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageParallelProcessController.main", 1, "ixsalio");
                if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPreHandler != null || global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPostHandler != null)
                {
                    __eventContract = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPreHandler != null)
                    {
                        __eventContract.addArg("args", __currentArgs);
                        global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPreHandler(__eventContract);
                        __currentArgs = (global::Dynamics.AX.Application.Args)__eventContract.getArg("args");
                    }
                }
                global::Dynamics.AX.Application.SMRIFMessageParallelProcessController __valmevioIFMessageParallelProcessController = null;
                __valmevioIFMessageParallelProcessController = new global::Dynamics.AX.Application.SMRIFMessageParallelProcessController();
                __valmevioIFMessageParallelProcessController.startOperation();
                if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPostHandler != null)
                {
                    __eventContract.setArg("args", __currentArgs);
                    __eventContract.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainPostHandler(__eventContract);
                }
                return;
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::main", 18);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageParallelProcessController.main", 1, "ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public override bool mustGoBatch()
        {
            if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.SMRIFMessageParallelProcessControllerCoCHelper.mustGoBatchList.Count > 0)
            {
                System.Collections.Generic.Stack<int> __currentCallstackList = default(System.Collections.Generic.Stack<int>);
                try
                {
                    __currentCallstackList = getCallstack("mustGoBatch");

                    __currentCallstackList.Push(0);
                    return global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.SMRIFMessageParallelProcessControllerCoCHelper.invokeMustGoBatchChain(this);
                }
                finally
                {
                    __currentCallstackList.Pop();
                    if (__currentCallstackList.Count <= 0)
                    {
                        removeCallstack("mustGoBatch");
                    }
                }
            }
            return mustGoBatchImpl();
        }

        public bool mustGoBatchImpl()
        {
            bool publisherScopeEntered = false;
            global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __eventContract = default(global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool __xppReturnVal = default(bool);
            try
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::mustGoBatch", 23);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageParallelProcessController.mustGoBatch", 1, "ixsalio");
                if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPreHandler != null || global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPostHandler != null)
                {
                    __eventContract = new global::Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPreHandler != null)
                    {
                        global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPreHandler(__eventContract);
                    }
                }
                __xppReturnVal = true;
                if (global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPostHandler != null)
                {
                    __eventContract.setCalledWhen(global::Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __eventContract.setReturnValue(__xppReturnVal);
                    global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mustGoBatchPostHandler(__eventContract);
                    __xppReturnVal = global::Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__eventContract.getReturnValue());
                }
            }
            finally
            {
                global::Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageParallelProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessController::mustGoBatch", 23);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageParallelProcessController.mustGoBatch", 1, "ixsalio");
                }
            }
            return __xppReturnVal;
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

        [System.Runtime.CompilerServices.SpecialName]
        public static System.Collections.Generic.Stack<int> getMainCallstack()
        {
            return (System.Collections.Generic.Stack<int>)global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController).TypeHandle.Value.ToInt64(), 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCallstack(System.Collections.Generic.Stack<int> value)
        {
            global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(global::Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(typeof(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController).TypeHandle.Value.ToInt64(), 1), value);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController), this);
            }
        }

        public delegate void MainDelegate(global::Dynamics.AX.Application.Args p0);

        public delegate bool MustGoBatchDelegate(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController p0);

        public class SMRIFMessageParallelProcessControllerCoCHelper
        {
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.MainDelegate> mainList = new System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.MainDelegate>(4);
            public static System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.MustGoBatchDelegate> mustGoBatchList = new System.Collections.Generic.List<global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.MustGoBatchDelegate>(4);
            public static System.Collections.Generic.List<System.Type> mustGoBatchTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void invokeMainChain(global::Dynamics.AX.Application.SMRIFMessageParallelProcessController instance, [System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.Args arg0)
            {
                var currentCallstack = global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.getMainCallstack();
                var callstack = currentCallstack;
                if (currentCallstack != null && mainList != null && callstack.Count != 0)
                {
                    int index = callstack.Peek();
                    if (index < mainList.Count)
                    {
                        var __mainListElement = mainList[index];
                        var __arg0 = arg0;
                        var __tempcallstackList = callstack;

                        __tempcallstackList.Pop();
                        __tempcallstackList.Push(index + 1);
                        __mainListElement(__arg0);
                        return;
                    }
                }
                global::Dynamics.AX.Application.SMRIFMessageParallelProcessController.mainImpl(arg0);
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeMustGoBatchChain([System.Runtime.InteropServices.InAttribute()] global::Dynamics.AX.Application.SMRIFMessageParallelProcessController instance)
            {
                var currentCallstack = instance.getCallstack("mustGoBatch");
                var callstack = currentCallstack;
                if (currentCallstack != null && mustGoBatchList != null && callstack.Count != 0)
                {
                    int index = callstack.Peek();
                    if (index < mustGoBatchList.Count)
                    {
                        while (index < mustGoBatchTypeList.Count ? !(instance.GetType().Equals(mustGoBatchTypeList[index]) || instance.GetType().IsSubclassOf(mustGoBatchTypeList[index])) : false)
                        {
                            ++index;
                        }
                        if (index < mustGoBatchList.Count)
                        {
                            var __mustGoBatchListElement = mustGoBatchList[index];
                            var __xppCopyThis = instance;
                            var __tempcallstackList = callstack;

                            __tempcallstackList.Pop();
                            __tempcallstackList.Push(index + 1);
                            return __mustGoBatchListElement(__xppCopyThis);
                        }
                        callstack.Pop();
                        callstack.Push(index);
                    }
                }
                return instance.mustGoBatchImpl();
            }
        }
    }
}
