namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)0)]
    public class SMRIFMessageTypeAttribute : Microsoft.Dynamics.Ax.Xpp.SysAttributeXpp, SysExtensionIAttribute
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageTypeAttributeId;
        public SMRIFMessageTypes messageType;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCacheKeyPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCacheKeyPostHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate useSingletonPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate useSingletonPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;
        [System.Diagnostics.DebuggerHidden]
        protected internal SMRIFMessageTypeAttribute()
            : base()
        {
            __InitFields();
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageTypeAttribute()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageTypeAttribute");
                __k_SMRIFMessageTypeAttributeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageTypeAttribute");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        private void __InitFields()
        {

        }
        public override int handle()
        {
            return __k_SMRIFMessageTypeAttributeId;
        }
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(Dynamics.AX.Application.SMRIFMessageTypeAttribute);
        }
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        public void @new([System.Runtime.InteropServices.In]SMRIFMessageTypes _messageType)
        {
            bool publisherScopeEntered = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::new", 14U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageTypeAttribute.new", 1U, "ixsalio");
                base.newmethod();
                messageType = _messageType;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::new", 14U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageTypeAttribute.new", 1U, "ixsalio");
                }
            }
        }
        public SMRIFMessageTypeAttribute(SMRIFMessageTypes _messageType)
            : base()
        {
            __InitFields();

            if (__shouldCallNew(typeof(Dynamics.AX.Application.SMRIFMessageTypeAttribute)))
            {
                @new(_messageType);
            }
        }
        [System.Diagnostics.DebuggerHidden]
        public virtual string parmCacheKey()
        {
            if (Dynamics.AX.Application.SMRIFMessageTypeAttribute.SMRIFMessageTypeAttributeCoCHelper.parmCacheKeyList.Count <= 0)
            {
                return parmCacheKeyBody();
            }

            System.Collections.Generic.Stack<int> callStack = default(System.Collections.Generic.Stack<int>);

            try
            {
                callStack = getCallStack("parmCacheKey");
                callStack.Push(0);
                return Dynamics.AX.Application.SMRIFMessageTypeAttribute.SMRIFMessageTypeAttributeCoCHelper.invokeParmCacheKey(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("parmCacheKey");
                }
            }
        }

        public string parmCacheKeyBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            string ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::parmCacheKey", 25U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageTypeAttribute.parmCacheKey", 1U, "ixsalio");

                if (parmCacheKeyPreHandler != null || parmCacheKeyPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (parmCacheKeyPreHandler != null)
                    {
                        parmCacheKeyPreHandler(prePostArgs);
                    }
                }


                ret = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1;%2", "SMRIFMessageTypeAttribute", Global.enum2Symbol(Global.enumName2Id("SMRIFMessageTypes"), (int)this.messageType));

                if (parmCacheKeyPostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    parmCacheKeyPostHandler(prePostArgs);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::parmCacheKey", 25U);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageTypeAttribute.parmCacheKey", 1U, "ixsalio");
                }
            }

            return ret;
        }
        [System.Diagnostics.DebuggerHidden]
        public virtual bool useSingleton()
        {
            if (Dynamics.AX.Application.SMRIFMessageTypeAttribute.SMRIFMessageTypeAttributeCoCHelper.useSingletonList.Count <= 0)
            {
                return useSingletonBody();
            }

            System.Collections.Generic.Stack<int> callStack = default(System.Collections.Generic.Stack<int>);

            try
            {
                callStack = getCallStack("useSingleton");
                callStack.Push(0);
                return Dynamics.AX.Application.SMRIFMessageTypeAttribute.SMRIFMessageTypeAttributeCoCHelper.invokeUseSingleton(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("useSingleton");
                }
            }
        }

        public bool useSingletonBody()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool publisherScopeEntered = false;
            bool ret;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::useSingleton", 36U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageTypeAttribute.useSingleton", 1U, "ixsalio");

                if (useSingletonPreHandler != null || useSingletonPostHandler != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (useSingletonPreHandler != null)
                    {
                        useSingletonPreHandler(prePostArgs);
                    }
                }


                ret = false;

                if (useSingletonPostHandler != null)
                {
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(ret);
                    useSingletonPostHandler(prePostArgs);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageTypeAttribute.xpp", "Dynamics.AX.Application.SMRIFMessageTypeAttribute::useSingleton", 36U);

                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageTypeAttribute.useSingleton", 1U, "ixsalio");
                }
            }

            return ret;
        }
        private System.Collections.Generic.Stack<int> getCallStack(string key)
        {
            if (callStacks == null)
            {
                callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> ret;
            if (callStacks.TryGetValue(key, out ret))
            {
                return ret;
            }

            ret = new System.Collections.Generic.Stack<int>();
            callStacks.Add(key, ret);
            return ret;
        }
        private void removeCallStack(string key)
        {
            callStacks.Remove(key);
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.SMRIFMessageTypeAttribute), this);
            }
        }
        public delegate string ParmCacheKeyDelegate(Dynamics.AX.Application.SMRIFMessageTypeAttribute p0);
        public delegate bool UseSingletonDelegate(Dynamics.AX.Application.SMRIFMessageTypeAttribute p0);
        public class SMRIFMessageTypeAttributeCoCHelper
        {
            public static System.Collections.Generic.List<Dynamics.AX.Application.SMRIFMessageTypeAttribute.ParmCacheKeyDelegate> parmCacheKeyList = new System.Collections.Generic.List<Dynamics.AX.Application.SMRIFMessageTypeAttribute.ParmCacheKeyDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmCacheKeyTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<Dynamics.AX.Application.SMRIFMessageTypeAttribute.UseSingletonDelegate> useSingletonList = new System.Collections.Generic.List<Dynamics.AX.Application.SMRIFMessageTypeAttribute.UseSingletonDelegate>(4);
            public static System.Collections.Generic.List<System.Type> useSingletonTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden]
            public static string invokeParmCacheKey(Dynamics.AX.Application.SMRIFMessageTypeAttribute instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("parmCacheKey");
                if (callStack != null && parmCacheKeyList != null && callStack.Count > 0)
                {
                    int i;
                    int __CoCLen = parmCacheKeyTypeList.Count;
                    if ((i = callStack.Peek()) < parmCacheKeyList.Count)
                    {
                        for (; i < __CoCLen; i++)
                        {
                            if (instance.GetType().Equals(parmCacheKeyTypeList[i]) || instance.GetType().IsSubclassOf(parmCacheKeyTypeList[i]))
                            {
                                break;
                            }
                        }
                        callStack.Pop();
                        if (i < parmCacheKeyList.Count)
                        {
                            callStack.Push(i + 1);
                            return parmCacheKeyList[i](instance);
                        }
                        callStack.Push(i);
                    }
                }
                return instance.parmCacheKeyBody();
            }
            [System.Diagnostics.DebuggerHidden]
            public static bool invokeUseSingleton(Dynamics.AX.Application.SMRIFMessageTypeAttribute instance)
            {
                System.Collections.Generic.Stack<int> callStack = instance.getCallStack("useSingleton");
                if (callStack != null && useSingletonList != null && callStack.Count > 0)
                {
                    int i;
                    int __CoCLen = useSingletonTypeList.Count;
                    if ((i = callStack.Peek()) < useSingletonList.Count)
                    {
                        for (; i < __CoCLen; i++)
                        {
                            if (instance.GetType().Equals(useSingletonTypeList[i]) || instance.GetType().IsSubclassOf(useSingletonTypeList[i]))
                            {
                                break;
                            }
                        }
                        callStack.Pop();
                        if (i < useSingletonList.Count)
                        {
                            callStack.Push(i + 1);
                            return useSingletonList[i](instance);
                        }
                        callStack.Push(i);
                    }
                }
                return instance.useSingletonBody();
            }
        }
    }
}
