namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    using System;

    /// <summary>
    /// This class is the receiver of inbound messages.
    /// It then routes the messages onto the interface framework for further processing.
    /// </summary>
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class SMRIFService : XppObjectBase
    {
    public delegate SMRIFResponseContract ProcessDelegate(SMRIFService p0, SMRIFMessageContract p1); // Return delegate - COC support

public class SMRIFServiceCoCHelper
{
    public static System.Collections.Generic.List<SMRIFService.ProcessDelegate> processList = 
            new System.Collections.Generic.List<SMRIFService.ProcessDelegate>(4);
    public static System.Collections.Generic.List<System.Type> processTypeList = 
            new System.Collections.Generic.List<System.Type>(4);
    [System.Diagnostics.DebuggerHidden()]
    public static SMRIFResponseContract callNextProcess(SMRIFService instance, SMRIFMessageContract arg0)
    {
        System.Collections.Generic.Stack<int> currentStack = instance.getCocMethodStack("process");
        System.Collections.Generic.Stack<int> stackInfo = currentStack;
        if(currentStack != null && processList != null && stackInfo.Count > 0)
        {
            var typeIndex = stackInfo.Peek();
            if(typeIndex < processList.Count)
            {
                while(typeIndex < processTypeList.Count && 
                      !(instance.GetType().Equals(processTypeList[typeIndex]) ||
                      instance.GetType().IsSubclassOf(processTypeList[typeIndex])))
                      typeIndex++;

                if(typeIndex < processList.Count)
                {
                    var nextMethod = processList[typeIndex];
                    SMRIFService _a_instance = instance;
                    SMRIFMessageContract _a_arg0 = arg0;
                    stackInfo.Pop();
                    stackInfo.Push(typeIndex + 1);

                    return nextMethod(_a_instance, _a_arg0);
                }
                stackInfo.Pop();
                stackInfo.Push(typeIndex);
            }
        }
        return instance.processCore(arg0);
    }
}


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> cocMethodStacks;
public static XppPrePostDelegate processPreHandler;
public static XppPrePostDelegate processPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFServiceId;

        [System.Diagnostics.DebuggerHidden()]
public SMRIFService() 
    {
    }
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static SMRIFService()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType(@"SMRIFService");
            __k_SMRIFServiceId = PredefinedFunctions.ClassName2Id(@"SMRIFService");
        }
        catch(System.Exception e) 
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
        }
    }
        public override int handle()
        {
            return __k_SMRIFServiceId;
        }

    [System.Diagnostics.DebuggerHidden()]
    public virtual SMRIFResponseContract process([System.Runtime.InteropServices.In]
    SMRIFMessageContract Message)
    {
            if(SMRIFServiceCoCHelper.processList.Count > 0)
            {
                System.Collections.Generic.Stack<int> currentStack = null;
                try{
                    currentStack = getCocMethodStack("process");
                    currentStack.Push(0);
                    return SMRIFServiceCoCHelper.callNextProcess(this,Message);
                }
                finally
                {
                    currentStack.Pop();
                    if(currentStack.Count <= 0)
                        removeCocMethodStack("process");
                }
            }
            return processCore(Message);
    }

    public SMRIFResponseContract processCore([System.Runtime.InteropServices.In]
    SMRIFMessageContract Message)
    {
        XppPrePostArgs prePostArgs = default;
        bool publisherScopeEntered = false;
        SMRIFResponseContract RetVal;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFService.xpp", @"Dynamics.AX.Application.SMRIFService::process", 19u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFService.process", 1, "delaware");
            if((processPreHandler != null) || (processPostHandler != null))
            {
                prePostArgs = new XppPrePostArgs(this);
                if(processPreHandler != null)
                {
                    prePostArgs.addArg("Message",Message);
                    processPreHandler(prePostArgs);
                    Message = (SMRIFMessageContract)prePostArgs.getArg("Message");
                }
            }
            {
                SMRIFMessage message;
        
#pragma warning disable 612
                message = SMRIFCreateInMessage.createFromContract(Message);

                if (message.ProcessType == SMRIFProcessTypes.Synchronous)
                {
                    message.process();
                }
                RetVal = SMRIFGenerateResponseContract.generate(message);
#pragma warning restore 612
            }
            if(processPostHandler != null)
            {
                prePostArgs.setArg("Message",Message);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(RetVal);
                processPostHandler(prePostArgs);
                RetVal = (SMRIFResponseContract)prePostArgs.getReturnValue();
            }
        }
        finally
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFService.xpp", @"Dynamics.AX.Application.SMRIFService::process", 19u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:SMRIFService.process", 1, "delaware");
            }
        }
        return RetVal;
    }
        private System.Collections.Generic.Stack<int> getCocMethodStack(string methodName)
        {
            if(cocMethodStacks == null)
                cocMethodStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();

            System.Collections.Generic.Stack<int> stack;
            if(cocMethodStacks.TryGetValue(methodName, out stack))
                return stack;
            stack = new System.Collections.Generic.Stack<int>();
            cocMethodStacks.Add(methodName, stack);
            return stack;
        }
        private void removeCocMethodStack(string methodName)
        {
            cocMethodStacks.Remove(methodName);
        }
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFService), this);
            }
        }
    }
}
