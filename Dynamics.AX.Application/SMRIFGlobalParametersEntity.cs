namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [CompilerTypeAttribute(CompilerElementType.DataEntityView)]
    [DebuggerTypeProxyAttribute(typeof(SMRIFGlobalParametersEntity.SMRIFGlobalParametersEntityDebuggerProxy))]
    [Serializable()]
    public class SMRIFGlobalParametersEntity : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFGlobalParametersEntityId;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Environment_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderSystem_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusConnectionString_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusTopic_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncConnectionType_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncDirectConnectionEndpoint_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusConnectionString_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusTopic_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncConnectionType_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncDirectConnectionEndpoint_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxMessagesPerThread_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxThreadsForParallelProcessing_ID;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_EntityKey_Idx_ID;
        
        public SMRIFGlobalParametersEntity() : 
                base(__k_SMRIFGlobalParametersEntityId)
        {
        }
        
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFGlobalParametersEntity()
        {
            try
            {
                __k_SMRIFGlobalParametersEntityId = PredefinedFunctions.Tablename2id("SMRIFGlobalParametersEntity");
                ReflectionCallHelper.InitializeXppType("SMRIFGlobalParametersEntity");
                __k_Key_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "Key");
                __k_Environment_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "Environment");
                __k_SenderSystem_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "SenderSystem");
                __k_OutAsyncAzureServiceBusConnectionString_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutAsyncAzureServiceBusConnectionString");
                __k_OutAsyncAzureServiceBusTopic_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutAsyncAzureServiceBusTopic");
                __k_OutAsyncConnectionType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutAsyncConnectionType");
                __k_OutAsyncDirectConnectionEndpoint_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutAsyncDirectConnectionEndpoint");
                __k_OutSyncAzureServiceBusConnectionString_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutSyncAzureServiceBusConnectionString");
                __k_OutSyncAzureServiceBusTopic_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutSyncAzureServiceBusTopic");
                __k_OutSyncConnectionType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutSyncConnectionType");
                __k_OutSyncDirectConnectionEndpoint_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "OutSyncDirectConnectionEndpoint");
                __k_MaxMessagesPerThread_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "MaxMessagesPerThread");
                __k_MaxThreadsForParallelProcessing_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFGlobalParametersEntityId, "MaxThreadsForParallelProcessing");
                __k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFGlobalParametersEntityId, "EntityKey");
            }
            catch (global::System.Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        public SMRIFGlobalParametersEntity(
            int _p1) : 
                base(_p1)
        {
        }
        
        public SMRIFGlobalParametersEntity(
            ICursor _p1) : 
                base(_p1)
        {
        }
        
        public override Common makeRecord()
        {
            return new SMRIFGlobalParametersEntity();
        }
        
        public int Key
        {
            get
            {
                return ((int)(this.Field(__k_Key_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Key_ID);
            }
        }
        
        public string Environment
        {
            get
            {
                return ((string)(this.Field(__k_Environment_ID)));
            }
            set
            {
                this.FieldSet(value, __k_Environment_ID);
            }
        }
        
        public string SenderSystem
        {
            get
            {
                return ((string)(this.Field(__k_SenderSystem_ID)));
            }
            set
            {
                this.FieldSet(value, __k_SenderSystem_ID);
            }
        }
        
        public string OutAsyncAzureServiceBusConnectionString
        {
            get
            {
                return ((string)(this.Field(__k_OutAsyncAzureServiceBusConnectionString_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutAsyncAzureServiceBusConnectionString_ID);
            }
        }
        
        public string OutAsyncAzureServiceBusTopic
        {
            get
            {
                return ((string)(this.Field(__k_OutAsyncAzureServiceBusTopic_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutAsyncAzureServiceBusTopic_ID);
            }
        }
        
        public SMRIFOutboundConnectionTypes OutAsyncConnectionType
        {
            get
            {
                return ((SMRIFOutboundConnectionTypes)(this.Field(__k_OutAsyncConnectionType_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutAsyncConnectionType_ID);
            }
        }
        
        public string OutAsyncDirectConnectionEndpoint
        {
            get
            {
                return ((string)(this.Field(__k_OutAsyncDirectConnectionEndpoint_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutAsyncDirectConnectionEndpoint_ID);
            }
        }
        
        public string OutSyncAzureServiceBusConnectionString
        {
            get
            {
                return ((string)(this.Field(__k_OutSyncAzureServiceBusConnectionString_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutSyncAzureServiceBusConnectionString_ID);
            }
        }
        
        public string OutSyncAzureServiceBusTopic
        {
            get
            {
                return ((string)(this.Field(__k_OutSyncAzureServiceBusTopic_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutSyncAzureServiceBusTopic_ID);
            }
        }
        
        public SMRIFOutboundConnectionTypes OutSyncConnectionType
        {
            get
            {
                return ((SMRIFOutboundConnectionTypes)(this.Field(__k_OutSyncConnectionType_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutSyncConnectionType_ID);
            }
        }
        
        public string OutSyncDirectConnectionEndpoint
        {
            get
            {
                return ((string)(this.Field(__k_OutSyncDirectConnectionEndpoint_ID)));
            }
            set
            {
                this.FieldSet(value, __k_OutSyncDirectConnectionEndpoint_ID);
            }
        }
        
        public int MaxMessagesPerThread
        {
            get
            {
                return ((int)(this.Field(__k_MaxMessagesPerThread_ID)));
            }
            set
            {
                this.FieldSet(value, __k_MaxMessagesPerThread_ID);
            }
        }
        
        public int MaxThreadsForParallelProcessing
        {
            get
            {
                return ((int)(this.Field(__k_MaxThreadsForParallelProcessing_ID)));
            }
            set
            {
                this.FieldSet(value, __k_MaxThreadsForParallelProcessing_ID);
            }
        }
        
        public override int __tablehandle()
        {
            return __k_SMRIFGlobalParametersEntityId;
        }
        
        public SMRIFGlobalParametersEntity orig()
        {
            Common x = base.orig();
            if (x.GetType() == typeof(Common))
            {
                SMRIFGlobalParametersEntity emptyRecord = new SMRIFGlobalParametersEntity();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
            return ((SMRIFGlobalParametersEntity)(x.GetMapTable()));
        }
        
        public SMRIFGlobalParametersEntity data()
        {
            Common x = base.data();
            if (x.GetType() == typeof(Common))
            {
                SMRIFGlobalParametersEntity emptyRecord = new SMRIFGlobalParametersEntity();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
            return ((SMRIFGlobalParametersEntity)(x.GetMapTable()));
        }
        
        public SMRIFGlobalParametersEntity data(
            Common _p1)
        {
            Common x = base.data(_p1);
            if (x.GetType() == typeof(Common))
            {
                SMRIFGlobalParametersEntity emptyRecord = new SMRIFGlobalParametersEntity();
                emptyRecord.SetNullCursor();
                return emptyRecord;
            }
            return ((SMRIFGlobalParametersEntity)(x.GetMapTable()));
        }
        
        public override void __doInsert()
        {
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                        ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doInsert", 13U);
                var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParametersEntity.__doInsert", 1, "ixsalio");
                try
                {
                    trackFieldExternallySet(false);
                    DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, this, (__Persister__)(new __Persister__().VerifyKernelClass())).VerifyKernelClass());
                    ctx.setCustomProperty("__HasDimensionDataSources__", false);
                    ctx.setCustomProperty("__NeedsCountryRegionCode__", true);
                    this.persistEntity(ctx);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                            ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doInsert", 13U);
                    if (_label_Method_Scope)
                    {
                        ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParametersEntity.__doInsert", 1, "ixsalio");
                    }
                }
            }
        }
        
        public override void __doUpdate()
        {
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                        ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doUpdate", 26U);
                var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParametersEntity.__doUpdate", 1, "ixsalio");
                try
                {
                    trackFieldExternallySet(false);
                    DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, this, (__Persister__)(new __Persister__().VerifyKernelClass())).VerifyKernelClass());
                    ctx.setCustomProperty("__HasDimensionDataSources__", false);
                    ctx.setCustomProperty("__NeedsCountryRegionCode__", true);
                    this.persistEntity(ctx);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                            ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doUpdate", 26U);
                    if (_label_Method_Scope)
                    {
                        ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParametersEntity.__doUpdate", 1, "ixsalio");
                    }
                }
            }
        }
        
        public override void __doDelete()
        {
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                        ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doDelete", 36U);
                var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParametersEntity.__doDelete", 1, "ixsalio");
                try
                {
                    DataEntityRuntimeContext ctx = (DataEntityRuntimeContext)(new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, this, (__Persister__)(new __Persister__().VerifyKernelClass())).VerifyKernelClass());
                    ctx.setCustomProperty("__HasDimensionDataSources__", false);
                    ctx.setCustomProperty("__NeedsCountryRegionCode__", true);
                    this.persistEntity(ctx);
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                            ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::__doDelete", 36U);
                    if (_label_Method_Scope)
                    {
                        ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParametersEntity.__doDelete", 1, "ixsalio");
                    }
                }
            }
        }
        
        protected override string getDataEntityWritableDataSourceIds()
        {
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                        ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::getDataEntityWritableDataSourceIds", 41U);
                var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("table:SMRIFGlobalParametersEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                try
                {
                    return "1";
                }
                finally
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxDataEntityView_SMRIFGlobalParametersEntity" +
                            ".xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity::getDataEntityWritableDataSourceIds", 41U);
                    if (_label_Method_Scope)
                    {
                        ManagedSessionState.LeavePublisherScope("table:SMRIFGlobalParametersEntity.getDataEntityWritableDataSourceIds", 1, "ixsalio");
                    }
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions 
        { 
            get 
            { 
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGlobalParametersEntity), this); 
            } 
        } 
        
        private class __Persister__ : SysDataEntityPersister
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static readonly int __k___Persister__Id;
            
            public SMRIFGlobalParameters m_SMRIFGlobalParameters;
            
            public __Persister__()
            {
                this.__InitFields();
            }
            
            private void __InitFields()
            {
                m_SMRIFGlobalParameters = new SMRIFGlobalParameters();
            }
            
            private static SMRIFGlobalParameters asSMRIFGlobalParameters(
                Common _record)
            {
                if (_record == null || _record.GetType() == typeof(Common))
                {
                    SMRIFGlobalParameters emptyRecord = new SMRIFGlobalParameters();
                    emptyRecord.SetNullCursor();
                    return emptyRecord;
                }
                return ((SMRIFGlobalParameters)(_record.GetMapTable()));
            }
            
            private static SMRIFGlobalParametersEntity asSMRIFGlobalParametersEntity(
                Common _record)
            {
                if (_record == null || _record.GetType() == typeof(Common))
                {
                    SMRIFGlobalParametersEntity emptyRecord = new SMRIFGlobalParametersEntity();
                    emptyRecord.SetNullCursor();
                    return emptyRecord;
                }
                return ((SMRIFGlobalParametersEntity)(_record.GetMapTable()));
            }
            
            protected override void mapEntityToDataSources(
                [In()] DataEntityRuntimeContext _entityCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapEntityToD" +
                            "ataSources", 19U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                    try
                    {
                        validateFieldFailed = false; 
                        mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("SMRIFGlobalParameters"));
                        mapEntityToDataSourcesExtensions(_entityCtx);
                        if (validateFieldFailed)
                        {
                            throw XppExceptions.Throw(18);
                        }
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapEntityToD" +
                                "ataSources", 19U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.mapEntityToDataSources", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override bool saveDataSources(
                [In()] DataEntityRuntimeContext _entityCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::saveDataSour" +
                            "ces", 45U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                    try
                    {
                        bool success = true;
                        DataEntityDataSourceRuntimeContext ctx;
                        if (!preSaveDataSource(_entityCtx, "SMRIFGlobalParameters"))
                        {
                            return false;
                        }
                        ctx = _entityCtx.getRuntimeContextByName("SMRIFGlobalParameters");
                        foreignKeyPropagationExtensions(_entityCtx, ctx);
                        if (!saveDataSource(_entityCtx, ctx))
                        {
                            return false;
                        }
                        postSaveDataSource();
                        preSaveDataSource(_entityCtx, "");
                        return success;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::saveDataSour" +
                                "ces", 45U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.saveDataSources", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override bool deleteDataSources(
                [In()] DataEntityRuntimeContext _entityCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::deleteDataSo" +
                            "urces", 69U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                    try
                    {
                        bool success = true;
                        DataEntityDataSourceRuntimeContext ctx;
                        if (!preSaveDataSource(_entityCtx, "SMRIFGlobalParameters"))
                        {
                            return false;
                        }
                        ctx = _entityCtx.getRuntimeContextByName("SMRIFGlobalParameters");
                        if (!saveDataSource(_entityCtx, ctx))
                        {
                            return false;
                        }
                        postSaveDataSource();
                        preSaveDataSource(_entityCtx, "");
                        return success;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::deleteDataSo" +
                                "urces", 69U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.deleteDataSources", 1, "ixsalio");
                        }
                    }
                }
            }
            
            private void mapToDataSource_DS1(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx, 
                [In()] SMRIFGlobalParameters _sMRIFGlobalParameters, 
                [In()] SMRIFGlobalParametersEntity _sMRIFGlobalParametersEntity)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapToDataS" +
                            "ource_DS1", 88U);
                    try
                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Key_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Key_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Environment_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Environment_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_SenderSystem_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_SenderSystem_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusConnectionString_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusTopic_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncConnectionType_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncConnectionType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncDirectConnectionEndpoint_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusConnectionString_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusTopic_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncConnectionType_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncConnectionType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncDirectConnectionEndpoint_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxMessagesPerThread_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxMessagesPerThread_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxThreadsForParallelProcessing_ID, _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxThreadsForParallelProcessing_ID, 1);
                        mapToDataSourceExtensions(_dataSourceCtx, _sMRIFGlobalParameters, _sMRIFGlobalParametersEntity);
                        _sMRIFGlobalParameters.trackFieldExternallySet(false);
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapToDataS" +
                                "ource_DS1", 88U);
                    }
                }
            }
            
            protected override void doMapEntityToDataSource(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doMapEntity" +
                            "ToDataSource", 100U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                    try
                    {
                        if ((_dataSourceCtx.id() == 1))
                        {
                            mapToDataSource_DS1(_entityCtx, _dataSourceCtx, asSMRIFGlobalParameters(_dataSourceCtx.getBuffer()), asSMRIFGlobalParametersEntity(_entityCtx.getEntityRecord()));
                        }
                        else
                        {
                            doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        }
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doMapEntity" +
                                "ToDataSource", 100U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapEntityToDataSource", 1, "ixsalio");
                        }
                    }
                }
            }
            
            private void mapFromDataSource_DS1(
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx, 
                [In()] SMRIFGlobalParameters _sMRIFGlobalParameters, 
                [In()] SMRIFGlobalParametersEntity _sMRIFGlobalParametersEntity)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapFromDat" +
                            "aSource_DS1", 119U);
                    try
                    {
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Key_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Key_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Environment_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Environment_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_SenderSystem_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_SenderSystem_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusConnectionString_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusTopic_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncConnectionType_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncConnectionType_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncDirectConnectionEndpoint_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusConnectionString_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusTopic_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncConnectionType_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncConnectionType_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncDirectConnectionEndpoint_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxMessagesPerThread_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxMessagesPerThread_ID, false);
                        mapDataSourceFieldToEntityField(_sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxThreadsForParallelProcessing_ID, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxThreadsForParallelProcessing_ID, false);
                        mapFromDataSourceExtensions(_dataSourceCtx, _sMRIFGlobalParameters, _sMRIFGlobalParametersEntity);
                        _sMRIFGlobalParametersEntity.fromViewDataSource(_dataSourceCtx.id(), _sMRIFGlobalParameters);
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapFromDat" +
                                "aSource_DS1", 119U);
                    }
                }
            }
            
            protected override void doMapDataSourceToEntity(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doMapDataSo" +
                            "urceToEntity", 131U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                    try
                    {
                        if ((_dataSourceCtx.id() == 1))
                        {
                            mapFromDataSource_DS1(_dataSourceCtx, asSMRIFGlobalParameters(_dataSourceCtx.getBuffer()), asSMRIFGlobalParametersEntity(_entityCtx.getEntityRecord()));
                        }
                        else
                        {
                            doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                        }
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doMapDataSo" +
                                "urceToEntity", 131U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.doMapDataSourceToEntity", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override Common doFindDataSource(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doFindData" +
                            "Source", 145U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                    try
                    {
                        Common retVal = new Common();
                        retVal.SetNullCursor();
                        if ((_dataSourceCtx.id() == 1))
                        {
                            retVal = LookForUniqueKeyMatch_DS1(asSMRIFGlobalParametersEntity(_entityCtx.getEntityRecord()), asSMRIFGlobalParameters(_dataSourceCtx.getBuffer()));
                        }
                        else
                        {
                            retVal = doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                        }
                        return retVal;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::doFindData" +
                                "Source", 145U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.doFindDataSource", 1, "ixsalio");
                        }
                    }
                }
            }
            
            [OptionalParameterGeneratedMethodAttribute()]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected virtual bool isAnyMappedDataSourceFieldSet_DS1(
                [In()] SMRIFGlobalParametersEntity _sMRIFGlobalParametersEntity, 
                [In()] string disabledConfigKey = null, 
                [In()] bool _disabledConfigKeyUsedDefault = true)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::isAnyMappe" +
                            "dDataSourceFieldSet_DS1", 203U);
                    bool _label_Method_ScopeFlag = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                    try
                    {
                        if (_disabledConfigKeyUsedDefault)
                        {
                            disabledConfigKey = null;
                        }
                        
                        bool configKeyDisabled = false;
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_Key_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_Environment_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_SenderSystem_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusConnectionString_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusTopic_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutAsyncConnectionType_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutAsyncDirectConnectionEndpoint_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusConnectionString_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusTopic_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutSyncConnectionType_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_OutSyncDirectConnectionEndpoint_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_MaxMessagesPerThread_ID))
                        {
                            return true;
                        }
                        
                        if (_sMRIFGlobalParametersEntity.isFieldSet(SMRIFGlobalParametersEntity.__k_MaxThreadsForParallelProcessing_ID))
                        {
                            return true;
                        }
                        
                        configKeyDisabled = isAnyMappedDataSourceExtensionFieldSet(_sMRIFGlobalParametersEntity, "SMRIFGlobalParameters", disabledConfigKey);
                        return configKeyDisabled;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::isAnyMappe" +
                                "dDataSourceFieldSet_DS1", 203U);
                        if (_label_Method_ScopeFlag)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet_DS1", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override bool isAnyMappedDataSourceFieldSet(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::isAnyMappe" +
                            "dDataSourceFieldSet", 217U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                    try
                    {
                        bool retVal = false;
                        if ((_dataSourceCtx.id() == 1))
                        {
                            retVal = isAnyMappedDataSourceFieldSet_DS1(asSMRIFGlobalParametersEntity(_entityCtx.getEntityRecord()));
                        }
                        else
                        {
                            retVal = isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                        }
                        return retVal;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::isAnyMappe" +
                                "dDataSourceFieldSet", 217U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.isAnyMappedDataSourceFieldSet", 1, "ixsalio");
                        }
                    }
                }
            }
            
            private bool validateDataSource_DS1(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] SMRIFGlobalParametersEntity _sMRIFGlobalParametersEntity, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx, 
                [In()] SMRIFGlobalParameters _sMRIFGlobalParameters)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateDa" +
                            "taSource_DS1", 236U);
                    try
                    {
                        bool res = true;
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Key_ID, "SMRIFGlobalParametersEntity.Key", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Key_ID, true, true, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_Environment_ID, "SMRIFGlobalParametersEntity.Environment", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Environment_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_SenderSystem_ID, "SMRIFGlobalParametersEntity.SenderSystem", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_SenderSystem_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusConnectionString_ID, "SMRIFGlobalParametersEntity.OutAsyncAzureServiceBusConnectionString", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncAzureServiceBusTopic_ID, "SMRIFGlobalParametersEntity.OutAsyncAzureServiceBusTopic", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncConnectionType_ID, "SMRIFGlobalParametersEntity.OutAsyncConnectionType", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncConnectionType_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutAsyncDirectConnectionEndpoint_ID, "SMRIFGlobalParametersEntity.OutAsyncDirectConnectionEndpoint", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusConnectionString_ID, "SMRIFGlobalParametersEntity.OutSyncAzureServiceBusConnectionString", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncAzureServiceBusTopic_ID, "SMRIFGlobalParametersEntity.OutSyncAzureServiceBusTopic", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncConnectionType_ID, "SMRIFGlobalParametersEntity.OutSyncConnectionType", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncConnectionType_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_OutSyncDirectConnectionEndpoint_ID, "SMRIFGlobalParametersEntity.OutSyncDirectConnectionEndpoint", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxMessagesPerThread_ID, "SMRIFGlobalParametersEntity.MaxMessagesPerThread", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxMessagesPerThread_ID, false, false, true, 1) && res);
                        res = (validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", ContainerHelper.connull, _sMRIFGlobalParametersEntity, SMRIFGlobalParametersEntity.__k_MaxThreadsForParallelProcessing_ID, "SMRIFGlobalParametersEntity.MaxThreadsForParallelProcessing", _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxThreadsForParallelProcessing_ID, false, false, true, 1) && res);
                        res = (validateDataSourceExtensions(_entityCtx, _sMRIFGlobalParametersEntity, _dataSourceCtx, _sMRIFGlobalParameters) && res);
                        return res;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateDa" +
                                "taSource_DS1", 236U);
                    }
                }
            }
            
            protected override bool validateDataSource(
                [In()] DataEntityRuntimeContext _entityCtx, 
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateDa" +
                            "taSource", 250U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                    try
                    {
                        bool success = true;
                        if ((_dataSourceCtx.id() == 1))
                        {
                            success = validateDataSource_DS1(_entityCtx, asSMRIFGlobalParametersEntity(_entityCtx.getEntityRecord()), _dataSourceCtx, asSMRIFGlobalParameters(_dataSourceCtx.getBuffer()));
                        }
                        else
                        {
                            success = validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx);
                        }
                        return success;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateDa" +
                                "taSource", 250U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.validateDataSource", 1, "ixsalio");
                        }
                    }
                }
            }
            
            private void mapToMatchingRecord_DS1(
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx, 
                [In()] SMRIFGlobalParameters _sMRIFGlobalParameters, 
                [In()] SMRIFGlobalParameters _matchingRecord)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapToMatch" +
                            "ingRecord_DS1", 268U);
                    try
                    {
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Key_ID, _matchingRecord, SMRIFGlobalParameters.__k_Key_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_Environment_ID, _matchingRecord, SMRIFGlobalParameters.__k_Environment_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_SenderSystem_ID, _matchingRecord, SMRIFGlobalParameters.__k_SenderSystem_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusConnectionString_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutAsyncAzureServiceBusTopic_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncConnectionType_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutAsyncConnectionType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutAsyncDirectConnectionEndpoint_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusConnectionString_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutSyncAzureServiceBusTopic_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncConnectionType_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutSyncConnectionType_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID, _matchingRecord, SMRIFGlobalParameters.__k_OutSyncDirectConnectionEndpoint_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxMessagesPerThread_ID, _matchingRecord, SMRIFGlobalParameters.__k_MaxMessagesPerThread_ID, 1);
                        mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), _sMRIFGlobalParameters, SMRIFGlobalParameters.__k_MaxThreadsForParallelProcessing_ID, _matchingRecord, SMRIFGlobalParameters.__k_MaxThreadsForParallelProcessing_ID, 1);
                        mapToMatchingRecordExtensions(_dataSourceCtx, "SMRIFGlobalParametersEntity", _sMRIFGlobalParameters, _matchingRecord);
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapToMatch" +
                                "ingRecord_DS1", 268U);
                    }
                }
            }
            
            protected override void mapDataSourceToMatchingRecord(
                [In()] DataEntityDataSourceRuntimeContext _dataSourceCtx, 
                [In()] Common _matchingRecord)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapDataSou" +
                            "rceToMatchingRecord", 280U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                    try
                    {
                        if ((_dataSourceCtx.id() == 1))
                        {
                            mapToMatchingRecord_DS1(_dataSourceCtx, asSMRIFGlobalParameters(_dataSourceCtx.getBuffer()), asSMRIFGlobalParameters(_matchingRecord));
                        }
                        else
                        {
                            mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                        }
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::mapDataSou" +
                                "rceToMatchingRecord", 280U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.mapDataSourceToMatchingRecord", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override void validateConfigurationKeys(
                [In()] DataEntityRuntimeContext _entityCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateCo" +
                            "nfigurationKeys", 289U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                    try
                    {
                        if (!(Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("SMRIF"))))
                        {
                            throw XppExceptions.Throw((int)(Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[] {
                                        "SMRIF"}))));
                        }
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::validateCo" +
                                "nfigurationKeys", 289U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.validateConfigurationKeys", 1, "ixsalio");
                        }
                    }
                }
            }
            
            protected override void initializeDataSources(
                [In()] DataEntityRuntimeContext _entityCtx)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::initialize" +
                            "DataSources", 294U);
                    var _label_Method_Scope = ManagedSessionState.EnterPublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                    try
                    {
                        initializeDataSource(_entityCtx, "SMRIFGlobalParameters", m_SMRIFGlobalParameters, getDataSourceId("SMRIFGlobalParameters"), getDataSourceRuntimeId("SMRIFGlobalParameters"), false, false, false, false, false);
                        initializeDataSourcesExtensions(_entityCtx);
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::initialize" +
                                "DataSources", 294U);
                        if (_label_Method_Scope)
                        {
                            ManagedSessionState.LeavePublisherScope("class:__Persister__.initializeDataSources", 1, "ixsalio");
                        }
                    }
                }
            }
            
            private SMRIFGlobalParameters LookForUniqueKeyMatch_DS1(
                [In()] SMRIFGlobalParametersEntity _sMRIFGlobalParametersEntity, 
                [In()] SMRIFGlobalParameters _sMRIFGlobalParameters)
            {
                {
                    XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                            "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::LookFor" +
                            "UniqueKeyMatch_DS1", 313U);
                    try
                    {
                        SMRIFGlobalParameters retVal;
                        SMRIFGlobalParameters sMRIFGlobalParameters = new SMRIFGlobalParameters();
                        sMRIFGlobalParameters.SetNullCursor();
                        SMRIFGlobalParameters _query_ = sMRIFGlobalParameters;
                        _query_.Find(_query_.__tablehandle());
                        _query_.ForUpdate();
                        _query_.FirstOnly();
                        global::Dynamics.AX.Application.SMRIFGlobalParameters qbr_SMRIFGlobalParameters = _query_;
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(qbr_SMRIFGlobalParameters, SMRIFGlobalParameters.__k_Key_ID), new valueNode(_sMRIFGlobalParameters.Key), 18), _query_);
                        _query_.EndFind();
                        if (TrueFalseHelper.TrueFalse(_query_))
                        {
                            retVal = _query_;
                            return retVal;
                        }
                        return retVal = _query_;
                    }
                    finally
                    {
                        XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/GeneratedXppSource/BralaNor/bin/GeneratedXppSource/Da" +
                                "taEntityView_SMRIFGlobalParametersEntity+__Persister__.xpp", "Dynamics.AX.Application.SMRIFGlobalParametersEntity+__Persister__::LookFor" +
                                "UniqueKeyMatch_DS1", 313U);
                    }
                }
            }

            [System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.RootHidden)]
            internal object __Extensions 
            { 
                get 
                { 
                    return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGlobalParametersEntity.__Persister__), this); 
                } 
            } 
        }

        public class SMRIFGlobalParametersEntityCoCHelper
        {
            static SMRIFGlobalParametersEntityCoCHelper() 
            {
            }
        }
            
        public class SMRIFGlobalParametersEntityDebuggerProxy
        {	
        	private SMRIFGlobalParametersEntity debuggedObject;
            
            public SMRIFGlobalParametersEntityDebuggerProxy(SMRIFGlobalParametersEntity debuggedObject)
            {
            	this.debuggedObject = debuggedObject;
            }
            
            public int? Key
            {
                get
                {
                	return (System.Nullable<int>)debuggedObject.GetDebuggerDisplay("Key");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Key", value);
                }
            }
            
            public string Environment
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("Environment");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("Environment", value);
                }
            }
            
            public string SenderSystem
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("SenderSystem");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("SenderSystem", value);
                }
            }
            
            public string OutAsyncAzureServiceBusConnectionString
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutAsyncAzureServiceBusConnectionString");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutAsyncAzureServiceBusConnectionString", value);
                }
            }
            
            public string OutAsyncAzureServiceBusTopic
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutAsyncAzureServiceBusTopic");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutAsyncAzureServiceBusTopic", value);
                }
            }
            
            public SMRIFOutboundConnectionTypes? OutAsyncConnectionType
            {
                get
                {
                	object display = debuggedObject.GetDebuggerDisplay("OutAsyncConnectionType");
                	return display != null ? (SMRIFOutboundConnectionTypes?)(SMRIFOutboundConnectionTypes)(int)display : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutAsyncConnectionType", value);
                }
            }
            
            public string OutAsyncDirectConnectionEndpoint
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutAsyncDirectConnectionEndpoint");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutAsyncDirectConnectionEndpoint", value);
                }
            }
            
            public string OutSyncAzureServiceBusConnectionString
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutSyncAzureServiceBusConnectionString");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutSyncAzureServiceBusConnectionString", value);
                }
            }
            
            public string OutSyncAzureServiceBusTopic
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutSyncAzureServiceBusTopic");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutSyncAzureServiceBusTopic", value);
                }
            }
            
            public SMRIFOutboundConnectionTypes? OutSyncConnectionType
            {
                get
                {
                	object display = debuggedObject.GetDebuggerDisplay("OutSyncConnectionType");
                	return display != null ? (SMRIFOutboundConnectionTypes?)(SMRIFOutboundConnectionTypes)(int)display : null;
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutSyncConnectionType", value);
                }
            }
            
            public string OutSyncDirectConnectionEndpoint
            {
                get
                {
                	return (string)debuggedObject.GetDebuggerDisplay("OutSyncDirectConnectionEndpoint");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("OutSyncDirectConnectionEndpoint", value);
                }
            }
            
            public int? MaxMessagesPerThread
            {
                get
                {
                	return (System.Nullable<int>)debuggedObject.GetDebuggerDisplay("MaxMessagesPerThread");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("MaxMessagesPerThread", value);
                }
            }
            
            public int? MaxThreadsForParallelProcessing
            {
                get
                {
                	return (System.Nullable<int>)debuggedObject.GetDebuggerDisplay("MaxThreadsForParallelProcessing");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("MaxThreadsForParallelProcessing", value);
                }
            }
            
            public object Base_Fields
            {
                get
                {
                	var table = new TableSystemFields(this.debuggedObject);
                	return table;
                } 
            }
            
            public object Extension_Fields
            {
                get
                {
                	var table = new TableExtensionFields(this.debuggedObject);
                	return table;
                } 
            }
        }
    }
}
