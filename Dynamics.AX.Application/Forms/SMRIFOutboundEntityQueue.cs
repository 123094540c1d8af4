#pragma warning disable 1591

namespace Dynamics.AX.Application.Forms
{
    using Dynamics.AX.Application;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    [CompilerTypeAttribute(CompilerElementType.Form)]
    public class SMRIFOutboundEntityQueue : FormRun
    {
        private const string SourcePath = "xppSource://Source/BralaNor\\AxForm_SMRIFOutboundEntityQueue.xpp";
        private const string MethodPrefix = "Dynamics.AX.Application.Forms.SMRIFOutboundEntityQueue::";
        private const string ScopePrefix = "form:SMRIFOutboundEntityQueue.";
        private const string Publisher = "ixsalio";
        private const string DataSourceName = "SMRIFOutboundEntityQueue";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int formRunClassId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dynamics.AX.Application.SMRIFOutboundEntityQueue _SMRIFOutboundEntityQueue;
        public FormDataSource SMRIFOutboundEntityQueue_ds;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Query _SMRIFOutboundEntityQueue_q;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private QueryRun _SMRIFOutboundEntityQueue_qr;
        public Form form;
        public SMRIFOutboundEntityQueue element;
        private xArgs xArgs;
        private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

        public SMRIFOutboundEntityQueue()
        {
            __InitFields();
            Args args = new Args();
            args.name(DataSourceName);
            __SetupArgs(args);
        }

        public SMRIFOutboundEntityQueue(xArgs args)
        {
            __InitFields();
            __SetupArgs(args);
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return formRunClassId;
        }

        public override int kernelhandle()
        {
            return formRunClassId;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFOutboundEntityQueue()
        {
            try
            {
                formRunClassId = PredefinedFunctions.ClassName2Id("FormRun");
                ReflectionCallHelper.InitializeXppType("Form.SMRIFOutboundEntityQueue");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitMember()
        {
            bool inScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, MethodPrefix + "__InitMember", 0u);
                inScope = ManagedSessionState.EnterPublisherScope(ScopePrefix + "__InitMember", 1, Publisher);
                SMRIFOutboundEntityQueue_ds = (FormDataSource)base.dataSource(DataSourceName);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, MethodPrefix + "__InitMember", 0u);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope(ScopePrefix + "__InitMember", 1, Publisher);
                }
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public override void __InitDataMethods()
        {
            bool inScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, MethodPrefix + "__InitDataMethods", 0u);
                inScope = ManagedSessionState.EnterPublisherScope(ScopePrefix + "__InitDataMethods", 1, Publisher);
                addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, DataSourceName, true);
                if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
                {
                    CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(DataSourceName);
                }
                CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions.Invoke(this);
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, MethodPrefix + "__InitDataMethods", 0u);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope(ScopePrefix + "__InitDataMethods", 1, Publisher);
                }
            }
        }

        public override void init()
        {
            bool inScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, MethodPrefix + "init", 0u);
                inScope = ManagedSessionState.EnterPublisherScope(ScopePrefix + "init", 1, Publisher);
                ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
                try
                {
                    using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
                    {
                        __InitializeExtDesign(this);
                    }
                    base.init();
                }
                finally
                {
                    ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, MethodPrefix + "init", 0u);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope(ScopePrefix + "init", 1, Publisher);
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOutboundEntityQueue), this);
            }
        }

        private Dynamics.AX.Application.SMRIFOutboundEntityQueue SMRIFOutboundEntityQueueRecord
        {
            get
            {
                if (_SMRIFOutboundEntityQueue == null)
                {
                    FormObjectSet dataSource = this.dataSource(DataSourceName);
                    if (dataSource == null)
                    {
                        return new Dynamics.AX.Application.SMRIFOutboundEntityQueue();
                    }
                    _SMRIFOutboundEntityQueue = dataSource.cursor() as Dynamics.AX.Application.SMRIFOutboundEntityQueue;
                }
                return _SMRIFOutboundEntityQueue;
            }
            set
            {
                _SMRIFOutboundEntityQueue = value;
            }
        }

        private Query SMRIFOutboundEntityQueue_q
        {
            get
            {
                if (_SMRIFOutboundEntityQueue_q == null)
                {
                    FormDataSource dataSource = (FormDataSource)this.dataSource(DataSourceName);
                    _SMRIFOutboundEntityQueue_q = dataSource.query() as Query;
                }
                return _SMRIFOutboundEntityQueue_q;
            }
            set
            {
                _SMRIFOutboundEntityQueue_q = value;
            }
        }

        private QueryRun SMRIFOutboundEntityQueue_qr
        {
            get
            {
                if (_SMRIFOutboundEntityQueue_qr == null)
                {
                    FormDataSource dataSource = (FormDataSource)this.dataSource(DataSourceName);
                    _SMRIFOutboundEntityQueue_qr = dataSource.queryRun() as QueryRun;
                }
                return _SMRIFOutboundEntityQueue_qr;
            }
            set
            {
                _SMRIFOutboundEntityQueue_qr = value;
            }
        }

        private void __SetupArgs(xArgs args)
        {
            this.xArgs = args;
            if (this.xArgs.@object() == null)
            {
                this.xArgs.name(DataSourceName);
            }
            element = this;
            base.@new(this.xArgs);
            form = base.form();
            base.RegisterXppILImplementation("Forms.SMRIFOutboundEntityQueue");
        }

        internal static Form __InitializeExtDesign(FormRun formRun)
        {
            bool inScope = false;
            Form buildForm;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(SourcePath, MethodPrefix + "__InitializeExtDesign", 53u);
                inScope = ManagedSessionState.EnterPublisherScope(ScopePrefix + "__InitializeExtDesign", 1, Publisher);
                buildForm = formRun.form();
                FormBuildDesign design = buildForm.design();
                FormBuildControl groupControl = design.control("FormGroupControl") as FormBuildControl;
                QuickFilterControlBuild quickFilter = (QuickFilterControlBuild)groupControl.addControlEx("QuickFilterControl", "QuickFilterControl", null, true);
                quickFilter.name("QuickFilterControl");
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(SourcePath, MethodPrefix + "__InitializeExtDesign", 53u);
                if (inScope)
                {
                    ManagedSessionState.LeavePublisherScope(ScopePrefix + "__InitializeExtDesign", 1, Publisher);
                }
            }
            return buildForm;
        }

        public class SMRIFOutboundEntityQueueCoCHelper
        {
        }
    }
}

#pragma warning restore 1591
