namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [CompilerType(CompilerElementType.Class)]
    public class SMRIFOutboundEntityQueueProcessService : XppObjectBase  
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]    
        public static readonly int __k_SMRIFOutboundEntityQueueProcessServiceId;
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        public SMRIFOutboundEntityQueueProcessService()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFOutboundEntityQueueProcessService()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFOutboundEntityQueueProcessService");
                __k_SMRIFOutboundEntityQueueProcessServiceId = PredefinedFunctions.ClassName2Id("SMRIFOutboundEntityQueueProcessService");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_SMRIFOutboundEntityQueueProcessServiceId;
        }

        public delegate void ProcessDelegate(SMRIFOutboundEntityQueueProcessService instance, SMRIFOutboundEntityQueueProcessDataContract contract);        
        
       public class SMRIFOutboundEntityQueueProcessServiceCoCHelper
        {
            public static List<ProcessDelegate> processList = new List<ProcessDelegate>(4);
            public static List<Type> processTypeList = new List<Type>(4);
            [DebuggerHidden]
            public static void callNextProcess(SMRIFOutboundEntityQueueProcessService instance, SMRIFOutboundEntityQueueProcessDataContract arg0)
            {
                Stack<int> callStack = instance.getCallStack("process");
                if (callStack != null && processList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < processList.Count)
                    {
                        Type instanceType = instance.GetType();
                        while (index < processTypeList.Count
                            && !instanceType.Equals(processTypeList[index])
                            && !instanceType.IsSubclassOf(processTypeList[index]))
                        {
                            index++;
                        }

                        callStack.Pop();
                        if (index < processList.Count)
                        {
                            callStack.Push(index + 1);
                            processList[index].Invoke(instance, arg0);
                            return;
                        }
                        callStack.Push(index);
                    }
                }

                instance.processImpl(arg0);
            }
        
        }

        [DebuggerHidden]
        public virtual void process([In] SMRIFOutboundEntityQueueProcessDataContract _contract)
        {
            if(SMRIFOutboundEntityQueueProcessService.SMRIFOutboundEntityQueueProcessServiceCoCHelper.processList.Count <= 0)
            {
                this.processImpl(_contract);
                return;
            }
            
            Stack<int> callStack = null;
            try
            {
                callStack = this.getCallStack("process");
                callStack.Push(0);
                SMRIFOutboundEntityQueueProcessService.SMRIFOutboundEntityQueueProcessServiceCoCHelper.callNextProcess(this, _contract);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    this.removeCallStack("process");
                }
            }
        }

        public void processImpl([In] SMRIFOutboundEntityQueueProcessDataContract _contract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessService.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessService::process", 16);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOutboundEntityQueueProcessService.process", 1, "ixsalio");
                if (SMRIFOutboundEntityQueueProcessService.processPreHandler != null || SMRIFOutboundEntityQueueProcessService.processPostHandler != null)
                {
                    eventArgs = new XppPrePostArgs(this);
                    if (SMRIFOutboundEntityQueueProcessService.processPreHandler != null)
                    {
                        eventArgs.addArg("_contract", _contract);
                        SMRIFOutboundEntityQueueProcessService.processPreHandler.Invoke(eventArgs);
                        _contract = (SMRIFOutboundEntityQueueProcessDataContract)eventArgs.getArg("_contract");
                    }
                }

                QueryRun queryRun = null;
                SMRIFOutboundEntityQueue outboundEntityQueue = new SMRIFOutboundEntityQueue();
                queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery()));

                while (queryRun.next())
                {
                    Microsoft.Dynamics.Ax.Xpp.Common record = queryRun.get(SMRIFOutboundEntityQueue.__k_SMRIFOutboundEntityQueueId);
                    if (record == null)
                    {
                        record = new Microsoft.Dynamics.Ax.Xpp.Common();
                        record.SetNullCursor();
                    }

                    if (record.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        outboundEntityQueue = (SMRIFOutboundEntityQueue)record.GetMapTable();
                    }
                    else
                    {
                        outboundEntityQueue = new SMRIFOutboundEntityQueue();
                        outboundEntityQueue.SetNullCursor();
                    }

                    SMRIFCreateOutEntityQueueMessage createMessage = (SMRIFCreateOutEntityQueueMessage)SysExtensionAppClassFactory.getClassFromSysAttribute("SMRIFCreateOutEntityQueueMessage", new SMRIFMessageTypeAttribute(outboundEntityQueue.MessageType));
                    createMessage.create(outboundEntityQueue);
                }

                if (SMRIFOutboundEntityQueueProcessService.processPostHandler != null)
                {
                    eventArgs.setArg("_contract", _contract);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFOutboundEntityQueueProcessService.processPostHandler.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessService.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessService::process", 16);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFOutboundEntityQueueProcessService.process", 1, "ixsalio");
                }
            }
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

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(
                   typeof(SMRIFOutboundEntityQueueProcessService),
                   this
                   );
            }
        }

    }

}
