namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    [CompilerTypeAttribute(default(CompilerElementType))]
    public class SMRIFGenerateResponseContract : XppObjectBase
    {
        public SMRIFMessage message;
        public SMRIFResponseContract contract;

        public delegate SMRIFResponseContract GenerateDelegate(SMRIFMessage p0); // Return delegate - COC support
    
        public static XppPrePostDelegate generatePreHandler;
        public static XppPrePostDelegate generatePostHandler;

        public class SMRIFGenerateResponseContractCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFGenerateResponseContract.GenerateDelegate> generateList = 
                    new System.Collections.Generic.List<SMRIFGenerateResponseContract.GenerateDelegate>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static SMRIFResponseContract callNextGenerate(SMRIFGenerateResponseContract instance, SMRIFMessage arg0)
            {
                System.Collections.Generic.Stack<int> currentStack = SMRIFGenerateResponseContract.getGenerateCallStack();
                System.Collections.Generic.Stack<int> stackInfo = currentStack;
                if(currentStack != null && generateList != null && stackInfo.Count > 0)
                {
                    var nextIndex = stackInfo.Peek();
                    if(nextIndex < generateList.Count)
                    {
                        var nextMethod = generateList[nextIndex];
                        SMRIFMessage _a_arg0 = arg0;
                        stackInfo.Pop();
                        stackInfo.Push(nextIndex + 1);

                        return nextMethod(_a_arg0);
                    }
                }
                return SMRIFGenerateResponseContract.generateCore(arg0);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> cocMethodStacks;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            public static readonly int __k_SMRIFGenerateResponseContractId;

        [System.Diagnostics.DebuggerHidden()]
    protected SMRIFGenerateResponseContract() 
    {
        __InitFields();
    }
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static SMRIFGenerateResponseContract()
    {
        try
        {
            ReflectionCallHelper.InitializeXppType(@"SMRIFGenerateResponseContract");
            __k_SMRIFGenerateResponseContractId = PredefinedFunctions.ClassName2Id(@"SMRIFGenerateResponseContract");
        }
        catch(System.Exception e) 
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
        }
    }
    private void __InitFields()
    {
            message = new SMRIFMessage();
    }
        public override int handle()
        {
            return __k_SMRIFGenerateResponseContractId;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(System.Type instanceType)
    {
            return instanceType == typeof(SMRIFGenerateResponseContract);
    }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([System.Runtime.InteropServices.In]
    SMRIFMessage _message)
    {
        bool publisherScopeEntered = false;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::new", 13u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFGenerateResponseContract.new", 1, "delaware");
            message = _message;

            contract =  new SMRIFResponseContract();
        }
        finally
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::new", 13u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:SMRIFGenerateResponseContract.new", 1, "delaware");
            }
        }
    }

    protected SMRIFGenerateResponseContract(SMRIFMessage _message)
    {
        __InitFields();
        if (__shouldCallNew(typeof(SMRIFGenerateResponseContract)))
        {
            @new(_message);
        }
    }
    [System.Diagnostics.DebuggerHidden()]
    public static SMRIFResponseContract generate([System.Runtime.InteropServices.In]
    SMRIFMessage _message)
    {
            if(SMRIFGenerateResponseContractCoCHelper.generateList.Count > 0)
            {
                try{
                    if(getGenerateCallStack() == null)
                        setGenerateCallStack(new System.Collections.Generic.Stack<int>());
                    
                    getGenerateCallStack().Push(0);
                    return SMRIFGenerateResponseContractCoCHelper.callNextGenerate(null, _message);
                }
                finally
                {
                    getGenerateCallStack().Pop();
                    if(getGenerateCallStack().Count <= 0)
                        setGenerateCallStack(null);
                }
            }
            return generateCore(_message);
    }
    public static SMRIFResponseContract generateCore([System.Runtime.InteropServices.In]
    SMRIFMessage _message)
    {
        XppPrePostArgs prePostArgs = default;
        bool publisherScopeEntered = false;
        SMRIFResponseContract RetVal;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::generate", 18u);
            publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFGenerateResponseContract.generate", 1, "delaware");
            if((generatePreHandler != null) || (generatePostHandler != null))
            {
                prePostArgs = new XppPrePostArgs(null);
                if(generatePreHandler != null)
                {
                    prePostArgs.addArg("_message",_message);
                    generatePreHandler(prePostArgs);
                    object messageArg = CastHelper.ObjectToCommon(prePostArgs.getArg("_message"));
                    Common messageRecord = messageArg as Common;
                    SMRIFMessage handlerMessage;
                    if (messageRecord != null && messageRecord.GetType() != typeof(Common))
                    {
                        handlerMessage = (SMRIFMessage)messageRecord.GetMapTable();
                    }
                    else
                    {
                        handlerMessage = new SMRIFMessage();
                        handlerMessage.SetNullCursor();
                    }
                    _message = handlerMessage;
                }
            }
            {
                
#pragma warning disable 612
                RetVal = new SMRIFGenerateResponseContract(_message).run();
#pragma warning restore 612
            }
            if(generatePostHandler != null)
            {
                prePostArgs.setArg("_message",_message);
                prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                prePostArgs.setReturnValue(RetVal);
                generatePostHandler(prePostArgs);
                RetVal = (SMRIFResponseContract)prePostArgs.getReturnValue();
            }
        }
        finally
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::generate", 18u);
            if (publisherScopeEntered)
            {
                ManagedSessionState.LeavePublisherScope("class:SMRIFGenerateResponseContract.generate", 1, "delaware");
            }
        }
        return RetVal;
    }
    private SMRIFResponseContract run()
    {
        SMRIFResponseContract result;
        try
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::run", 28u);
            if (message.ProcessType == SMRIFProcessTypes.Asynchronous)
            {
                createAsyncContract();
            }
            else
            {
                createSyncContract();
            }

            result = contract;
        }
        finally
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::run", 28u);
        }

        return result;
    }
    private void createAsyncContract()
    {
        try
        { Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::createAsyncContract", 34u);
            contract.parmMessageRecId(message.RecId);
            contract.parmSuccess(NoYes.Yes);
        }
        finally
        { Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::createAsyncContract", 34u); }
    }
    private void createSyncContract()
    {
        SMRIFResponse         response;


        try
        { Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::createSyncContract", 51u);
            response = SMRIFResponse.findMessage(message.RecId);

            contract.parmMessageRecId(response.Message);
            contract.parmType(response.Type);
            contract.parmSuccess(response.Success);
            contract.parmErrorMessage(response.ErrorMessage);

            if (response.Success == NoYes.Yes)
            {
                contract.parmKeyValue(message.type().getResponseKeyValue());
            }
        }
        finally
        { Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateResponseContract.xpp", @"Dynamics.AX.Application.SMRIFGenerateResponseContract::createSyncContract", 51u); }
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
        public static System.Collections.Generic.Stack<int> getGenerateCallStack()
        {
            return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
                            XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGenerateResponseContract).TypeHandle.Value, 1));
        } 

        public static void setGenerateCallStack(System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGenerateResponseContract).TypeHandle.Value, 1), value);
        }
[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGenerateResponseContract), this);
            }
        }
    }
}
