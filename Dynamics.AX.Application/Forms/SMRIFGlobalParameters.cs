namespace Dynamics.AX.Application.Forms
{
    using global::Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

    public partial class SMRIFGlobalParameters : FormRun
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int classId;
        public static XppPrePostDelegate initPreHandler;
        public static XppPrePostDelegate initPostHandler;
        public static XppPrePostDelegate setOutboundAsyncConnectionTypeFieldsPreHandler;
        public static XppPrePostDelegate setOutboundAsyncConnectionTypeFieldsPostHandler;
        public static XppPrePostDelegate setOutboundSyncConnectionTypeFieldsPreHandler;
        public static XppPrePostDelegate setOutboundSyncConnectionTypeFieldsPostHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callIndices;
        public NumberSeqApplicationModule numberSeqApplicationModule;
        public NumberSeqScope scope;
        public bool runExecuteDirect;
        public TmpIdRef tmpIdRef;
        public object[] numberSequenceModules;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.SMRIFGlobalParameters _SMRIFGlobalParameters;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _SMRIFGlobalParameters_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _SMRIFGlobalParameters_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NumberSequenceReference _NumberSequenceReference;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _NumberSequenceReference_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _NumberSequenceReference_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private NumberSequenceTable _NumberSequenceTable;
        public FormDataSource NumberSequenceTable_ds;
        public FormDataSource SMRIFGlobalParameters_ds;
        public FormDataSource NumberSequenceReference_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _NumberSequenceTable_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _NumberSequenceTable_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SMRIFDirectConnectionHeaderKeyValue _SMRIFDirectConnectionHeaderKeyValue;
        public FormDataSource SMRIFDirectConnectionHeaderKeyValue_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _SMRIFDirectConnectionHeaderKeyValue_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _SMRIFDirectConnectionHeaderKeyValue_qr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SMRIFOAuthConfiguration _SMRIFOAuthConfiguration;
        public FormDataSource SMRIFOAuthConfiguration_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _SMRIFOAuthConfiguration_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _SMRIFOAuthConfiguration_qr;
        public FormReferenceGroupControl NumberSequenceReference_NumberSequenceId;
        public Form form;
        public SMRIFGlobalParameters element;
        private xArgs xArgs;
        private static System.Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public SMRIFGlobalParameters()
        {
            this.__InitFields();
            Args _args = new Args();
            _args.name(@"SMRIFGlobalParameters");
            this.__SetupArgs(_args);
        }

        private void __InitFields()
        {
            this.tmpIdRef = new TmpIdRef();
            this.numberSequenceModules = ContainerHelper.connull;
        }
        public override int handle()
        {
            return classId;
        }

        public override int kernelhandle()
        {
            return classId;
        }

        [System.CodeDom.Compiler.GeneratedCode(@"xppc", "7.0.0.0")]
        static SMRIFGlobalParameters()
        {
            try
            {
                classId = PredefinedFunctions.ClassName2Id(@"FormRun");
                ReflectionCallHelper.InitializeXppType(@"Form.SMRIFGlobalParameters");
            }
            catch (System.Exception _innerException)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", _innerException);
            }
        }
        [DebuggerHidden()]
        public override void init()
        {
            if (SMRIFGlobalParametersCoCHelper.initList.Count > 0)
            {
                Stack<int> indices = this.getCallIndices(@"init");
                try
                {
                    indices.Push(0);
                    SMRIFGlobalParametersCoCHelper.invokeInit(this);
                }
                finally
                {
                    indices.Pop();
                    if (indices.Count <= 0)
                        this.clearCallIndices(@"init");
                }
            }
            else
                this.initCore();
        }

        public void initCore()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::init", 17);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.init", 1, @"ixsalio");
            try
            {
                ReflectionCallHelper.TrackFormInitializationMethodStarted(@"`init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                        __InitializeExtDesign(this);
                    XppPrePostArgs args = null;
                    if (initPreHandler != null || initPostHandler != null)
                    {
                        args = new XppPrePostArgs(this);
                        if (initPreHandler != null)
                            initPreHandler(args);
                    }
                    this.numberSeqPreInit();
                    base.init();
                    Dynamics.AX.Application.SMRIFGlobalParameters.find();
                    if (initPostHandler != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        initPostHandler(args);
                    }
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded(@"`init", this);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::init", 17);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.init", 1, @"ixsalio");
            }
        }

        private void numberSeqPreInit()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::numberSeqPreInit", 27);
            try
            {
                this.runExecuteDirect = false;
                this.numberSequenceModules = new object[] { ExtensibleEnumValues.NumberSeqModule_BralaNor_Values.SMRIF };
                this.numberSeqApplicationModule = new SMRIFNumberSeqModuleInterfaceFramework();
                this.scope = NumberSeqScopeFactory.createGlobalScope();
                NumberSeqApplicationModule.createReferencesMulti(this.numberSequenceModules, this.scope);
                this.tmpIdRef.setTmpData(Dynamics.AX.Application.NumberSequenceReference.configurationKeyTableMulti(this.numberSequenceModules));
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::numberSeqPreInit", 27);
            }
        }
        [DebuggerHidden()]
        public virtual void setOutboundAsyncConnectionTypeFields()
        {
            if (SMRIFGlobalParametersCoCHelper.setOutboundAsyncConnectionTypeFieldsList.Count > 0)
            {
                Stack<int> indices = this.getCallIndices(@"setOutboundAsyncConnectionTypeFields");
                try
                {
                    indices.Push(0);
                    SMRIFGlobalParametersCoCHelper.invokeSetOutboundAsyncConnectionTypeFields(this);
                }
                finally
                {
                    indices.Pop();
                    if (indices.Count <= 0)
                        this.clearCallIndices(@"setOutboundAsyncConnectionTypeFields");
                }
            }
            else
                this.setOutboundAsyncConnectionTypeFieldsCore();
        }

        public void setOutboundAsyncConnectionTypeFieldsCore()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::setOutboundAsyncConnectionTypeFields", 35);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.setOutboundAsyncConnectionTypeFields", 1, @"ixsalio");
            try
            {
                XppPrePostArgs args = null;
                if (setOutboundAsyncConnectionTypeFieldsPreHandler != null || setOutboundAsyncConnectionTypeFieldsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (setOutboundAsyncConnectionTypeFieldsPreHandler != null)
                        setOutboundAsyncConnectionTypeFieldsPreHandler(args);
                }
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID).visible(this.globalParameters.OutAsyncConnectionType == SMRIFOutboundConnectionTypes.AzureServiceBus);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID).visible(this.globalParameters.OutAsyncConnectionType == SMRIFOutboundConnectionTypes.AzureServiceBus);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID).visible(this.globalParameters.OutAsyncConnectionType == SMRIFOutboundConnectionTypes.DirectConnection);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutAsyncOAuthConfig_ID).visible(this.globalParameters.OutAsyncConnectionType == SMRIFOutboundConnectionTypes.DirectConnection);
                if (setOutboundAsyncConnectionTypeFieldsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setOutboundAsyncConnectionTypeFieldsPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::setOutboundAsyncConnectionTypeFields", 35);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.setOutboundAsyncConnectionTypeFields", 1, @"ixsalio");
            }
        }
        [DebuggerHidden()]
        public virtual void setOutboundSyncConnectionTypeFields()
        {
            if (SMRIFGlobalParametersCoCHelper.setOutboundSyncConnectionTypeFieldsList.Count > 0)
            {
                Stack<int> indices = this.getCallIndices(@"setOutboundSyncConnectionTypeFields");
                try
                {
                    indices.Push(0);
                    SMRIFGlobalParametersCoCHelper.invokeSetOutboundSyncConnectionTypeFields(this);
                }
                finally
                {
                    indices.Pop();
                    if (indices.Count <= 0)
                        this.clearCallIndices(@"setOutboundSyncConnectionTypeFields");
                }
            }
            else
                this.setOutboundSyncConnectionTypeFieldsCore();
        }

        public void setOutboundSyncConnectionTypeFieldsCore()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::setOutboundSyncConnectionTypeFields", 43);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.setOutboundSyncConnectionTypeFields", 1, @"ixsalio");
            try
            {
                XppPrePostArgs args = null;
                if (setOutboundSyncConnectionTypeFieldsPreHandler != null || setOutboundSyncConnectionTypeFieldsPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (setOutboundSyncConnectionTypeFieldsPreHandler != null)
                        setOutboundSyncConnectionTypeFieldsPreHandler(args);
                }
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID).visible(this.globalParameters.OutSyncConnectionType == SMRIFOutboundConnectionTypes.AzureServiceBus);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID).visible(this.globalParameters.OutSyncConnectionType == SMRIFOutboundConnectionTypes.AzureServiceBus);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID).visible(this.globalParameters.OutSyncConnectionType == SMRIFOutboundConnectionTypes.DirectConnection);
                this.SMRIFGlobalParameters_ds.@object(Dynamics.AX.Application.SMRIFGlobalParameters.__k_OutSyncOAuthConfig_ID).visible(this.globalParameters.OutSyncConnectionType == SMRIFOutboundConnectionTypes.DirectConnection);
                if (setOutboundSyncConnectionTypeFieldsPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    setOutboundSyncConnectionTypeFieldsPostHandler(args);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::setOutboundSyncConnectionTypeFields", 43);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.setOutboundSyncConnectionTypeFields", 1, @"ixsalio");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode(@"xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitMember", 0);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.__InitMember", 1, @"ixsalio");
            try
            {
                SMRIFGlobalParameters_ds = (SMRIFGlobalParametersDataSource)this.dataSource(@"SMRIFGlobalParameters");
                NumberSequenceReference_ds = (NumberSequenceReferenceDataSource)this.dataSource(@"NumberSequenceReference");
                NumberSequenceTable_ds = (FormDataSource)this.dataSource(@"NumberSequenceTable");
                SMRIFDirectConnectionHeaderKeyValue_ds = (FormDataSource)this.dataSource(@"SMRIFDirectConnectionHeaderKeyValue");
                SMRIFOAuthConfiguration_ds = (FormDataSource)this.dataSource(@"SMRIFOAuthConfiguration");
                NumberSequenceReference_NumberSequenceId = (FormReferenceGroupControl)this.control(this.controlId(@"NumberSequenceReference_NumberSequenceId"));
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitMember", 0);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.__InitMember", 1, @"ixsalio");
            }
        }

        [System.CodeDom.Compiler.GeneratedCode(@"xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitDataMethods", 0);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.__InitDataMethods", 1, @"ixsalio");
            try
            {
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"SMRIFGlobalParameters", true);
                this.addDisplayMethod(@"referenceHelp", 1, 16, PredefinedFunctions.Typename2id(@"NumberSequenceRefHelp"), 0, @"NumberSequenceReference", true);
                this.addDisplayMethod(@"referenceLabel", 1, 16, PredefinedFunctions.Typename2id(@"NumberSequenceRefLabel"), 0, @"NumberSequenceReference", true);
                this.addDisplayMethod(@"referenceModuleLabel", 1, 16, PredefinedFunctions.Typename2id(@"NumberSequenceRefModule"), 0, @"NumberSequenceReference", true);
                this.addDisplayMethod(@"referenceSameAsLabel", 1, 16, PredefinedFunctions.Typename2id(@"NumberSequenceRefSameAs"), 0, @"NumberSequenceReference", true);
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"NumberSequenceReference", true);
                this.addDisplayMethod(@"effectiveNextRec", 1, 50, PredefinedFunctions.Typename2id(@"NumberSequence64Range"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"effectiveHighest", 1, 50, PredefinedFunctions.Typename2id(@"NumberSequence64Range"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"effectiveLowest", 1, 50, PredefinedFunctions.Typename2id(@"NumberSequence64Range"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"lastNumCache", 1, 17, PredefinedFunctions.Typename2id(@"Integer"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"lastNumCacheV2", 1, 50, PredefinedFunctions.Typename2id(@"NumberSequence64Range"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"nextNumCache", 1, 17, PredefinedFunctions.Typename2id(@"Integer"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"nextNumCacheV2", 1, 50, PredefinedFunctions.Typename2id(@"NumberSequence64Range"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"formatIncludingScaleUnit", 1, 16, PredefinedFunctions.Typename2id(@"NumberSequenceFormat"), 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"NumberSequenceTable", true);
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"SMRIFDirectConnectionHeaderKeyValue", true);
                this.addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"SMRIFOAuthConfiguration", true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(@"SMRIFGlobalParameters");
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitDataMethods", 0);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.__InitDataMethods", 1, @"ixsalio");
            }
        }

        private Stack<int> getCallIndices(string methodName)
        {
            if (this.callIndices == null)
                this.callIndices = new Dictionary<string, Stack<int>>();
            Stack<int> indices;
            if (this.callIndices.TryGetValue(methodName, out indices))
                return indices;
            indices = new Stack<int>();
            this.callIndices.Add(methodName, indices);
            return indices;
        }

        private void clearCallIndices(string methodName)
        {
            this.callIndices.Remove(methodName);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGlobalParameters), this);
            }

        }

        private Dynamics.AX.Application.SMRIFGlobalParameters globalParameters
        {
            get
            {
                if (this._SMRIFGlobalParameters == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFGlobalParameters");
                    if (dataset == null)
                        return new Dynamics.AX.Application.SMRIFGlobalParameters();
                    this._SMRIFGlobalParameters = dataset.cursor() as Dynamics.AX.Application.SMRIFGlobalParameters;
                }
                return this._SMRIFGlobalParameters;
            }
            set
            {
                this._SMRIFGlobalParameters = value;
            }
        }

        private Query SMRIFGlobalParameters_q
        {
            get
            {
                if (this._SMRIFGlobalParameters_q == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFGlobalParameters");
                    this._SMRIFGlobalParameters_q = (dataset as FormDataSource).query() as Query;
                }
                return this._SMRIFGlobalParameters_q;
            }
            set
            {
                this._SMRIFGlobalParameters_q = value;
            }
        }

        private QueryRun SMRIFGlobalParameters_qr
        {
            get
            {
                if (this._SMRIFGlobalParameters_qr == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFGlobalParameters");
                    this._SMRIFGlobalParameters_qr = (dataset as FormDataSource).queryRun() as QueryRun;
                }
                return this._SMRIFGlobalParameters_qr;
            }
            set
            {
                this._SMRIFGlobalParameters_qr = value;
            }
        }

        private NumberSequenceReference NumberSequenceReference
        {
            get
            {
                if (this._NumberSequenceReference == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceReference");
                    if (dataset == null)
                        return new NumberSequenceReference();
                    this._NumberSequenceReference = dataset.cursor() as NumberSequenceReference;
                }
                return this._NumberSequenceReference;
            }
            set
            {
                this._NumberSequenceReference = value;
            }
        }

        private Query NumberSequenceReference_q
        {
            get
            {
                if (this._NumberSequenceReference_q == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceReference");
                    this._NumberSequenceReference_q = (dataset as FormDataSource).query() as Query;
                }
                return this._NumberSequenceReference_q;
            }
            set
            {
                this._NumberSequenceReference_q = value;
            }
        }

        private QueryRun NumberSequenceReference_qr
        {
            get
            {
                if (this._NumberSequenceReference_qr == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceReference");
                    this._NumberSequenceReference_qr = (dataset as FormDataSource).queryRun() as QueryRun;
                }
                return this._NumberSequenceReference_qr;
            }
            set
            {
                this._NumberSequenceReference_qr = value;
            }
        }

        private NumberSequenceTable NumberSequenceTable
        {
            get
            {
                if (this._NumberSequenceTable == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceTable");
                    if (dataset == null)
                        return new NumberSequenceTable();
                    this._NumberSequenceTable = dataset.cursor() as NumberSequenceTable;
                }
                return this._NumberSequenceTable;
            }
            set
            {
                this._NumberSequenceTable = value;
            }
        }

        private Query NumberSequenceTable_q
        {
            get
            {
                if (this._NumberSequenceTable_q == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceTable");
                    this._NumberSequenceTable_q = (dataset as FormDataSource).query() as Query;
                }
                return this._NumberSequenceTable_q;
            }
            set
            {
                this._NumberSequenceTable_q = value;
            }
        }

        private QueryRun NumberSequenceTable_qr
        {
            get
            {
                if (this._NumberSequenceTable_qr == null)
                {
                    FormObjectSet dataset = this.dataSource("NumberSequenceTable");
                    this._NumberSequenceTable_qr = (dataset as FormDataSource).queryRun() as QueryRun;
                }
                return this._NumberSequenceTable_qr;
            }
            set
            {
                this._NumberSequenceTable_qr = value;
            }
        }

        private SMRIFDirectConnectionHeaderKeyValue SMRIFDirectConnectionHeaderKeyValue
        {
            get
            {
                if (this._SMRIFDirectConnectionHeaderKeyValue == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFDirectConnectionHeaderKeyValue");
                    if (dataset == null)
                        return new SMRIFDirectConnectionHeaderKeyValue();
                    this._SMRIFDirectConnectionHeaderKeyValue = dataset.cursor() as SMRIFDirectConnectionHeaderKeyValue;
                }
                return this._SMRIFDirectConnectionHeaderKeyValue;
            }
            set
            {
                this._SMRIFDirectConnectionHeaderKeyValue = value;
            }
        }

        private Query SMRIFDirectConnectionHeaderKeyValue_q
        {
            get
            {
                if (this._SMRIFDirectConnectionHeaderKeyValue_q == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFDirectConnectionHeaderKeyValue");
                    this._SMRIFDirectConnectionHeaderKeyValue_q = (dataset as FormDataSource).query() as Query;
                }
                return this._SMRIFDirectConnectionHeaderKeyValue_q;
            }
            set
            {
                this._SMRIFDirectConnectionHeaderKeyValue_q = value;
            }
        }

        private QueryRun SMRIFDirectConnectionHeaderKeyValue_qr
        {
            get
            {
                if (this._SMRIFDirectConnectionHeaderKeyValue_qr == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFDirectConnectionHeaderKeyValue");
                    this._SMRIFDirectConnectionHeaderKeyValue_qr = (dataset as FormDataSource).queryRun() as QueryRun;
                }
                return this._SMRIFDirectConnectionHeaderKeyValue_qr;
            }
            set
            {
                this._SMRIFDirectConnectionHeaderKeyValue_qr = value;
            }
        }

        private SMRIFOAuthConfiguration SMRIFOAuthConfiguration
        {
            get
            {
                if (this._SMRIFOAuthConfiguration == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFOAuthConfiguration");
                    if (dataset == null)
                        return new SMRIFOAuthConfiguration();
                    this._SMRIFOAuthConfiguration = dataset.cursor() as SMRIFOAuthConfiguration;
                }
                return this._SMRIFOAuthConfiguration;
            }
            set
            {
                this._SMRIFOAuthConfiguration = value;
            }
        }

        private Query SMRIFOAuthConfiguration_q
        {
            get
            {
                if (this._SMRIFOAuthConfiguration_q == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFOAuthConfiguration");
                    this._SMRIFOAuthConfiguration_q = (dataset as FormDataSource).query() as Query;
                }
                return this._SMRIFOAuthConfiguration_q;
            }
            set
            {
                this._SMRIFOAuthConfiguration_q = value;
            }
        }

        private QueryRun SMRIFOAuthConfiguration_qr
        {
            get
            {
                if (this._SMRIFOAuthConfiguration_qr == null)
                {
                    FormObjectSet dataset = this.dataSource("SMRIFOAuthConfiguration");
                    this._SMRIFOAuthConfiguration_qr = (dataset as FormDataSource).queryRun() as QueryRun;
                }
                return this._SMRIFOAuthConfiguration_qr;
            }
            set
            {
                this._SMRIFOAuthConfiguration_qr = value;
            }
        }

        private void __SetupArgs(xArgs _args)
        {
            this.xArgs = _args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name("SMRIFGlobalParameters");
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            this.RegisterXppILImplementation(@"Forms.SMRIFGlobalParameters");
        }

        public SMRIFGlobalParameters(xArgs _args)
        {
            this.__InitFields();
            this.__SetupArgs(_args);
        }

        internal static Form __InitializeExtDesign([In()] FormRun formRun)
        {
            XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitializeExtDesign", 155);
            var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.__InitializeExtDesign", 1, @"ixsalio");
            try
            {
                Form form = ((xFormRun)formRun).form();
                FormBuildDesign design = null;
                FormBuildDataSource designDataSource = null;
                FormBuildDataSource designDataSource1 = null;
                FormBuildDataSource designDataSource2 = null;
                FormBuildDataSource designDataSource3 = null;
                FormBuildDataSource designDataSource4 = null;
                design = form.design();
                designDataSource = form.dataSource("SMRIFGlobalParameters");
                designDataSource.RegisterXppDataFieldILImplementation("OutAsyncConnectionType", "Forms.SMRIFGlobalParameters+FormDataField.SMRIFGlobalParameters.OutAsyncConnectionType");
                designDataSource.RegisterXppDataFieldILImplementation("OutSyncConnectionType", "Forms.SMRIFGlobalParameters+FormDataField.SMRIFGlobalParameters.OutSyncConnectionType");
                designDataSource1 = form.dataSource("NumberSequenceReference");
                designDataSource1.RegisterXppDataFieldILImplementation("NumberSequenceId", "Forms.SMRIFGlobalParameters+FormDataField.NumberSequenceReference.NumberSequenceId");
                designDataSource2 = form.dataSource("NumberSequenceTable");
                designDataSource3 = form.dataSource("SMRIFDirectConnectionHeaderKeyValue");
                designDataSource4 = form.dataSource("SMRIFOAuthConfiguration");
                return form;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters::__InitializeExtDesign", 155);
                if (_publisherScopeStarted)
                    ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.__InitializeExtDesign", 1, @"ixsalio");
            }
        }

        private class SMRIFGlobalParametersDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }


            public SMRIFGlobalParametersDataSource(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public SMRIFGlobalParametersDataSource()
            {
            }

            public SMRIFGlobalParametersDataSource(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }
            [DebuggerHidden()]
            public override int active()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(@"active", "SMRIFGlobalParameters", "SMRIFGlobalParameters"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, @"active", "SMRIFGlobalParameters", "SMRIFGlobalParameters");
                    var Result = FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(@"active", new object[] { this });
                    return CastHelper.ObjectToInt(Result);
                }
                else
                    return this.__nc17c2e91d92137fa308bd418();
            }

            public override int __nc17c2e91d92137fa308bd418()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+SMRIFGlobalParameters::active", 58);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.active", 1, @"ixsalio");
                try
                {
                    int result = 0;
                    result = base.active();
                    element.setOutboundAsyncConnectionTypeFields();
                    element.setOutboundSyncConnectionTypeFields();
                    return result;
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+SMRIFGlobalParameters::active", 58);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.active", 1, @"ixsalio");
                }
            }

        }

        private class OutAsyncConnectionType : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }


            public OutAsyncConnectionType(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public OutAsyncConnectionType()
            {
            }

            public OutAsyncConnectionType(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override void modified()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OutAsyncConnectionType::modified", 68);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.modified", 1, @"ixsalio");
                try
                {
                    base.modified();
                    element.setOutboundAsyncConnectionTypeFields();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OutAsyncConnectionType::modified", 68);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.modified", 1, @"ixsalio");
                }
            }

        }

        private class OutSyncConnectionType : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }


            public OutSyncConnectionType(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public OutSyncConnectionType()
            {
            }

            public OutSyncConnectionType(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override void modified()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OutSyncConnectionType::modified", 80);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.modified", 1, @"ixsalio");
                try
                {
                    base.modified();
                    element.setOutboundSyncConnectionTypeFields();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OutSyncConnectionType::modified", 80);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.modified", 1, @"ixsalio");
                }
            }

        }

        private class NumberSequenceReferenceDataSource : FormDataSource
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }


            public NumberSequenceReferenceDataSource(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public NumberSequenceReferenceDataSource()
            {
            }

            public NumberSequenceReferenceDataSource(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }
            [DebuggerHidden()]
            public override void executeQuery()
            {
                if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod(@"executeQuery", "NumberSequenceReference", "SMRIFGlobalParameters"))
                {
                    FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, @"executeQuery", "NumberSequenceReference", "SMRIFGlobalParameters");
                    FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod(@"executeQuery", new object[] { this });
                }
                else
                    this.__n995b7d92b48676e535db934e();
            }

            public override void __n995b7d92b48676e535db934e()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+NumberSequenceReference::executeQuery", 105);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.executeQuery", 1, @"ixsalio");
                try
                {
                    if (form.runExecuteDirect)
                        base.executeQuery();
                    else
                    {
                        form.runExecuteDirect = true;
                        this.queryRun(NumberSeqReference.buildQueryRunMulti(form.NumberSequenceReference, form.tmpIdRef, form.NumberSequenceTable, form.numberSequenceModules, form.scope));
                        form.NumberSequenceReference_ds.research();
                    }
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+NumberSequenceReference::executeQuery", 105);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.executeQuery", 1, @"ixsalio");
                }
            }

        }

        private class NumberSequenceId : FormDataObject
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }


            public NumberSequenceId(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public NumberSequenceId()
            {
            }

            public NumberSequenceId(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override Common resolveReference([In()] FormReferenceControl _formReferenceControl)
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+NumberSequenceId::resolveReference", 120);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.resolveReference", 1, @"ixsalio");
                try
                {
                    return Dynamics.AX.Application.NumberSequenceTable.findByNaturalKey(EdtHelper.GetEdtStringTruncated(_formReferenceControl.filterValue(AbsoluteFieldBinding.construct(@"NumberSequence", @"NumberSequenceTable")).value(), "NumberSequenceCode"), form.scope.getId(true));
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+NumberSequenceId::resolveReference", 120);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.resolveReference", 1, @"ixsalio");
                }
            }

        }

        private class OAuthConfigurationButtonRefresh : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }



            public OAuthConfigurationButtonRefresh()
            {
            }

            public OAuthConfigurationButtonRefresh(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public OAuthConfigurationButtonRefresh(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override void clicked()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonRefresh::clicked", 135);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                try
                {
                    base.clicked();
                    Common cursor = form.SMRIFOAuthConfiguration_ds.cursor();
                    SMRIFOAuthConfiguration configuration;
                    if (cursor.GetType() != typeof(Common))
                        configuration = (SMRIFOAuthConfiguration)cursor.GetMapTable();
                    else
                    {
                        configuration = new SMRIFOAuthConfiguration();
                        configuration.SetNullCursor();
                    }
                    SMRIFOAuthTokenManager.construct(configuration).getToken();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonRefresh::clicked", 135);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                }
            }

        }

        private class OAuthConfigurationButtonView : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }



            public OAuthConfigurationButtonView()
            {
            }

            public OAuthConfigurationButtonView(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public OAuthConfigurationButtonView(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override void clicked()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonView::clicked", 150);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                try
                {
                    base.clicked();
                    Common cursor = form.SMRIFOAuthConfiguration_ds.cursor();
                    SMRIFOAuthConfiguration configuration;
                    if (cursor.GetType() != typeof(Common))
                        configuration = (SMRIFOAuthConfiguration)cursor.GetMapTable();
                    else
                    {
                        configuration = new SMRIFOAuthConfiguration();
                        configuration.SetNullCursor();
                    }
                    SMRIFOAuthToken token = SMRIFOAuthTokenManager.construct(configuration).getTokenFromCache();
                    Global.info(token.toString());
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonView::clicked", 150);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                }
            }

        }

        private class OAuthConfigurationButtonDelete : FormButtonControl
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _form;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private SMRIFGlobalParameters _element;
            private SMRIFGlobalParameters form
            {
                get
                {
                    return this._form;
                }
                set
                {
                    this._form = value;
                }
            }

            private SMRIFGlobalParameters element
            {
                get
                {
                    return this._element;
                }
                set
                {
                    this._element = value;
                }
            }



            public OAuthConfigurationButtonDelete()
            {
            }

            public OAuthConfigurationButtonDelete(nint _pFormRun, object _externalFormRun)
            : base(_pFormRun)
            {
                this.form = (SMRIFGlobalParameters)_externalFormRun;
                this.element = form;
            }

            public OAuthConfigurationButtonDelete(nint _formRunPointer)
            : base(_formRunPointer)
            {
            }

            public override void clicked()
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonDelete::clicked", 164);
                var _publisherScopeStarted = ManagedSessionState.EnterPublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                try
                {
                    base.clicked();
                    Common cursor = form.SMRIFOAuthConfiguration_ds.cursor();
                    SMRIFOAuthConfiguration configuration;
                    if (cursor.GetType() != typeof(Common))
                        configuration = (SMRIFOAuthConfiguration)cursor.GetMapTable();
                    else
                    {
                        configuration = new SMRIFOAuthConfiguration();
                        configuration.SetNullCursor();
                    }
                    SMRIFOAuthTokenManager.construct(configuration).clearCache();
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxForm_SMRIFGlobalParameters.xpp", "Dynamics.AX.Application.Forms.SMRIFGlobalParameters+OAuthConfigurationButtonDelete::clicked", 164);
                    if (_publisherScopeStarted)
                        ManagedSessionState.LeavePublisherScope(@"form:SMRIFGlobalParameters.clicked", 1, @"ixsalio");
                }
            }

        }

    }
}
