using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application
{
    public class SMRIFMessageProcessService : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageProcessServiceId;
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;
        [System.Diagnostics.DebuggerHidden]
        public SMRIFMessageProcessService()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageProcessService()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType(@"SMRIFMessageProcessService");
                SMRIFMessageProcessService.__k_SMRIFMessageProcessServiceId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageProcessService");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        public override int handle()
        {
            return SMRIFMessageProcessService.__k_SMRIFMessageProcessServiceId;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual void process([In] SMRIFMessageProcessDataContract _contract)
        {
            if (SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processList.Count <= 0)
            {
                this.processCore(_contract);
                return;
            }
            System.Collections.Generic.Stack<int> stack = default(System.Collections.Generic.Stack<int>);
            try
            {
                stack = this.getCoCStack("process");
                stack.Push(0);
                SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.invokeNextProcess(this, _contract);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeCoCStack("process");
                }
            }
        }

        public void processCore([In] SMRIFMessageProcessDataContract _contract)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessService.xpp", @"Dynamics.AX.Application.SMRIFMessageProcessService::process", 34U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFMessageProcessService.process", 1, @"ixsalio");
                if (SMRIFMessageProcessService.processPreHandler != null || SMRIFMessageProcessService.processPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFMessageProcessService.processPreHandler != null)
                    {
                        xppPrePostArgs.addArg(@"_contract", _contract);
                        SMRIFMessageProcessService.processPreHandler.Invoke(xppPrePostArgs);
                        _contract = (SMRIFMessageProcessDataContract)xppPrePostArgs.getArg(@"_contract");
                    }
                }
                QueryRun queryRun = null;
                SMRIFMessage message = new SMRIFMessage();
                int maxMessages = SMRIFGlobalParameters.find().MaxMessagesPerThread;
                int processedCount = 0;
                if (maxMessages == 0)
                {
                    maxMessages = 1000;
                }
                queryRun = (QueryRun)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery()));

                while (queryRun.next() && processedCount < maxMessages)
                {
                    Common common = queryRun.@get(SMRIFMessage.__k_SMRIFMessageId);
                    if ((object)common == null)
                    {
                        common = new Common();
                        common.SetNullCursor();
                    }
                    SMRIFMessage currentMessage;
                    if (common.GetType() != typeof(Common))
                    {
                        currentMessage = (SMRIFMessage)common.GetMapTable();
                    }
                    else
                    {
                        currentMessage = new SMRIFMessage();
                        currentMessage.SetNullCursor();
                    }
                    message = currentMessage;
                    message.process();
                    processedCount++;
                }
                if (SMRIFMessageProcessService.processPostHandler != null)
                {
                    xppPrePostArgs.setArg(@"_contract", _contract);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFMessageProcessService.processPostHandler.Invoke(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessService.xpp", @"Dynamics.AX.Application.SMRIFMessageProcessService::process", 34U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFMessageProcessService.process", 1, @"ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack;
            if (cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageProcessService), this);
            }
        }

        public class SMRIFMessageProcessServiceCoCHelper
        {
            public static System.Collections.Generic.List<ProcessDelegate> processList = new System.Collections.Generic.List<ProcessDelegate>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden]
            public static void invokeNextProcess(SMRIFMessageProcessService instance, SMRIFMessageProcessDataContract arg0)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCoCStack(@"process");
                System.Collections.Generic.Stack<int> stack2 = stack;
                if (stack != null && SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processList != null && stack2.Count != 0)
                {
                    int index;
                    if ((index = stack2.Peek()) < SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processList.Count)
                    {
                        while (index < SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processTypeList.Count
                            && !instance.GetType().Equals(SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processTypeList[index])
                            && !instance.GetType().IsSubclassOf(SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processTypeList[index]))
                        {
                            index++;
                        }
                        if (index < SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processList.Count)
                        {
                            SMRIFMessageProcessService.ProcessDelegate handler = SMRIFMessageProcessService.SMRIFMessageProcessServiceCoCHelper.processList[index];
                            SMRIFMessageProcessService target = instance;
                            SMRIFMessageProcessDataContract contract = arg0;
                            System.Collections.Generic.Stack<int> stack3 = stack2;
                            stack3.Pop();
                            stack3.Push(index + 1);
                            handler(target, contract);
                            return;
                        }
                        stack2.Pop();
                        stack2.Push(index);
                    }
                }
                instance.processCore(arg0);
            }
        }

        public delegate void ProcessDelegate(SMRIFMessageProcessService p0, SMRIFMessageProcessDataContract p1);
    }
}
