using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public abstract class SMRIFAbstractProcessInMessage : XppObjectBase
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly System.Int32 __k_SMRIFAbstractProcessInMessageId;
        public SMRIFMessage message;
        public SMRIFResponse response;

        public static XppPrePostDelegate processPreHandler;

        public static XppPrePostDelegate processPostHandler;

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> processingStacks;

        protected abstract void doProcess();

        [DebuggerHidden]
        protected SMRIFAbstractProcessInMessage()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(Dynamics.AX.Application.SMRIFAbstractProcessInMessage)))
            {
                @new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFAbstractProcessInMessage()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFAbstractProcessInMessage");
                __k_SMRIFAbstractProcessInMessageId = PredefinedFunctions.ClassName2Id("SMRIFAbstractProcessInMessage");
            }
            catch (System.Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.message = new SMRIFMessage();
            this.response = new SMRIFResponse();
        }

        public override System.Int32 handle()
        {
            return Dynamics.AX.Application.SMRIFAbstractProcessInMessage.__k_SMRIFAbstractProcessInMessageId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(Dynamics.AX.Application.SMRIFAbstractProcessInMessage);
        }

        [DebuggerHidden]
        public static void process([InAttribute()] SMRIFMessage _message)
        {
            if (SMRIFAbstractProcessInMessageCoCHelper.processList.Count > 0)
            {
                try
                {
                    if (__processingStack == null)
                    {
                        __processingStack = new Stack<int>();
                    }
                    __processingStack.Push(0);
                    SMRIFAbstractProcessInMessageCoCHelper.Invoke_process(null, _message);
                }
                finally
                {
                    __processingStack.Pop();
                    if (__processingStack.Count <= 0)
                    {
                        __processingStack = null;
                    }
                }
            }
            else
            {
                processCore(_message);
            }
        }

        public static void processCore([InAttribute()] SMRIFMessage _message)
        {
            XppPrePostArgs xppPrePostArgs = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::process", 19U);
                flag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractProcessInMessage.process", 1, @"ixsalio");
                if (Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPreHandler != null || Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs((object)null);
                    if (Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPreHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_message", (object)_message);
                        Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPreHandler(xppPrePostArgs);
                        object messageArg = CastHelper.ObjectToCommon((object)xppPrePostArgs.getArg(@"_message"));
                        Common messageCommon = (messageArg != null && messageArg.GetType() != typeof(Common)) ? messageArg as Common : null;
                        if (messageCommon != null)
                        {
                            _message = (SMRIFMessage)(object)messageCommon.GetMapTable();
                        }
                        else
                        {
                            _message = new SMRIFMessage();
                            _message.SetNullCursor();
                        }
                    }
                }
                SMRIFAbstractProcessInMessage sMRIFAbstractProcessInMessage = (SMRIFAbstractProcessInMessage)(object)SysExtensionAppClassFactory.getClassFromSysAttribute("SMRIFAbstractProcessInMessage", (SysAttributeXpp)new SMRIFMessageTypeAttribute(_message.Type));
                sMRIFAbstractProcessInMessage.setMessage(_message);
                sMRIFAbstractProcessInMessage.run();
                if (Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPostHandler != null)
                {
                    xppPrePostArgs.setArg(@"_message", (object)_message);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processPostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::process", 19U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractProcessInMessage.process", 1, @"ixsalio");
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::new", 23U);
                flag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractProcessInMessage.new", 1, @"ixsalio");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::new", 23U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractProcessInMessage.new", 1, @"ixsalio");
                }
            }
        }

        private void setMessage([InAttribute()] SMRIFMessage _message)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::setMessage", 28U);
                message = _message;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::setMessage", 28U);
            }
        }

        [DebuggerHidden]
        protected virtual void run()
        {
            if (SMRIFAbstractProcessInMessageCoCHelper.runList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getProcessingStack(@"run");
                    stack.Push(0);
                    SMRIFAbstractProcessInMessageCoCHelper.Invoke_run(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.destroyProcessingStack(@"run");
                    }
                }
            }
            else
            {
                runCore();
            }
        }

        protected void runCore()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::run", 38U);
                flag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractProcessInMessage.run", 1, @"ixsalio");
                PredefinedFunctions.ttsbegin();
                this.doProcess();
                this.createResponse();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::run", 38U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractProcessInMessage.run", 1, @"ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual void createResponse()
        {
            if (SMRIFAbstractProcessInMessageCoCHelper.createResponseList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = this.getProcessingStack(@"createResponse");
                    stack.Push(0);
                    SMRIFAbstractProcessInMessageCoCHelper.Invoke_createResponse(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.destroyProcessingStack(@"createResponse");
                    }
                }
            }
            else
            {
                createResponseCore();
            }
        }

        protected void createResponseCore()
        {
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::createResponse", 63U);
                flag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractProcessInMessage.createResponse", 1, @"ixsalio");
                this.response.Find(this.response.__tablehandle());
                PredefinedFunctions.Where((exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(this.response, SMRIFResponse.__k_Message_ID), (exprNode)new valueNode(this.message.RecId), 18), this.response);
                this.response.DeleteAll();
                this.response.Initvalue();
                this.response.initFromMessage(this.message);
                this.response.Success = NoYes.Yes;
                if (!this.response.Validatewrite())
                {
                    throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                }
                this.response.Insert();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractProcessInMessage.xpp", @"Dynamics.AX.Application.SMRIFAbstractProcessInMessage::createResponse", 63U);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractProcessInMessage.createResponse", 1, @"ixsalio");
                }
            }
        }

        private Stack<int> getProcessingStack(string methodName)
        {
            if (this.processingStacks == null)
            {
                this.processingStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (this.processingStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            this.processingStacks.Add(methodName, stack);
            return stack;
        }

        private void destroyProcessingStack(string methodName)
        {
            this.processingStacks.Remove(methodName);
        }

        [SpecialNameAttribute()]
        public static Stack<int> __processingStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.SMRIFAbstractProcessInMessage).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.SMRIFAbstractProcessInMessage).TypeHandle.Value, 1), (object)value);
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.SMRIFAbstractProcessInMessage), this);
            }
        }

        public class SMRIFAbstractProcessInMessageCoCHelper
        {
            public static List<SMRIFAbstractProcessInMessage.processDelegate> processList = new List<SMRIFAbstractProcessInMessage.processDelegate>(4);

            public static List<SMRIFAbstractProcessInMessage.runDelegate> runList = new List<SMRIFAbstractProcessInMessage.runDelegate>(4);

            public static List<Type> runTypeList = new List<Type>(4);

            public static List<SMRIFAbstractProcessInMessage.createResponseDelegate> createResponseList = new List<SMRIFAbstractProcessInMessage.createResponseDelegate>(4);

            public static List<Type> createResponseTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static void Invoke_process(Dynamics.AX.Application.SMRIFAbstractProcessInMessage instance, SMRIFMessage arg0)
            {
                Stack<int> stack = Dynamics.AX.Application.SMRIFAbstractProcessInMessage.__processingStack;
                if (stack != null && SMRIFAbstractProcessInMessageCoCHelper.processList != null && stack.Count != 0)
                {
                    int val = stack.Peek();
                    if (val < SMRIFAbstractProcessInMessageCoCHelper.processList.Count)
                    {
                        SMRIFAbstractProcessInMessage.processDelegate next = SMRIFAbstractProcessInMessageCoCHelper.processList[val];
                        stack.Pop();
                        stack.Push(val + 1);
                        next(arg0);
                        return;
                    }
                }
                Dynamics.AX.Application.SMRIFAbstractProcessInMessage.processCore(arg0);
            }

            [DebuggerHidden]
            public static void Invoke_run(Dynamics.AX.Application.SMRIFAbstractProcessInMessage instance)
            {
                Stack<int> stack = instance.getProcessingStack(@"run");
                if (stack != null && SMRIFAbstractProcessInMessageCoCHelper.runList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < SMRIFAbstractProcessInMessageCoCHelper.runList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < SMRIFAbstractProcessInMessageCoCHelper.runTypeList.Count
                            && !(instanceType.Equals(SMRIFAbstractProcessInMessageCoCHelper.runTypeList[i]) || instanceType.IsSubclassOf(SMRIFAbstractProcessInMessageCoCHelper.runTypeList[i])))
                        {
                            i++;
                        }
                        if (i < SMRIFAbstractProcessInMessageCoCHelper.runList.Count)
                        {
                            SMRIFAbstractProcessInMessage.runDelegate next = SMRIFAbstractProcessInMessageCoCHelper.runList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                instance.runCore();
            }

            [DebuggerHidden]
            public static void Invoke_createResponse(Dynamics.AX.Application.SMRIFAbstractProcessInMessage instance)
            {
                Stack<int> stack = instance.getProcessingStack(@"createResponse");
                if (stack != null && SMRIFAbstractProcessInMessageCoCHelper.createResponseList != null && stack.Count != 0)
                {
                    int i = stack.Peek();
                    if (i < SMRIFAbstractProcessInMessageCoCHelper.createResponseList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (i < SMRIFAbstractProcessInMessageCoCHelper.createResponseTypeList.Count
                            && !(instanceType.Equals(SMRIFAbstractProcessInMessageCoCHelper.createResponseTypeList[i]) || instanceType.IsSubclassOf(SMRIFAbstractProcessInMessageCoCHelper.createResponseTypeList[i])))
                        {
                            i++;
                        }
                        if (i < SMRIFAbstractProcessInMessageCoCHelper.createResponseList.Count)
                        {
                            SMRIFAbstractProcessInMessage.createResponseDelegate next = SMRIFAbstractProcessInMessageCoCHelper.createResponseList[i];
                            stack.Pop();
                            stack.Push(i + 1);
                            next(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(i);
                    }
                }
                instance.createResponseCore();
            }
        }

        public delegate void createResponseDelegate(SMRIFAbstractProcessInMessage _instance);

        public delegate void processDelegate(SMRIFMessage _message);

        public delegate void runDelegate(SMRIFAbstractProcessInMessage _instance);
    }
}
