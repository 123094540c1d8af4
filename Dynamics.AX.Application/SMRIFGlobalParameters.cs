namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Diagnostics;

    [Serializable]
    [CompilerType(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(SMRIFGlobalParameters.SMRIFGlobalParametersDebuggerProxy))]
    public class SMRIFGlobalParameters : Common
    {
        private const string SourceUri = "xppSource://Source/BralaNor\\AxTable_SMRIFGlobalParameters.xpp";
        private const string Publisher = "ixsalio";
        private const int EqualOperator = 18;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFGlobalParametersId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Environment_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderSystem_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncConnectionType_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncOAuthConfig_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusConnectionString_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusTopic_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncDirectConnectionEndpoint_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncConnectionType_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncOAuthConfig_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusConnectionString_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusTopic_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncDirectConnectionEndpoint_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxMessagesPerThread_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxThreadsForParallelProcessing_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_Idx_ID;

        public static XppPrePostDelegate findPreDelegate;
        public static XppPrePostDelegate findPostDelegate;
        public static XppPrePostDelegate initValuePreDelegate;
        public static XppPrePostDelegate initValuePostDelegate;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        public SMRIFGlobalParameters() : base(__k_SMRIFGlobalParametersId)
        {
        }
        
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFGlobalParameters()
        {
            try
            {
                __k_SMRIFGlobalParametersId = PredefinedFunctions.Tablename2id("SMRIFGlobalParameters");
                ReflectionCallHelper.InitializeXppType("SMRIFGlobalParameters");
                __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "Key");
                __k_Environment_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "Environment");
                __k_SenderSystem_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "SenderSystem");
                __k_OutAsyncConnectionType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutAsyncConnectionType");
                __k_OutAsyncOAuthConfig_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutAsyncOAuthConfig");
                __k_OutAsyncAzureServiceBusConnectionString_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutAsyncAzureServiceBusConnectionString");
                __k_OutAsyncAzureServiceBusTopic_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutAsyncAzureServiceBusTopic");
                __k_OutAsyncDirectConnectionEndpoint_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutAsyncDirectConnectionEndpoint");
                __k_OutSyncConnectionType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutSyncConnectionType");
                __k_OutSyncOAuthConfig_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutSyncOAuthConfig");
                __k_OutSyncAzureServiceBusConnectionString_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutSyncAzureServiceBusConnectionString");
                __k_OutSyncAzureServiceBusTopic_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutSyncAzureServiceBusTopic");
                __k_OutSyncDirectConnectionEndpoint_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "OutSyncDirectConnectionEndpoint");
                __k_MaxMessagesPerThread_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "MaxMessagesPerThread");
                __k_MaxThreadsForParallelProcessing_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersId, "MaxThreadsForParallelProcessing");
                __k_Key_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFGlobalParametersId, "Key");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        public SMRIFGlobalParameters(int _tablehandle) : base(_tablehandle)
        {
        }
        
        public SMRIFGlobalParameters(ICursor _cursor) : base(_cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new SMRIFGlobalParameters();
        }
        
        public int Key
        {
            get
            {
                return (int)base.Field(__k_Key_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_Key_ID);
            }
        }
        
        public string Environment
        {
            get
            {
                return (string)base.Field(__k_Environment_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_Environment_ID);
            }
        }
        
        public string SenderSystem
        {
            get
            {
                return (string)base.Field(__k_SenderSystem_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_SenderSystem_ID);
            }
        }
        
        public SMRIFOutboundConnectionTypes OutAsyncConnectionType
        {
            get
            {
                return (SMRIFOutboundConnectionTypes)base.Field(__k_OutAsyncConnectionType_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutAsyncConnectionType_ID);
            }
        }
        
        public string OutAsyncOAuthConfig
        {
            get
            {
                return (string)base.Field(__k_OutAsyncOAuthConfig_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutAsyncOAuthConfig_ID);
            }
        }
        
        public string OutAsyncAzureServiceBusConnectionString
        {
            get
            {
                return (string)base.Field(__k_OutAsyncAzureServiceBusConnectionString_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutAsyncAzureServiceBusConnectionString_ID);
            }
        }
        
        public string OutAsyncAzureServiceBusTopic
        {
            get
            {
                return (string)base.Field(__k_OutAsyncAzureServiceBusTopic_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutAsyncAzureServiceBusTopic_ID);
            }
        }
        
        public string OutAsyncDirectConnectionEndpoint
        {
            get
            {
                return (string)base.Field(__k_OutAsyncDirectConnectionEndpoint_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutAsyncDirectConnectionEndpoint_ID);
            }
        }
        
        public SMRIFOutboundConnectionTypes OutSyncConnectionType
        {
            get
            {
                return (SMRIFOutboundConnectionTypes)base.Field(__k_OutSyncConnectionType_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutSyncConnectionType_ID);
            }
        }
        
        public string OutSyncOAuthConfig
        {
            get
            {
                return (string)base.Field(__k_OutSyncOAuthConfig_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutSyncOAuthConfig_ID);
            }
        }
        
        public string OutSyncAzureServiceBusConnectionString
        {
            get
            {
                return (string)base.Field(__k_OutSyncAzureServiceBusConnectionString_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutSyncAzureServiceBusConnectionString_ID);
            }
        }
        
        public string OutSyncAzureServiceBusTopic
        {
            get
            {
                return (string)base.Field(__k_OutSyncAzureServiceBusTopic_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutSyncAzureServiceBusTopic_ID);
            }
        }
        
        public string OutSyncDirectConnectionEndpoint
        {
            get
            {
                return (string)base.Field(__k_OutSyncDirectConnectionEndpoint_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_OutSyncDirectConnectionEndpoint_ID);
            }
        }
        
        public int MaxMessagesPerThread
        {
            get
            {
                return (int)base.Field(__k_MaxMessagesPerThread_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_MaxMessagesPerThread_ID);
            }
        }
        
        public int MaxThreadsForParallelProcessing
        {
            get
            {
                return (int)base.Field(__k_MaxThreadsForParallelProcessing_ID);
            }
            
            set
            {
                base.FieldSet(value, __k_MaxThreadsForParallelProcessing_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_SMRIFGlobalParametersId;
        }
        
        public SMRIFGlobalParameters orig()
        {
            Common _obj = base.orig();
            SMRIFGlobalParameters record;
            if (_obj.GetType() != typeof(Common))
            {
                record = (SMRIFGlobalParameters)_obj.GetMapTable();
            }
            else
            {
                record = new SMRIFGlobalParameters();
                record.SetNullCursor();
            }
            return record;
        }
        
        public SMRIFGlobalParameters data()
        {
            Common _obj = base.data();
            SMRIFGlobalParameters record;
            if (_obj.GetType() != typeof(Common))
            {
                record = (SMRIFGlobalParameters)_obj.GetMapTable();
            }
            else
            {
                record = new SMRIFGlobalParameters();
                record.SetNullCursor();
            }
            return record;
        }
        
        public SMRIFGlobalParameters data(Common _copy)
        {
            Common _obj = base.data(_copy);
            SMRIFGlobalParameters record;
            if (_obj.GetType() != typeof(Common))
            {
                record = (SMRIFGlobalParameters)_obj.GetMapTable();
            }
            else
            {
                record = new SMRIFGlobalParameters();
                record.SetNullCursor();
            }
            return record;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static SMRIFGlobalParameters find([In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _forUpdateDefaulted)
        {
            if (_forUpdateDefaulted)
            {
                _forUpdate = false;
            }

            if (SMRIFGlobalParametersCoCHelper.findList.Count <= 0)
            {
                return findCore(_forUpdate, _forUpdateDefaulted);
            }

            try
            {
                if (FindCallStack == null)
                {
                    FindCallStack = new Stack<int>();
                }
                FindCallStack.Push(0);
                return SMRIFGlobalParametersCoCHelper.findChain(null, _forUpdate, _forUpdateDefaulted);
            }
            finally
            {
                FindCallStack.Pop();
                if (FindCallStack.Count <= 0)
                {
                    FindCallStack = null;
                }
            }
        }

        [DebuggerHidden]
        public static SMRIFGlobalParameters find()
        {
            return find(false, true);
        }

        [DebuggerHidden]
        public static SMRIFGlobalParameters find([In] bool _forUpdate)
        {
            return find(_forUpdate, false);
        }

        public static SMRIFGlobalParameters findCore([In] bool _forUpdate, [In, DefaultParameterValue(true)] bool _forUpdateDefaulted)
        {
            XppPrePostArgs args = null;
            bool inPublisherScope = false;
            SMRIFGlobalParameters result;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceUri, "Dynamics.AX.Application.SMRIFGlobalParameters::find", 28u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParameters.find", 1, Publisher);
                if (findPreDelegate != null || findPostDelegate != null)
                {
                    args = new XppPrePostArgs(null);
                    if (findPreDelegate != null)
                    {
                        args.addArg("_forUpdate", _forUpdate);
                        findPreDelegate.Invoke(args);
                        _forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
                    }
                }

                SMRIFGlobalParameters parameters = new SMRIFGlobalParameters();
                if (_forUpdate)
                {
                    parameters.selectForUpdate(true);
                }
                parameters.Find(parameters.__tablehandle());
                parameters.Index(__k_Key_Idx_ID);
                parameters.FirstOnly();
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(parameters, __k_Key_ID), new valueNode(0), EqualOperator), parameters);
                parameters.EndFind();

                if (!TrueFalseHelper.TrueFalse(parameters) && !parameters.isTmp())
                {
                    parameters.initValue();
                    parameters.Insert();
                }
                result = parameters;

                if (findPostDelegate != null)
                {
                    args.setArg("_forUpdate", _forUpdate);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    findPostDelegate.Invoke(args);
                    Common returned = CastHelper.ObjectToCommon(args.getReturnValue());
                    if (returned != null && returned.GetType() != typeof(Common))
                    {
                        result = (SMRIFGlobalParameters)returned.GetMapTable();
                    }
                    else
                    {
                        result = new SMRIFGlobalParameters();
                        result.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceUri, "Dynamics.AX.Application.SMRIFGlobalParameters::find", 28u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParameters.find", 1, Publisher);
                }
            }
            return result;
        }

        [DebuggerHidden]
        public override void initValue()
        {
            if (SMRIFGlobalParametersCoCHelper.initValueList.Count <= 0)
            {
                initValueCore();
                return;
            }

            Stack<int> callStack = null;
            try
            {
                callStack = getCallStack("initValue");
                callStack.Push(0);
                SMRIFGlobalParametersCoCHelper.initValueChain(this);
            }
            finally
            {
                callStack.Pop();
                if (callStack.Count <= 0)
                {
                    removeCallStack("initValue");
                }
            }
        }

        public void initValueCore()
        {
            bool inPublisherScope = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourceUri, "Dynamics.AX.Application.SMRIFGlobalParameters::initValue", 36u);
                inPublisherScope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParameters.initValue", 1, Publisher);
                if (initValuePreDelegate != null || initValuePostDelegate != null)
                {
                    args = new XppPrePostArgs(this);
                    if (initValuePreDelegate != null)
                    {
                        initValuePreDelegate.Invoke(args);
                    }
                }

                base.Initvalue();
                MaxMessagesPerThread = 1000;
                MaxThreadsForParallelProcessing = 8;

                if (initValuePostDelegate != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initValuePostDelegate.Invoke(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourceUri, "Dynamics.AX.Application.SMRIFGlobalParameters::initValue", 36u);
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParameters.initValue", 1, Publisher);
                }
            }
        }

        private Stack<int> getCallStack(string _methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> callStack;
            if (callStacks.TryGetValue(_methodName, out callStack))
            {
                return callStack;
            }

            callStack = new Stack<int>();
            callStacks.Add(_methodName, callStack);
            return callStack;
        }

        private void removeCallStack(string _methodName)
        {
            callStacks.Remove(_methodName);
        }

        public static Stack<int> FindCallStack
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGlobalParameters).TypeHandle.Value, 1));
            }

            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGlobalParameters).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGlobalParameters), this);
            }
        }

        public class SMRIFGlobalParametersCoCHelper
        {
            public static List<FindDelegate> findList = new List<FindDelegate>(4);
            public static List<InitValueDelegate> initValueList = new List<InitValueDelegate>(4);
            public static List<Type> initValueTypeList = new List<Type>(4);
            
            [DebuggerHidden]
            public static SMRIFGlobalParameters findChain(SMRIFGlobalParameters instance, bool arg0, bool _forUpdateDefaulted)
            {
                // performance optimized manual dispatch to the registered overwritings
                Stack<int> callStack = SMRIFGlobalParameters.FindCallStack;
                
                if (callStack != null 
                    && findList != null 
                    && callStack.Count != 0)
                {
                    int chainPosition = callStack.Peek();
                
                    if (chainPosition < findList.Count)
                    {
                        FindDelegate handler = findList[chainPosition];

                        // Move to next chaining level                        
                        callStack.Pop();
                        callStack.Push(chainPosition + 1);
                        
                        return handler(arg0);
                    }
                }

                return SMRIFGlobalParameters.findCore(arg0, _forUpdateDefaulted);
            }

            [DebuggerHidden]
            public static void initValueChain(SMRIFGlobalParameters instance)
            {
                // performance optimized manual dispatch to the registered overwritings
                Stack<int> callStack = instance.getCallStack("initValue");

                if (callStack != null
                    && initValueList != null
                    && callStack.Count != 0)
                {
                    int chainPosition = callStack.Peek();

                    if (chainPosition < initValueList.Count)
                    {
                        // find the first overwriting whose extended type is compatible with the instance's actual type
                        while (chainPosition < initValueTypeList.Count)
                        {
                            if (instance.GetType().Equals(initValueTypeList[chainPosition]) || instance.GetType().IsSubclassOf(initValueTypeList[chainPosition]))
                            {
                                break;
                            }

                            chainPosition++;
                        }

                        if (chainPosition < initValueList.Count)
                        {
                            InitValueDelegate handler = initValueList[chainPosition];

                            // Move to next chaining level
                            callStack.Pop();
                            callStack.Push(chainPosition + 1);

                            handler(instance);
                            return;
                        }

                        // record the position so when this method returns it will pop instead of push
                        callStack.Pop();
                        callStack.Push(chainPosition);
                    }
                }

                instance.initValueCore();
            }
        }
        
        /// <summary>
        /// A debugger display proxy class which is used to avoid attribute method invocation.
        /// </summary>
        /// <remarks>
        /// The instance methods of the proxy class should have the same name as the
        /// properties within the DataSource/TempDB with return types that match
        /// that of the properties.
        /// </remarks>
        public class SMRIFGlobalParametersDebuggerProxy
        {
            private SMRIFGlobalParameters debuggedObject;

            public SMRIFGlobalParametersDebuggerProxy(SMRIFGlobalParameters debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public int? Key 
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay(@"Key");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"Key", value);
                }
            }

            public string Environment 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"Environment");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"Environment", value);
                }
            }

            public string SenderSystem 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"SenderSystem");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"SenderSystem", value);
                }
            }

            public SMRIFOutboundConnectionTypes? OutAsyncConnectionType 
            {
                get
                {
                    object value = this.debuggedObject.GetDebuggerDisplay(@"OutAsyncConnectionType");
                    return value != null ? (SMRIFOutboundConnectionTypes?)(SMRIFOutboundConnectionTypes)(int)value : null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutAsyncConnectionType", value);
                }
            }

            public string OutAsyncOAuthConfig 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutAsyncOAuthConfig");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutAsyncOAuthConfig", value);
                }
            }

            public string OutAsyncAzureServiceBusConnectionString 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutAsyncAzureServiceBusConnectionString");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutAsyncAzureServiceBusConnectionString", value);
                }
            }

            public string OutAsyncAzureServiceBusTopic 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutAsyncAzureServiceBusTopic");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutAsyncAzureServiceBusTopic", value);
                }
            }

            public string OutAsyncDirectConnectionEndpoint 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutAsyncDirectConnectionEndpoint");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutAsyncDirectConnectionEndpoint", value);
                }
            }

            public SMRIFOutboundConnectionTypes? OutSyncConnectionType 
            {
                get
                {
                    object value = this.debuggedObject.GetDebuggerDisplay(@"OutSyncConnectionType");
                    return value != null ? (SMRIFOutboundConnectionTypes?)(SMRIFOutboundConnectionTypes)(int)value : null;
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutSyncConnectionType", value);
                }
            }

            public string OutSyncOAuthConfig 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutSyncOAuthConfig");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutSyncOAuthConfig", value);
                }
            }

            public string OutSyncAzureServiceBusConnectionString 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutSyncAzureServiceBusConnectionString");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutSyncAzureServiceBusConnectionString", value);
                }
            }

            public string OutSyncAzureServiceBusTopic 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutSyncAzureServiceBusTopic");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutSyncAzureServiceBusTopic", value);
                }
            }

            public string OutSyncDirectConnectionEndpoint 
            {
                get
                {
                    return (string)this.debuggedObject.GetDebuggerDisplay(@"OutSyncDirectConnectionEndpoint");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"OutSyncDirectConnectionEndpoint", value);
                }
            }

            public int? MaxMessagesPerThread 
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay(@"MaxMessagesPerThread");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"MaxMessagesPerThread", value);
                }
            }

            public int? MaxThreadsForParallelProcessing 
            {
                get
                {
                    return (int?)this.debuggedObject.GetDebuggerDisplay(@"MaxThreadsForParallelProcessing");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue(@"MaxThreadsForParallelProcessing", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields Base_Fields = new TableSystemFields(this.debuggedObject);
                    return Base_Fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields Extension_Fields = new TableExtensionFields(this.debuggedObject);
                    return Extension_Fields;
                }
            }
        }

        public delegate SMRIFGlobalParameters FindDelegate(bool p0);
        public delegate void InitValueDelegate(SMRIFGlobalParameters p0);
    }
}
