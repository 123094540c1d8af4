namespace Dynamics.AX.Application
{
    using System;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    [System.Diagnostics.DebuggerTypeProxyAttribute(typeof(SMRIFGlobalParametersStaging.SMRIFGlobalParametersStagingDebuggerProxy))]
    [Serializable]
    public class SMRIFGlobalParametersStaging : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFGlobalParametersStagingId;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Environment_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderSystem_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Key_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxMessagesPerThread_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_MaxThreadsForParallelProcessing_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncConnectionType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusConnectionString_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncAzureServiceBusTopic_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutAsyncDirectConnectionEndpoint_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncConnectionType_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusConnectionString_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncAzureServiceBusTopic_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_OutSyncDirectConnectionEndpoint_ID;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;

        public SMRIFGlobalParametersStaging() : 
                base(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId)
        {
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFGlobalParametersStaging()
        {
            try
            {
                SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("SMRIFGlobalParametersStaging");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFGlobalParametersStaging");
                SMRIFGlobalParametersStaging.__k_DefinitionGroup_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "DefinitionGroup");
                SMRIFGlobalParametersStaging.__k_ExecutionId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "ExecutionId");
                SMRIFGlobalParametersStaging.__k_IsSelected_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "IsSelected");
                SMRIFGlobalParametersStaging.__k_TransferStatus_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "TransferStatus");
                SMRIFGlobalParametersStaging.__k_Environment_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "Environment");
                SMRIFGlobalParametersStaging.__k_SenderSystem_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "SenderSystem");
                SMRIFGlobalParametersStaging.__k_Key_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "Key");
                SMRIFGlobalParametersStaging.__k_MaxMessagesPerThread_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "MaxMessagesPerThread");
                SMRIFGlobalParametersStaging.__k_MaxThreadsForParallelProcessing_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "MaxThreadsForParallelProcessing");
                SMRIFGlobalParametersStaging.__k_OutAsyncConnectionType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutAsyncConnectionType");
                SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusConnectionString_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutAsyncAzureServiceBusConnectionString");
                SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusTopic_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutAsyncAzureServiceBusTopic");
                SMRIFGlobalParametersStaging.__k_OutAsyncDirectConnectionEndpoint_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutAsyncDirectConnectionEndpoint");
                SMRIFGlobalParametersStaging.__k_OutSyncConnectionType_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutSyncConnectionType");
                SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusConnectionString_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutSyncAzureServiceBusConnectionString");
                SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusTopic_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutSyncAzureServiceBusTopic");
                SMRIFGlobalParametersStaging.__k_OutSyncDirectConnectionEndpoint_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "OutSyncDirectConnectionEndpoint");
                SMRIFGlobalParametersStaging.__k_StagingIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId, "StagingIdx");
            }
            catch (System.Exception _exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _exception);
            }
        }

        public SMRIFGlobalParametersStaging(int _tablehandle) : 
                base(_tablehandle)
        {
        }

        public SMRIFGlobalParametersStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _tableData) : 
                base(_tableData)
        {
        }

        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
        {
            return new SMRIFGlobalParametersStaging();
        }

        public string DefinitionGroup
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_DefinitionGroup_ID);
            }
        }

        public string ExecutionId
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_ExecutionId_ID);
            }
        }

        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(SMRIFGlobalParametersStaging.__k_IsSelected_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_IsSelected_ID);
            }
        }

        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)this.Field(SMRIFGlobalParametersStaging.__k_TransferStatus_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_TransferStatus_ID);
            }
        }

        public string Environment
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_Environment_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_Environment_ID);
            }
        }

        public string SenderSystem
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_SenderSystem_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_SenderSystem_ID);
            }
        }

        public int Key
        {
            get
            {
                return (int)this.Field(SMRIFGlobalParametersStaging.__k_Key_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_Key_ID);
            }
        }

        public int MaxMessagesPerThread
        {
            get
            {
                return (int)this.Field(SMRIFGlobalParametersStaging.__k_MaxMessagesPerThread_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_MaxMessagesPerThread_ID);
            }
        }

        public int MaxThreadsForParallelProcessing
        {
            get
            {
                return (int)this.Field(SMRIFGlobalParametersStaging.__k_MaxThreadsForParallelProcessing_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_MaxThreadsForParallelProcessing_ID);
            }
        }

        public SMRIFOutboundConnectionTypes OutAsyncConnectionType
        {
            get
            {
                return (SMRIFOutboundConnectionTypes)this.Field(SMRIFGlobalParametersStaging.__k_OutAsyncConnectionType_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutAsyncConnectionType_ID);
            }
        }

        public string OutAsyncAzureServiceBusConnectionString
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusConnectionString_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusConnectionString_ID);
            }
        }

        public string OutAsyncAzureServiceBusTopic
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusTopic_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutAsyncAzureServiceBusTopic_ID);
            }
        }

        public string OutAsyncDirectConnectionEndpoint
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutAsyncDirectConnectionEndpoint_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutAsyncDirectConnectionEndpoint_ID);
            }
        }

        public SMRIFOutboundConnectionTypes OutSyncConnectionType
        {
            get
            {
                return (SMRIFOutboundConnectionTypes)this.Field(SMRIFGlobalParametersStaging.__k_OutSyncConnectionType_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutSyncConnectionType_ID);
            }
        }

        public string OutSyncAzureServiceBusConnectionString
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusConnectionString_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusConnectionString_ID);
            }
        }

        public string OutSyncAzureServiceBusTopic
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusTopic_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutSyncAzureServiceBusTopic_ID);
            }
        }

        public string OutSyncDirectConnectionEndpoint
        {
            get
            {
                return (string)this.Field(SMRIFGlobalParametersStaging.__k_OutSyncDirectConnectionEndpoint_ID);
            }
            set
            {
                this.FieldSet(value, SMRIFGlobalParametersStaging.__k_OutSyncDirectConnectionEndpoint_ID);
            }
        }

        public override int __tablehandle()
        {
            return SMRIFGlobalParametersStaging.__k_SMRIFGlobalParametersStagingId;
        }

        public SMRIFGlobalParametersStaging orig()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _origRecord = base.orig();
            if (_origRecord.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                SMRIFGlobalParametersStaging _smrifGlobalParametersStaging = new SMRIFGlobalParametersStaging();
                _smrifGlobalParametersStaging.SetNullCursor();
                return _smrifGlobalParametersStaging;
            }
            return (SMRIFGlobalParametersStaging)_origRecord.GetMapTable();
        }

        public SMRIFGlobalParametersStaging data()
        {
            Microsoft.Dynamics.Ax.Xpp.Common _origRecord = base.data();
            if (_origRecord.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                SMRIFGlobalParametersStaging _smrifGlobalParametersStaging = new SMRIFGlobalParametersStaging();
                _smrifGlobalParametersStaging.SetNullCursor();
                return _smrifGlobalParametersStaging;
            }
            return (SMRIFGlobalParametersStaging)_origRecord.GetMapTable();
        }

        public SMRIFGlobalParametersStaging data(Microsoft.Dynamics.Ax.Xpp.Common _origRecord)
        {
            Microsoft.Dynamics.Ax.Xpp.Common _newRecord = base.data(_origRecord);
            if (_newRecord.GetType() == typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                SMRIFGlobalParametersStaging _smrifGlobalParametersStaging = new SMRIFGlobalParametersStaging();
                _smrifGlobalParametersStaging.SetNullCursor();
                return _smrifGlobalParametersStaging;
            }
            return (SMRIFGlobalParametersStaging)_newRecord.GetMapTable();
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGlobalParametersStaging), this);
            }
        }

        public class SMRIFGlobalParametersStagingCoCHelper
        {
            static SMRIFGlobalParametersStagingCoCHelper()
            {
            }
        }

        // --------------------------------------------------------------
        // Start of Class Debugger
        // --------------------------------------------------------------
        public class SMRIFGlobalParametersStagingDebuggerProxy
        {
            readonly SMRIFGlobalParametersStaging debuggedObject;

            public SMRIFGlobalParametersStagingDebuggerProxy(SMRIFGlobalParametersStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            // --------------------------------------------------------------
            // Start of Field DefinitionGroup
            // --------------------------------------------------------------
            public string DefinitionGroup
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field DefinitionGroup
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field ExecutionId
            // --------------------------------------------------------------
            public string ExecutionId
            {
                get
                {
                    return (string)debuggedObject.GetDebuggerDisplay("ExecutionId");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field ExecutionId
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field IsSelected
            // --------------------------------------------------------------
            public Microsoft.Dynamics.Ax.Xpp.NoYes? IsSelected
            {
                get
                {
                    object _tmpField = debuggedObject.GetDebuggerDisplay("IsSelected");
                    return _tmpField != null ? (Microsoft.Dynamics.Ax.Xpp.NoYes?)_tmpField : null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field IsSelected
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field TransferStatus
            // --------------------------------------------------------------
            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object _tmpField = debuggedObject.GetDebuggerDisplay("TransferStatus");
                    return _tmpField != null ? (DMFTransferStatus?)_tmpField : null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field TransferStatus
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field Environment
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field Environment
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field SenderSystem
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field SenderSystem
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field Key
            // --------------------------------------------------------------
            public int? Key
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("Key");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("Key", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field Key
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field MaxMessagesPerThread
            // --------------------------------------------------------------
            public int? MaxMessagesPerThread
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("MaxMessagesPerThread");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("MaxMessagesPerThread", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field MaxMessagesPerThread
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field MaxThreadsForParallelProcessing
            // --------------------------------------------------------------
            public int? MaxThreadsForParallelProcessing
            {
                get
                {
                    return (int?)debuggedObject.GetDebuggerDisplay("MaxThreadsForParallelProcessing");
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("MaxThreadsForParallelProcessing", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field MaxThreadsForParallelProcessing
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutAsyncConnectionType
            // --------------------------------------------------------------
            public SMRIFOutboundConnectionTypes? OutAsyncConnectionType
            {
                get
                {
                    object _tmpField = debuggedObject.GetDebuggerDisplay("OutAsyncConnectionType");
                    return _tmpField != null ? (SMRIFOutboundConnectionTypes?)_tmpField : null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("OutAsyncConnectionType", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field OutAsyncConnectionType
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutAsyncAzureServiceBusConnectionString
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutAsyncAzureServiceBusConnectionString
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutAsyncAzureServiceBusTopic
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutAsyncAzureServiceBusTopic
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutAsyncDirectConnectionEndpoint
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutAsyncDirectConnectionEndpoint
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutSyncConnectionType
            // --------------------------------------------------------------
            public SMRIFOutboundConnectionTypes? OutSyncConnectionType
            {
                get
                {
                    object _tmpField = debuggedObject.GetDebuggerDisplay("OutSyncConnectionType");
                    return _tmpField != null ? (SMRIFOutboundConnectionTypes?)_tmpField : null;
                }

                set
                {
                    debuggedObject.SetNullableFieldValue("OutSyncConnectionType", value);
                }
            }
            // --------------------------------------------------------------
            // End of Field OutSyncConnectionType
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutSyncAzureServiceBusConnectionString
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutSyncAzureServiceBusConnectionString
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutSyncAzureServiceBusTopic
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutSyncAzureServiceBusTopic
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field OutSyncDirectConnectionEndpoint
            // --------------------------------------------------------------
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
            // --------------------------------------------------------------
            // End of Field OutSyncDirectConnectionEndpoint
            // --------------------------------------------------------------
            // --------------------------------------------------------------
            // Start of Field Base_Fields
            // --------------------------------------------------------------
            public object Base_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableSystemFields _tmpX = new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return _tmpX;
                }
            }
            // --------------------------------------------------------------
            // End of Field Base_Fields
            // --------------------------------------------------------------

            // --------------------------------------------------------------
            // Start of Field Extension_Fields
            // --------------------------------------------------------------
            public object Extension_Fields
            {
                get
                {
                    Microsoft.Dynamics.Ax.Xpp.TableExtensionFields _tmpX = new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return _tmpX;
                }
            }
            // --------------------------------------------------------------
            // End of Field Extension_Fields
            // --------------------------------------------------------------
        }
        // --------------------------------------------------------------
        // End of Class Debugger
        // --------------------------------------------------------------
    }
}
