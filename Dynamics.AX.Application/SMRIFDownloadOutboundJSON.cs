using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public sealed class SMRIFDownloadOutboundJSON : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFDownloadOutboundJSONId;

        public SMRIFMessage message;

        public static XppPrePostDelegate mainPreHandler;

        public static XppPrePostDelegate mainPostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        protected SMRIFDownloadOutboundJSON()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFDownloadOutboundJSON()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFDownloadOutboundJSON");
                __k_SMRIFDownloadOutboundJSONId = PredefinedFunctions.ClassName2Id("SMRIFDownloadOutboundJSON");
            }
            catch (System.Exception __ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __ex);
            }
        }

        private void __InitFields()
        {
            message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFDownloadOutboundJSONId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFDownloadOutboundJSON);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] SMRIFMessage _message)
        {
            bool __xppCallWithPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::new", 8);
                __xppCallWithPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFDownloadOutboundJSON.new", 1, "ixsalio");
                message = _message;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::new", 8);
                if (__xppCallWithPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFDownloadOutboundJSON.new", 1, "ixsalio");
                }
            }
        }

        protected SMRIFDownloadOutboundJSON(SMRIFMessage _message)
        {
            __InitFields();
            if (__shouldCallNew(typeof(SMRIFDownloadOutboundJSON)))
            {
                @new(_message);
            }
        }

        /// <Summary>
        /// main
        /// </Summary>
        /// <param name = "_args">The _args.</param>
        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (SMRIFDownloadOutboundJSONCoCHelper.mainList.Count <= 0)
            {
                mainCore(_args);
                return;
            }
            try
            {
                if (getMainCoCStack() == null)
                {
                    setMainCoCStack(new Stack<int>());
                }
                getMainCoCStack().Push(0);
                SMRIFDownloadOutboundJSONCoCHelper.mainDispatch(null, _args);
            }
            finally
            {
                getMainCoCStack().Pop();
                if (getMainCoCStack().Count <= 0)
                {
                    setMainCoCStack(null);
                }
            }
        }

        public static void mainCore([In] Args _args)
        {
            bool __xppCallWithPublisherScope = false;
            XppPrePostArgs __xppHandlerParams = default(XppPrePostArgs);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::main", 23);
                __xppCallWithPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFDownloadOutboundJSON.main", 1, "ixsalio");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    __xppHandlerParams = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        __xppHandlerParams.addArg("_args", _args);
                        mainPreHandler(__xppHandlerParams);
                        _args = (Args)__xppHandlerParams.getArg("_args");
                    }
                }
                SMRIFMessage message = new SMRIFMessage();
                if (!TrueFalseHelper.TrueFalse((XppObjectBase)_args) || _args.dataset() != SMRIFMessage.__k_SMRIFMessageId || !TrueFalseHelper.TrueFalse(_args.record())) throw XppExceptions.Throw((int) Global.error(Error.missingRecord(Global.classId2Name(__k_SMRIFDownloadOutboundJSONId))));
                Microsoft.Dynamics.Ax.Xpp.Common common = _args.record();
                SMRIFMessage _tmp0;
                if (common.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    _tmp0 = (SMRIFMessage) common.GetMapTable();
                }
                else
                {
                    _tmp0 = new SMRIFMessage();
                    _tmp0.SetNullCursor();
                }
                message = _tmp0;
                new SMRIFDownloadOutboundJSON(message).run();
                if (mainPostHandler != null)
                {
                    __xppHandlerParams.setArg("_args", _args);
                    __xppHandlerParams.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(__xppHandlerParams);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::main", 23);
                if (__xppCallWithPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFDownloadOutboundJSON.main", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Sends the JSON payload of the outbound message to the user as a file
        /// </summary>
        private void run()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::run", 33);
                if (!(message.Direction == SMRIFDirections.Outbound))
                    throw XppExceptions.Throw((int) Global.warning(LabelHelper.GetLabel("SMRIF", "SMRIF00035")));
                string json = message.type().getJSON();
                File.SendStringAsFileToUser(json, PredefinedFunctions.strfmt("%1.json", new object[] { message.RecId }));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFDownloadOutboundJSON.xpp", "Dynamics.AX.Application.SMRIFDownloadOutboundJSON::run", 33);
            }
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            cocStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getMainCoCStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFDownloadOutboundJSON).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public static void setMainCoCStack(Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFDownloadOutboundJSON).TypeHandle.Value, 1), value);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFDownloadOutboundJSON), this);
            }
        }

        public class SMRIFDownloadOutboundJSONCoCHelper
        {
            public static List<mainDelegate> mainList = new List<mainDelegate>(4);

            [DebuggerHidden]
            public static void mainDispatch(SMRIFDownloadOutboundJSON instance, Args arg0)
            {
                Stack<int> mainStack = SMRIFDownloadOutboundJSON.getMainCoCStack();
                if (mainStack != null)
                {
                    if (mainList != null)
                    {
                        if (mainStack.Count != 0)
                        {
                            int currInvocation;
                            if ((currInvocation = mainStack.Peek()) < mainList.Count)
                            {
                                mainDelegate handler = mainList[currInvocation];
                                mainStack.Pop();
                                mainStack.Push(currInvocation + 1);
                                handler(arg0);
                                return;
                            }
                        }
                    }
                }
                SMRIFDownloadOutboundJSON.mainCore(arg0);
            }
        }

        public delegate void mainDelegate(Args _args);
    }
}
