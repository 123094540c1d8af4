namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    public class SMRIFMessageShowDetail : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {

        [System.Diagnostics.DebuggerHidden()]
        public SMRIFMessageShowDetail()
        {
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageShowDetail()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageShowDetail");
                SMRIFMessageShowDetail.__k_SMRIFMessageShowDetailId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageShowDetail");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageShowDetailId;
        
        public override int handle()
        {
            return SMRIFMessageShowDetail.__k_SMRIFMessageShowDetailId;
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static void main(Args _args)
        {
            if (SMRIFMessageShowDetailCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if (getStaticCoCStack() == null)
                        setStaticCoCStack(new System.Collections.Generic.Stack<int>());
                    getStaticCoCStack().Push(0);
                    SMRIFMessageShowDetailCoCHelper.mainHelper(null, _args);
                }
                finally
                {
                    getStaticCoCStack().Pop();
                    if (getStaticCoCStack().Count <= 0)
                        setStaticCoCStack(null);
                }
            }
            else
            {
                SMRIFMessageShowDetail.mainCore(_args);
            }
        }
        
        public static void mainCore(Args _args)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageShowDetail.xpp", "Dynamics.AX.Application.SMRIFMessageShowDetail::main", 17);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageShowDetail.main", 1, @"delaware");
                if (SMRIFMessageShowDetail.mainPreHandler != null || SMRIFMessageShowDetail.mainPostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (SMRIFMessageShowDetail.mainPreHandler != null)
                    {
                        __xppPrePostArgs.addArg("_args", _args);
                        global::Dynamics.AX.Application.SMRIFMessageShowDetail.mainPreHandler(__xppPrePostArgs);
                        _args = (Args)__xppPrePostArgs.getArg("_args");
                    }
                }
                SMRIFMessage message = new SMRIFMessage();
                if (!(_args !=  null) || _args.dataset() != SMRIFMessage.__k_SMRIFMessageId || !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args.record()))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Error.missingRecord(Global.classId2Name(SMRIFMessageShowDetail.__k_SMRIFMessageShowDetailId))));
                }
                Microsoft.Dynamics.Ax.Xpp.Common _recordLocal = _args.record();
                if (_recordLocal.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    message = (SMRIFMessage)_recordLocal.GetMapTable();
                }
                else
                {
                    message = new SMRIFMessage();
                    message.SetNullCursor();
                }
                message.type().openDetailForm();
                if (SMRIFMessageShowDetail.mainPostHandler != null)
                {
                    __xppPrePostArgs.setArg("_args", _args);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    global::Dynamics.AX.Application.SMRIFMessageShowDetail.mainPostHandler(__xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageShowDetail.xpp", "Dynamics.AX.Application.SMRIFMessageShowDetail::main", 17);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageShowDetail.main", 1, @"delaware");
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate mainPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;
        private System.Collections.Generic.Stack<int> getCoCStack(string key)
        {
            if (cocStacks == null)
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> stack;
            if (cocStacks.TryGetValue(key, out stack))
                return stack;
            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(key, stack);
            return stack;
        }
        private void removeCoCStack(string key)
        {
            cocStacks.Remove(key);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static System.Collections.Generic.Stack<int> getStaticCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageShowDetail).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void setStaticCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageShowDetail).TypeHandle.Value, 1), value);
        }

        public class SMRIFMessageShowDetailCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFMessageShowDetail.mainInvoker> mainList = new System.Collections.Generic.List<SMRIFMessageShowDetail.mainInvoker>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static void mainHelper(SMRIFMessageShowDetail instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> stack = SMRIFMessageShowDetail.getStaticCoCStack();
                System.Collections.Generic.Stack<int> stackInstance = stack;
                if (stack != null && mainList!=null && stackInstance.Count > 0)
                {
                    int stackPointer = stackInstance.Peek();
                    if (stackPointer < mainList.Count)
                    {
                        Dynamics.AX.Application.SMRIFMessageShowDetail.mainInvoker method = mainList[stackPointer];
                        Args parameter1 = arg0;
                        System.Collections.Generic.Stack<int> stack1 = stackInstance;
                        stack1.Pop();
                        stack1.Push(stackPointer + 1);
                        method(parameter1);
                        return;
                    }
                }
                SMRIFMessageShowDetail.mainCore(arg0);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageShowDetail), this);
            }
        }

        public delegate void mainInvoker(Args p0);
    }
}
