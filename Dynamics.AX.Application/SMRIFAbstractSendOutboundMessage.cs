using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Runtime.DataAccess;
using Microsoft.Dynamics.Ax.Xpp.IO;
using System.Runtime.InteropServices;
using System.Net;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    ///  This abstract class is the root class for the sending outbound message classes.
    /// </summary>
    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public abstract class SMRIFAbstractSendOutboundMessage:XppObjectBase
    {
        public SMRIFMessage message = new SMRIFMessage();

        public SMRIFGlobalParameters parameters = new SMRIFGlobalParameters();

        protected SMRIFAbstractSendOutboundMessage()
        {
            if (__shouldCallNew(typeof(SMRIFAbstractSendOutboundMessage)))
            {
                @new();
            }
        }

        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFAbstractSendOutboundMessage);
        }

        private void setMessage([In] SMRIFMessage _message)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::setMessage", 26U);
                message = _message;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::setMessage", 26U);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            #region MethodEnterSnippet
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::new", 31U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractSendOutboundMessage.new", 1, "ixsalio");
            #endregion
                parameters = SMRIFGlobalParameters.find();

                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::new", 31U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractSendOutboundMessage.new", 1, "ixsalio");
                }
            }
            #endregion
        }

        public abstract string send();

        [DebuggerHidden]
        public static SMRIFAbstractSendOutboundMessage construct([In] SMRIFMessage _message)
        {
            SMRIFAbstractSendOutboundMessage ret;
            #region HookableMethod
            if (SMRIFAbstractSendOutboundMessageCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (getHookIndexStack() == null)
                    {
                        setHookIndexStack(new Stack<int>());
                    }
                    getHookIndexStack().Push(0);
                    ret = SMRIFAbstractSendOutboundMessageCoCHelper.@construct(null, _message);
                    return ret;
                }
                finally
                {
                    getHookIndexStack().Pop();
                    if (getHookIndexStack().Count <= 0)
                    {
                        setHookIndexStack(null);
                    }
                }
            }
            #endregion
            return constructCore(_message);
        }

        public static SMRIFAbstractSendOutboundMessage constructCore([In] SMRIFMessage _message)
        {
            SMRIFAbstractSendOutboundMessage ret;
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::construct", 21U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractSendOutboundMessage.construct", 1, "ixsalio");
            
                if (@constructPreHandlers != null || @constructPostHandlers != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (@constructPreHandlers!=null)
                    {
                        xppPrePostArgs.addArg("_message", _message);
                        @constructPreHandlers(xppPrePostArgs);
                        object messageArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_message"));
                        Common messageCommon = messageArg != null && messageArg.GetType() != typeof(Common) ? messageArg as Common : null;
                        if (messageCommon != null)
                        {
                            _message = (SMRIFMessage)messageCommon.GetMapTable();
                        }
                        else
                        {
                            _message = new SMRIFMessage();
                            _message.SetNullCursor();
                        }
                    }
                }
            
                var parameters = SMRIFGlobalParameters.find();
                var connectionType = _message.ProcessType == SMRIFProcessTypes.Asynchronous ? parameters.OutAsyncConnectionType : parameters.OutSyncConnectionType;
            
                var instance = (SMRIFAbstractSendOutboundMessage)SysExtensionAppClassFactory.getClassFromSysAttribute(@"SMRIFAbstractSendOutboundMessage", new SMRIFOutboundConnectionTypeAttribute(connectionType));
            
                instance.setMessage(_message);
            
                ret = instance;
            
                if (@constructPostHandlers!= null)
                {
                    xppPrePostArgs.setArg("_message", _message);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    @constructPostHandlers(xppPrePostArgs);
                    ret = (SMRIFAbstractSendOutboundMessage)xppPrePostArgs.getReturnValue();
                }
            
                return ret;
            
                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::construct", 21U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractSendOutboundMessage.construct", 1, "ixsalio");
                }
            }
            #endregion
        }

        public static XppPrePostDelegate constructPreHandlers;

        public static XppPrePostDelegate constructPostHandlers;

        public delegate SMRIFAbstractSendOutboundMessage constructDelegate(SMRIFMessage _message);

        public delegate void validateResponseDelegate(SMRIFAbstractSendOutboundMessage _instance, HttpWebResponse _webResponse);

        private Dictionary<string, Stack<int>> hookIndexes;

        private Stack<int> getHookIndexStack(string methodId)
        {
            if (hookIndexes == null)
            {
                hookIndexes = new Dictionary<string, Stack<int>>();
            }
            Stack<int> ret;
            if (hookIndexes.TryGetValue(methodId, out ret))
            {
                return ret;
            }
            ret = new Stack<int>();
            hookIndexes.Add(methodId, ret);
            return ret;
        }

        private void removeHookIndexStack(string methodId)
        {
            hookIndexes.Remove(methodId);
        }

        public static Stack<int> getHookIndexStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFAbstractSendOutboundMessage).TypeHandle.Value, 1));
        }

        public static void setHookIndexStack(Stack<int> _hookIndexStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFAbstractSendOutboundMessage).TypeHandle.Value, 1), _hookIndexStack);
        }

        [DebuggerHidden]
        protected virtual void validateResponse([In] HttpWebResponse _webResponse)
        {
            #region HookableMethod
            if (SMRIFAbstractSendOutboundMessageCoCHelper.validateResponseList.Count > 0)
            {
                Stack<int> hookIndexStack = null;
                try
                {
                    hookIndexStack = this.getHookIndexStack(@"validateResponse");
                    hookIndexStack.Push(0);
                    SMRIFAbstractSendOutboundMessageCoCHelper.@validateResponse(this, _webResponse);
                }
                finally
                {
                    hookIndexStack.Pop();
                    if (hookIndexStack.Count <= 0)
                    {
                        this.removeHookIndexStack(@"validateResponse");
                    }
                }
                
            }
            else
            {
            #endregion
                this.validateResponseCore(_webResponse);
            }
        }

        protected void validateResponseCore([In] HttpWebResponse _webResponse)
        {
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::validateResponse", 63U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractSendOutboundMessage.validateResponse", 1, "ixsalio");
            
                HttpStatusCode statusCode = default(HttpStatusCode);
                System.Int32 statusAsNumber = 0;
                string status = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
                string statusDescription = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            
                statusCode = _webResponse.StatusCode;
                statusAsNumber = System.Convert.ToInt32(statusCode);
                if (statusAsNumber<200 || statusAsNumber>299)
                {
                    status = statusCode.ToString();
                    statusDescription = _webResponse.StatusDescription;
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"SMRIF",@"SMRIF53"),status,statusDescription)));
                }
                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractSendOutboundMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage::validateResponse", 63U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractSendOutboundMessage.validateResponse", 1, "ixsalio");
                }
            }
            #endregion
        }

        public class SMRIFAbstractSendOutboundMessageCoCHelper
        {
            #region Fields
            public static List<constructDelegate> constructList = new List<constructDelegate>(4);
            public static List<validateResponseDelegate> validateResponseList = new List<validateResponseDelegate>(4);
            public static List<Type> validateResponseTypeList = new List<Type>(4);
            #endregion
            #region Methods
            [DebuggerHidden]
            public static SMRIFAbstractSendOutboundMessage @construct(SMRIFAbstractSendOutboundMessage instance, SMRIFMessage arg0)
            {
                Stack<int> hookIndexStack = SMRIFAbstractSendOutboundMessage.getHookIndexStack();
                if (hookIndexStack != null && constructList != null && hookIndexStack.Count > 0)
                {
                    int i = hookIndexStack.Peek();
                    if (i < constructList.Count)
                    {
                        hookIndexStack.Pop();
                        hookIndexStack.Push(i + 1);
                        return constructList[i](arg0);
                    }
                }
                return SMRIFAbstractSendOutboundMessage.constructCore(arg0);
            }
            [DebuggerHidden]
            public static void @validateResponse(SMRIFAbstractSendOutboundMessage instance, HttpWebResponse arg0)
            {
                Stack<int> hookIndexStack = instance.getHookIndexStack(@"validateResponse");
                if (hookIndexStack != null && validateResponseList != null && hookIndexStack.Count > 0)
                {
                    int i = hookIndexStack.Peek();
                    if (i < validateResponseList.Count)
                    {
                        while (i < validateResponseTypeList.Count && instance.GetType().Equals(validateResponseTypeList[i]) == false && instance.GetType().IsSubclassOf(validateResponseTypeList[i]) == false)
                        {
                            ++i;
                        }
                        if (i < validateResponseList.Count)
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i + 1);
                            validateResponseList[i](instance, arg0);
                            return;
                        }
                        else
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i);
                        }
                    }
                }
                instance.validateResponseCore(arg0);
            }
            #endregion
        }
    }
}
