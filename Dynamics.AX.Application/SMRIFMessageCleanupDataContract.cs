namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [System.Runtime.Serialization.DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class SMRIFMessageCleanupDataContract : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly System.Int32   __k_SMRIFMessageCleanupDataContractId;
        public System.String      packedQuery;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryPreDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate getQueryPostDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmQueryPreDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmQueryPostDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setQueryPreDelegate;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setQueryPostDelegate;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>> chainOfCommandCallCounters;

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public SMRIFMessageCleanupDataContract()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFMessageCleanupDataContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageCleanupDataContract");
                SMRIFMessageCleanupDataContract.__k_SMRIFMessageCleanupDataContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageCleanupDataContract");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            packedQuery = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override System.Int32 handle()
        {
            return SMRIFMessageCleanupDataContract.__k_SMRIFMessageCleanupDataContractId;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual Query getQuery()
        {
            System.Collections.Generic.Stack<System.Int32> currentCounterStack;
            if (SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.getQueryList.Count > 0)
            {
                currentCounterStack = this.GetChainOfCommandStack("getQuery");

                try
                {
                    currentCounterStack.Push(0);

                    return SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.RunGetQueryChain(this);
                }
                finally
                {
                    currentCounterStack.Pop();

                    if (currentCounterStack.Count <= 0)
                        this.ClearChainOfCommandStack("getQuery");
                }
            }
            else
            {
                return this.getQuery_TheBaseImplementation();
            }
        }

        public Query getQuery_TheBaseImplementation()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = null;
            System.Boolean publisherScopeEntered = false;
            Query          returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::getQuery", 12);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageCleanupDataContract.getQuery", 1, "delaware");

                if (SMRIFMessageCleanupDataContract.getQueryPreDelegate != null || SMRIFMessageCleanupDataContract.getQueryPostDelegate != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageCleanupDataContract.getQueryPreDelegate != null)
                        SMRIFMessageCleanupDataContract.getQueryPreDelegate(xppEventArgs);
                }

                returnValue = (Query)new Query(SysOperationHelper.base64Decode(packedQuery)).VerifyKernelClass();

                if (SMRIFMessageCleanupDataContract.getQueryPostDelegate != null)
                {
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(returnValue);
                    SMRIFMessageCleanupDataContract.getQueryPostDelegate(xppEventArgs);
                    returnValue = (Query)xppEventArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::getQuery", 12);
                if (publisherScopeEntered)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageCleanupDataContract.getQuery", 1, "delaware");
            }

            return returnValue;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHiddenAttribute()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute()]
        [Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "SMRIFMessageCleanupQuery")]
        public virtual System.String parmQuery([System.Runtime.InteropServices.In] System.String _packedQuery = "",
                                        [System.Runtime.InteropServices.In] System.Boolean _packedQueryUsedDefault = true)
        {
            System.Collections.Generic.Stack<System.Int32> currentCounterStack;

            if (_packedQueryUsedDefault)
            {
                _packedQuery = packedQuery;
            }

            if (SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.parmQueryList.Count > 0)
            {
                currentCounterStack = this.GetChainOfCommandStack("parmQuery");

                try
                {
                    currentCounterStack.Push(0);

                    return SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.RunParmQueryChain(
                        this,
                        _packedQuery,
                        _packedQueryUsedDefault);
                }
                finally
                {
                    currentCounterStack.Pop();

                    if (currentCounterStack.Count <= 0)
                        this.ClearChainOfCommandStack("parmQuery");
                }
            }
            else
            {
                return this.parmQuery_TheBaseImplementation(
                    _packedQuery,
                    _packedQueryUsedDefault);
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        public System.String parmQuery_TheBaseImplementation([System.Runtime.InteropServices.In] System.String _packedQuery = "", [System.Runtime.InteropServices.In] System.Boolean _packedQueryUsedDefault = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = null;
            System.Boolean   publisherScopeEntered = false;
            System.String    returnValue;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::parmQuery", 19);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageCleanupDataContract.parmQuery", 1, "delaware");

                if (SMRIFMessageCleanupDataContract.parmQueryPreDelegate != null || SMRIFMessageCleanupDataContract.parmQueryPostDelegate != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageCleanupDataContract.parmQueryPreDelegate != null)
                    {
                        xppEventArgs.addArg("_packedQuery", _packedQuery);
                        SMRIFMessageCleanupDataContract.parmQueryPreDelegate(xppEventArgs);
                        _packedQuery = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppEventArgs.getArg("_packedQuery"));
                    }
                }

                packedQuery = _packedQuery;
                returnValue = packedQuery;

                if (SMRIFMessageCleanupDataContract.parmQueryPostDelegate != null)
                {
                    xppEventArgs.setArg("_packedQuery", _packedQuery);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppEventArgs.setReturnValue(returnValue);
                    SMRIFMessageCleanupDataContract.parmQueryPostDelegate(xppEventArgs);
                    returnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppEventArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::parmQuery", 19);
                if (publisherScopeEntered)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageCleanupDataContract.parmQuery", 1, "delaware");
            }

            return returnValue;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual void setQuery([System.Runtime.InteropServices.In] Query _query)
        {
            System.Collections.Generic.Stack<System.Int32> currentCounterStack;
            if (SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.setQueryList.Count > 0)
            {
                currentCounterStack = this.GetChainOfCommandStack("setQuery");

                try
                {
                    currentCounterStack.Push(0);

                    SMRIFMessageCleanupDataContract.SMRIFMessageCleanupDataContractCoCHelper.RunSetQueryChain(this, _query);
                }
                finally
                {
                    currentCounterStack.Pop();

                    if (currentCounterStack.Count <= 0)
                        this.ClearChainOfCommandStack("setQuery");
                }
            }
            else
            {
                this.setQuery_TheBaseImplementation(_query);
            }
        }

        public void setQuery_TheBaseImplementation([System.Runtime.InteropServices.In] Query _query)
        {
            System.Boolean publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppEventArgs = null;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::setQuery", 24);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageCleanupDataContract.setQuery", 1, "delaware");

                if (SMRIFMessageCleanupDataContract.setQueryPreDelegate != null || SMRIFMessageCleanupDataContract.setQueryPostDelegate != null)
                {
                    xppEventArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageCleanupDataContract.setQueryPreDelegate != null)
                    {
                        xppEventArgs.addArg("_query", _query);
                        SMRIFMessageCleanupDataContract.setQueryPreDelegate(xppEventArgs);
                        _query = (Query)xppEventArgs.getArg("_query");
                    }
                }

                packedQuery = SysOperationHelper.base64Encode((System.Object[])_query.pack());

                if (SMRIFMessageCleanupDataContract.setQueryPostDelegate != null)
                {
                    xppEventArgs.setArg("_query", _query);
                    xppEventArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    SMRIFMessageCleanupDataContract.setQueryPostDelegate(xppEventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFMessageCleanupDataContract::setQuery", 24);
                if (publisherScopeEntered)
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageCleanupDataContract.setQuery", 1, "delaware");
            }
        }

        private System.Collections.Generic.Stack<System.Int32> GetChainOfCommandStack(System.String _key)
        {
            if (chainOfCommandCallCounters == null)
            {
                chainOfCommandCallCounters = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<System.Int32>>();
            }

            System.Collections.Generic.Stack<System.Int32> chainOfCommandStack;
            if (chainOfCommandCallCounters.TryGetValue(_key, out chainOfCommandStack))
            {
                return chainOfCommandStack;
            }

            chainOfCommandStack = new System.Collections.Generic.Stack<System.Int32>();
            chainOfCommandCallCounters.Add(_key, chainOfCommandStack);

            return chainOfCommandStack;
        }

        private void ClearChainOfCommandStack(System.String _key)
        {
            chainOfCommandCallCounters.Remove(_key);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal System.Object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageCleanupDataContract), this);
            }
        }

        [System.Runtime.Serialization.OnDeserializingAttribute()]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext _context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name = "parmQuery")]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual System.String  __k_parmQuery
        {
            get
            {
                return this.parmQuery();
            }
            set
            {
                this.parmQuery(value, false);
            }
        }

        public class SMRIFMessageCleanupDataContractCoCHelper
        {
            public static System.Collections.Generic.List<GetQueryChainDelegate> getQueryList = new System.Collections.Generic.List<GetQueryChainDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getQueryTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<ParmQueryChainDelegate> parmQueryList = new System.Collections.Generic.List<ParmQueryChainDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmQueryTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SetQueryChainDelegate> setQueryList = new System.Collections.Generic.List<SetQueryChainDelegate>(4);
            public static System.Collections.Generic.List<System.Type> setQueryTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static Query RunGetQueryChain(SMRIFMessageCleanupDataContract instance)
            {
                System.Collections.Generic.Stack<System.Int32> callCounterStack = instance.GetChainOfCommandStack("getQuery");

                if (callCounterStack != null && getQueryList != null && callCounterStack.Count != 0)
                {
                    System.Int32 counter = callCounterStack.Peek();

                    if (counter < getQueryList.Count)
                    {
                        while (counter < getQueryTypeList.Count
                            && !instance.GetType().Equals(getQueryTypeList[counter])
                            && !instance.GetType().IsSubclassOf(getQueryTypeList[counter]))
                        {
                            ++counter;
                        }

                        callCounterStack.Pop();

                        if (counter >= getQueryList.Count)
                        {
                            callCounterStack.Push(counter);

                            return instance.getQuery_TheBaseImplementation();
                        }

                        callCounterStack.Push(counter + 1);

                        return getQueryList[counter](instance);
                    }
                }

                return instance.getQuery_TheBaseImplementation();
            }

            [System.Diagnostics.DebuggerHidden()]
            public static System.String RunParmQueryChain(SMRIFMessageCleanupDataContract instance, System.String arg0, System.Boolean _packedQueryUsedDefault)
            {
                System.Collections.Generic.Stack<System.Int32> callCounterStack = instance.GetChainOfCommandStack("parmQuery");

                if (callCounterStack != null && parmQueryList != null && callCounterStack.Count != 0)
                {
                    System.Int32 counter = callCounterStack.Peek();

                    if (counter < parmQueryList.Count)
                    {
                        while (counter < parmQueryTypeList.Count
                            && !instance.GetType().Equals(parmQueryTypeList[counter])
                            && !instance.GetType().IsSubclassOf(parmQueryTypeList[counter]))
                        {
                            ++counter;
                        }

                        callCounterStack.Pop();

                        if (counter >= parmQueryList.Count)
                        {
                            callCounterStack.Push(counter);

                            return instance.parmQuery_TheBaseImplementation(arg0, _packedQueryUsedDefault);
                        }

                        callCounterStack.Push(counter + 1);

                        return parmQueryList[counter](instance, arg0);
                    }
                }

                return instance.parmQuery_TheBaseImplementation(arg0, _packedQueryUsedDefault);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static void RunSetQueryChain(SMRIFMessageCleanupDataContract instance, Query arg0)
            {
                System.Collections.Generic.Stack<System.Int32> callCounterStack = instance.GetChainOfCommandStack("setQuery");

                if (callCounterStack != null && setQueryList != null && callCounterStack.Count != 0)
                {
                    System.Int32 counter = callCounterStack.Peek();

                    if (counter < setQueryList.Count)
                    {
                        while (counter < setQueryTypeList.Count
                            && !instance.GetType().Equals(setQueryTypeList[counter])
                            && !instance.GetType().IsSubclassOf(setQueryTypeList[counter]))
                        {
                            ++counter;
                        }

                        callCounterStack.Pop();

                        if (counter >= setQueryList.Count)
                        {
                            callCounterStack.Push(counter);
                            instance.setQuery_TheBaseImplementation(arg0);
                            return;
                        }

                        callCounterStack.Push(counter + 1);
                        setQueryList[counter](instance, arg0);

                        return;
                    }
                }

                instance.setQuery_TheBaseImplementation(arg0);
            }
        }

        public delegate Query GetQueryChainDelegate(SMRIFMessageCleanupDataContract p0);

        public delegate System.String ParmQueryChainDelegate(SMRIFMessageCleanupDataContract p0, System.String p1);

        public delegate void SetQueryChainDelegate(SMRIFMessageCleanupDataContract p0, Query p1);
    }
}
