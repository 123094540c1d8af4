namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(CompilerElementType.Class)]
    public sealed partial class SMRIFOAuthTokenRequest : XppObjectBase  
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]    
        public static readonly int __k_SMRIFOAuthTokenRequestId;
        public SMRIFOAuthConfiguration configuration;
        public HttpClient httpClient;
        public static XppPrePostDelegate constructPreHandler;
        public static XppPrePostDelegate constructPostHandler;
        public static XppPrePostDelegate requestNewTokenPreHandler;
        public static XppPrePostDelegate requestNewTokenPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public SMRIFOAuthTokenRequest()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFOAuthTokenRequest()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFOAuthTokenRequest");
                __k_SMRIFOAuthTokenRequestId = PredefinedFunctions.ClassName2Id("SMRIFOAuthTokenRequest");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            configuration = new SMRIFOAuthConfiguration();
        }

        public override int handle()
        {
            return __k_SMRIFOAuthTokenRequestId;
        }

        [DebuggerHidden]
        public static SMRIFOAuthTokenRequest construct([In] SMRIFOAuthConfiguration _configuration)
        {
            if (SMRIFOAuthTokenRequest.SMRIFOAuthTokenRequestCoCHelper.constructList.Count <= 0)
            {
                return SMRIFOAuthTokenRequest.constructImpl(_configuration);
            }

            try
            {
                if (SMRIFOAuthTokenRequest.ConstructCallStack == null)
                {
                    SMRIFOAuthTokenRequest.ConstructCallStack = new Stack<int>();
                }
                SMRIFOAuthTokenRequest.ConstructCallStack.Push(0);
                return SMRIFOAuthTokenRequest.SMRIFOAuthTokenRequestCoCHelper.callNextConstruct(null, _configuration);
            }
            finally
            {
                SMRIFOAuthTokenRequest.ConstructCallStack.Pop();
                if (SMRIFOAuthTokenRequest.ConstructCallStack.Count <= 0)
                {
                    SMRIFOAuthTokenRequest.ConstructCallStack = null;
                }
            }
        }

        public static SMRIFOAuthTokenRequest constructImpl([In] SMRIFOAuthConfiguration _configuration)
        {
            XppPrePostArgs eventArgs = null;
            bool publisherScopeEntered = false;
            SMRIFOAuthTokenRequest tokenRequest;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::construct", 13);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenRequest.construct", 1, "ixsalio");
                if (SMRIFOAuthTokenRequest.constructPreHandler != null || SMRIFOAuthTokenRequest.constructPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);
                    if (SMRIFOAuthTokenRequest.constructPreHandler != null)
                    {
                        eventArgs.addArg("_configuration", _configuration);
                        SMRIFOAuthTokenRequest.constructPreHandler.Invoke(eventArgs);
                        Microsoft.Dynamics.Ax.Xpp.Common record = CastHelper.ObjectToCommon(eventArgs.getArg("_configuration")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (record != null && record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _configuration = (SMRIFOAuthConfiguration)record.GetMapTable();
                        }
                        else
                        {
                            _configuration = new SMRIFOAuthConfiguration();
                            _configuration.SetNullCursor();
                        }
                    }
                }

                tokenRequest = new SMRIFOAuthTokenRequest();
                tokenRequest.configuration = _configuration;

                if (SMRIFOAuthTokenRequest.constructPostHandler != null)
                {
                    eventArgs.setArg("_configuration", _configuration);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(tokenRequest);
                    SMRIFOAuthTokenRequest.constructPostHandler.Invoke(eventArgs);
                    tokenRequest = (SMRIFOAuthTokenRequest)eventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::construct", 13);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenRequest.construct", 1, "ixsalio");
                }
            }
            return tokenRequest;
        }

        [DebuggerHidden]
        public string requestNewToken()
        {
            if (SMRIFOAuthTokenRequest.SMRIFOAuthTokenRequestCoCHelper.requestNewTokenList.Count <= 0)
            {
                return this.requestNewTokenImpl();
            }

            Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("requestNewToken");
                callStack.Push(0);
                return SMRIFOAuthTokenRequest.SMRIFOAuthTokenRequestCoCHelper.callNextRequestNewToken(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.removeCallStack("requestNewToken");
                }
            }
        }

        public string requestNewTokenImpl()
        {
            XppPrePostArgs eventArgs = null;
            bool publisherScopeEntered = false;
            string token;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::requestNewToken", 19);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenRequest.requestNewToken", 1, "ixsalio");
                if (SMRIFOAuthTokenRequest.requestNewTokenPreHandler != null || SMRIFOAuthTokenRequest.requestNewTokenPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (SMRIFOAuthTokenRequest.requestNewTokenPreHandler != null)
                    {
                        SMRIFOAuthTokenRequest.requestNewTokenPreHandler.Invoke(eventArgs);
                    }
                }

                this.initialize();
                token = this.sendTokenRequest();

                if (SMRIFOAuthTokenRequest.requestNewTokenPostHandler != null)
                {
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    eventArgs.setReturnValue(token);
                    SMRIFOAuthTokenRequest.requestNewTokenPostHandler.Invoke(eventArgs);
                    token = CastHelper.ObjectToString(eventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::requestNewToken", 19);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenRequest.requestNewToken", 1, "ixsalio");
                }
            }
            return token;
        }

        private void initialize()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::initialize", 24);
                httpClient = new HttpClient();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::initialize", 24);
            }
        }

        private void dispose()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::dispose", 59);
                if (TrueFalseHelper.TrueFalse(httpClient))
                {
                    httpClient.Dispose();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::dispose", 59);
            }
        }

        private void validateConfiguration()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::validateConfiguration", 64);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::validateConfiguration", 64);
            }
        }

        private StringContent requestBody()
        {
            StringContent content;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::requestBody", 77);
                object[] values = new object[3];
                string format = LabelHelper.GetLabel("SMRIF", "SMRIF115");
                values[0] = Uri.EscapeDataString(configuration.ClientId);
                values[1] = Uri.EscapeDataString(configuration.clientSecret());
                values[2] = Uri.EscapeDataString(configuration.Resource);
                string body = PredefinedFunctions.strfmt(format, values);
                content = new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenRequest.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenRequest::requestBody", 77);
            }
            return content;
        }

        private Stack<int> getCallStack(string methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> callStack;
            if (callStacks.TryGetValue(methodName, out callStack))
            {
                return callStack;
            }

            callStack = new Stack<int>();
            callStacks.Add(methodName, callStack);
            return callStack;
        }

        private void removeCallStack(string methodName)
        {
            callStacks.Remove(methodName);
        }

        public static Stack<int> ConstructCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthTokenRequest).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(
                    XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthTokenRequest).TypeHandle.Value, 1),
                    value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(
                   typeof(SMRIFOAuthTokenRequest),
                   this
                   );
            }
        }

        public class SMRIFOAuthTokenRequestCoCHelper
        {
            public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
            public static List<RequestNewTokenDelegate> requestNewTokenList = new List<RequestNewTokenDelegate>(4);
            public static List<Type> requestNewTokenTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static SMRIFOAuthTokenRequest callNextConstruct(SMRIFOAuthTokenRequest instance, SMRIFOAuthConfiguration arg0)
            {
                Stack<int> callStack = SMRIFOAuthTokenRequest.ConstructCallStack;
                if (callStack != null && constructList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < constructList.Count)
                    {
                        ConstructDelegate next = constructList[index];
                        callStack.Pop();
                        callStack.Push(index + 1);
                        return next.Invoke(arg0);
                    }
                }

                return SMRIFOAuthTokenRequest.constructImpl(arg0);
            }

            [DebuggerHidden]
            public static string callNextRequestNewToken(SMRIFOAuthTokenRequest instance)
            {
                Stack<int> callStack = instance.getCallStack("requestNewToken");
                if (callStack != null && requestNewTokenList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < requestNewTokenList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (index < requestNewTokenTypeList.Count
                            && !instanceType.Equals(requestNewTokenTypeList[index])
                            && !instanceType.IsSubclassOf(requestNewTokenTypeList[index]))
                        {
                            index++;
                        }

                        callStack.Pop();
                        if (index < requestNewTokenList.Count)
                        {
                            callStack.Push(index + 1);
                            return requestNewTokenList[index].Invoke(instance);
                        }
                        callStack.Push(index);
                    }
                }

                return instance.requestNewTokenImpl();
            }
        }

        public delegate SMRIFOAuthTokenRequest ConstructDelegate(SMRIFOAuthConfiguration configuration);
        public delegate string RequestNewTokenDelegate(SMRIFOAuthTokenRequest instance);
    }

}
