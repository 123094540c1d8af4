using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public abstract class SMRIFCreateOutMessage : XppObjectBase
    {
        public delegate void CreateMessageDelegate(SMRIFCreateOutMessage instance);

        public delegate long RunDelegate(SMRIFCreateOutMessage instance);

        public class SMRIFCreateOutMessageCoCHelper
        {
            public static List<CreateMessageDelegate> createMessageList = new List<CreateMessageDelegate>(4);

            public static List<System.Type> createMessageTypeList = new List<System.Type>(4);

            public static List<RunDelegate> runList = new List<RunDelegate>(4);

            public static List<System.Type> runTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static void invokeCreateMessage(SMRIFCreateOutMessage instance)
            {
                Stack<int> stack = instance.getCallStack("createMessage");
                if (stack != null && createMessageList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createMessageList.Count)
                    {
                        while (index < createMessageTypeList.Count
                            && !(instance.GetType().Equals(createMessageTypeList[index]) || instance.GetType().IsSubclassOf(createMessageTypeList[index])))
                        {
                            index++;
                        }
                        if (index < createMessageList.Count)
                        {
                            CreateMessageDelegate handler = createMessageList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            handler(instance);
                            return;
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                instance.createMessageImpl();
            }

            [DebuggerHidden]
            public static long invokeRun(SMRIFCreateOutMessage instance)
            {
                Stack<int> stack = instance.getCallStack("run");
                if (stack != null && runList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < runList.Count)
                    {
                        while (index < runTypeList.Count
                            && !(instance.GetType().Equals(runTypeList[index]) || instance.GetType().IsSubclassOf(runTypeList[index])))
                        {
                            index++;
                        }
                        if (index < runList.Count)
                        {
                            RunDelegate handler = runList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.runImpl();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFCreateOutMessage), this);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFCreateOutMessageId;

        public SMRIFMessage message;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        protected abstract void createContent();

        protected abstract void completeMessageProperties();

        [DebuggerHidden]
        public SMRIFCreateOutMessage()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFCreateOutMessage()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFCreateOutMessage");
                __k_SMRIFCreateOutMessageId = PredefinedFunctions.ClassName2Id("SMRIFCreateOutMessage");
            }
            catch (System.Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        private void __InitFields()
        {
            message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFCreateOutMessageId;
        }

        [DebuggerHidden]
        protected virtual void createMessage()
        {
            if (SMRIFCreateOutMessageCoCHelper.createMessageList.Count <= 0)
            {
                createMessageImpl();
                return;
            }
            Stack<int> stack = getCallStack("createMessage");
            try
            {
                stack.Push(0);
                SMRIFCreateOutMessageCoCHelper.invokeCreateMessage(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("createMessage");
                }
            }
        }

        protected void createMessageImpl()
        {
            bool flag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutMessage::createMessage", 37);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutMessage.createMessage", 1, "ixsalio");
                message.initValue();
                message.SequenceNumber = message.getNextSequenceNumber();
                message.Company = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curext(), "DataAreaId");
                message.SenderSystem = EdtHelper.GetEdtStringTruncated(SMRIFGlobalParameters.find().SenderSystem, "SMRIFSenderSystem");
                message.SenderCreatedDateTime = DateTimeUtil.getSystemDateTime();
                message.Environment = EdtHelper.GetEdtStringTruncated(SMRIFGlobalParameters.find().Environment, "SMRIFEnvironment");
                message.AXCreatedDateTime = message.SenderCreatedDateTime;
                message.Direction = SMRIFDirections.Outbound;
                message.UserId = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.curusrid(), "SysUserId");
                message.UserName = EdtHelper.GetEdtStringTruncated(xUserInfo.find(false, message.UserId).name, "UserName");
                completeMessageProperties();
                if (!message.Validatewrite())
                {
                    throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                }
                message.Insert();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutMessage::createMessage", 37);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutMessage.createMessage", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        protected virtual long run()
        {
            if (SMRIFCreateOutMessageCoCHelper.runList.Count <= 0)
            {
                return runImpl();
            }
            Stack<int> stack = getCallStack("run");
            try
            {
                stack.Push(0);
                return SMRIFCreateOutMessageCoCHelper.invokeRun(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("run");
                }
            }
        }

        protected long runImpl()
        {
            bool flag = false;
            long result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutMessage::run", 69);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutMessage.run", 1, "ixsalio");
                Args args = (Args)new Args().VerifyKernelClass();
                PredefinedFunctions.ttsbegin();
                createMessage();
                createContent();
                PredefinedFunctions.ttscommit();
                if (message.ProcessType == SMRIFProcessTypes.Synchronous)
                {
                    args.@record(message);
                    SMRIFMessageProcess.main(args);
                }
                result = message.RecId;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutMessage::run", 69);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutMessage.run", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getCallStack(string _key)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (!callStacks.TryGetValue(_key, out Stack<int> value))
            {
                value = new Stack<int>();
                callStacks.Add(_key, value);
            }
            return value;
        }

        private void removeCallStack(string _key)
        {
            callStacks.Remove(_key);
        }
    }
}
