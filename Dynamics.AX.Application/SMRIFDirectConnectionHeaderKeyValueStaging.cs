using System;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{

    [Serializable]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [DebuggerTypeProxy(typeof(SMRIFDirectConnectionHeaderKeyValueStaging.SMRIFDirectConnectionHeaderKeyValueStagingDebuggerProxy))]
    public class SMRIFDirectConnectionHeaderKeyValueStaging : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFDirectConnectionHeaderKeyValueStagingId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_DefinitionGroup_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExecutionId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_IsSelected_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TransferStatus_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProcessTypeFilter_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_HeaderKey_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_HeaderValueType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_HeaderValue_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_HeaderDynamicValueType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StagingIdx_Idx_ID;
        public SMRIFDirectConnectionHeaderKeyValueStaging() : 
                base(__k_SMRIFDirectConnectionHeaderKeyValueStagingId)
        {
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFDirectConnectionHeaderKeyValueStaging()
        {
            try
            {
                __k_SMRIFDirectConnectionHeaderKeyValueStagingId = PredefinedFunctions.Tablename2id("SMRIFDirectConnectionHeaderKeyValueStaging");
                ReflectionCallHelper.InitializeXppType("SMRIFDirectConnectionHeaderKeyValueStaging");
                __k_DefinitionGroup_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "DefinitionGroup");
                __k_ExecutionId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "ExecutionId");
                __k_IsSelected_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "IsSelected");
                __k_TransferStatus_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "TransferStatus");
                __k_ProcessTypeFilter_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "ProcessTypeFilter");
                __k_HeaderKey_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "HeaderKey");
                __k_HeaderValueType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "HeaderValueType");
                __k_HeaderValue_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "HeaderValue");
                __k_HeaderDynamicValueType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "HeaderDynamicValueType");
                __k_StagingIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFDirectConnectionHeaderKeyValueStagingId, "StagingIdx");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        public SMRIFDirectConnectionHeaderKeyValueStaging(int _tableId) : 
                base(_tableId)
        {
        }
        public SMRIFDirectConnectionHeaderKeyValueStaging(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : 
                base(_cursor)
        {
        }
        public override Common makeRecord()
        {
            return new SMRIFDirectConnectionHeaderKeyValueStaging();
        }
        public String DefinitionGroup
        {
            get
            {
                return (String)this.Field(__k_DefinitionGroup_ID);
            }
            set
            {
                this.FieldSet(value, __k_DefinitionGroup_ID);
            }
        }
        public String ExecutionId
        {
            get
            {
                return (String)this.Field(__k_ExecutionId_ID);
            }
            set
            {
                this.FieldSet(value, __k_ExecutionId_ID);
            }
        }
        public Microsoft.Dynamics.Ax.Xpp.NoYes IsSelected
        {
            get
            {
                return (Microsoft.Dynamics.Ax.Xpp.NoYes)this.Field(__k_IsSelected_ID);
            }
            set
            {
                this.FieldSet(value, __k_IsSelected_ID);
            }
        }
        public DMFTransferStatus TransferStatus
        {
            get
            {
                return (DMFTransferStatus)this.Field(__k_TransferStatus_ID);
            }
            set
            {
                this.FieldSet(value, __k_TransferStatus_ID);
            }
        }
        public SMRIFProcessTypes ProcessTypeFilter
        {
            get
            {
                return (SMRIFProcessTypes)this.Field(__k_ProcessTypeFilter_ID);
            }
            set
            {
                this.FieldSet(value, __k_ProcessTypeFilter_ID);
            }
        }
        public String HeaderKey
        {
            get
            {
                return (String)this.Field(__k_HeaderKey_ID);
            }
            set
            {
                this.FieldSet(value, __k_HeaderKey_ID);
            }
        }
        public SMRIFDirectConnectionHeaderValueTypes HeaderValueType
        {
            get
            {
                return (SMRIFDirectConnectionHeaderValueTypes)this.Field(__k_HeaderValueType_ID);
            }
            set
            {
                this.FieldSet(value, __k_HeaderValueType_ID);
            }
        }
        public String HeaderValue
        {
            get
            {
                return (String)this.Field(__k_HeaderValue_ID);
            }
            set
            {
                this.FieldSet(value, __k_HeaderValue_ID);
            }
        }
        public SMRIFDirectConnectionHeaderDynamicValueTypes HeaderDynamicValueType
        {
            get
            {
                return (SMRIFDirectConnectionHeaderDynamicValueTypes)this.Field(__k_HeaderDynamicValueType_ID);
            }
            set
            {
                this.FieldSet(value, __k_HeaderDynamicValueType_ID);
            }
        }
        public override int __tablehandle()
        {
            return __k_SMRIFDirectConnectionHeaderKeyValueStagingId;
        }
        public SMRIFDirectConnectionHeaderKeyValueStaging orig()
        {
            Common _orig = base.orig();
            SMRIFDirectConnectionHeaderKeyValueStaging _result;
            if (_orig.GetType() != typeof(Common))
            {
                _result = (SMRIFDirectConnectionHeaderKeyValueStaging)_orig.GetMapTable();
            }
            else
            {
                _result = new SMRIFDirectConnectionHeaderKeyValueStaging();
                _result.SetNullCursor();
            }
            return _result;
        }
        public SMRIFDirectConnectionHeaderKeyValueStaging data()
        {
            Common _data = base.data();
            SMRIFDirectConnectionHeaderKeyValueStaging _result;
            if (_data.GetType() != typeof(Common))
            {
                _result = (SMRIFDirectConnectionHeaderKeyValueStaging)_data.GetMapTable();
            }
            else
            {
                _result = new SMRIFDirectConnectionHeaderKeyValueStaging();
                _result.SetNullCursor();
            }
            return _result;
        }
        public SMRIFDirectConnectionHeaderKeyValueStaging data(Common _record)
        {
            Common _data = base.data(_record);
            SMRIFDirectConnectionHeaderKeyValueStaging _result;
            if (_data.GetType() != typeof(Common))
            {
                _result = (SMRIFDirectConnectionHeaderKeyValueStaging)_data.GetMapTable();
            }
            else
            {
                _result = new SMRIFDirectConnectionHeaderKeyValueStaging();
                _result.SetNullCursor();
            }
            return _result;
        }
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFDirectConnectionHeaderKeyValueStaging), this);
            }
        }
        public class SMRIFDirectConnectionHeaderKeyValueStagingCoCHelper
        {
            static SMRIFDirectConnectionHeaderKeyValueStagingCoCHelper()
            {
            }
        }
        public class SMRIFDirectConnectionHeaderKeyValueStagingDebuggerProxy
        {
            private SMRIFDirectConnectionHeaderKeyValueStaging debuggedObject;
            public SMRIFDirectConnectionHeaderKeyValueStagingDebuggerProxy(SMRIFDirectConnectionHeaderKeyValueStaging debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public String DefinitionGroup
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("DefinitionGroup");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("DefinitionGroup", value);
                }
            }
            public String ExecutionId
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("ExecutionId");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ExecutionId", value);
                }
            }
            public NoYes? IsSelected
            {
                get
                {
                    object _value = debuggedObject.GetDebuggerDisplay("IsSelected");
                    return (_value != null) ? (NoYes?)(int)_value : (null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("IsSelected", value);
                }
            }
            public DMFTransferStatus? TransferStatus
            {
                get
                {
                    object _value = debuggedObject.GetDebuggerDisplay("TransferStatus");
                    return (_value != null) ? (DMFTransferStatus?)(int)_value : (null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("TransferStatus", value);
                }
            }
            public SMRIFProcessTypes? ProcessTypeFilter
            {
                get
                {
                    object _value = debuggedObject.GetDebuggerDisplay("ProcessTypeFilter");
                    return (_value != null) ? (SMRIFProcessTypes?)(int)_value : (null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("ProcessTypeFilter", value);
                }
            }
            public String HeaderKey
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("HeaderKey");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("HeaderKey", value);
                }
            }
            public SMRIFDirectConnectionHeaderValueTypes? HeaderValueType
            {
                get
                {
                    object _value = debuggedObject.GetDebuggerDisplay("HeaderValueType");
                    return (_value != null) ? (SMRIFDirectConnectionHeaderValueTypes?)(int)_value : (null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("HeaderValueType", value);
                }
            }
            public String HeaderValue
            {
                get
                {
                    return (String)debuggedObject.GetDebuggerDisplay("HeaderValue");
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("HeaderValue", value);
                }
            }
            public SMRIFDirectConnectionHeaderDynamicValueTypes? HeaderDynamicValueType
            {
                get
                {
                    object _value = debuggedObject.GetDebuggerDisplay("HeaderDynamicValueType");
                    return (_value != null) ? (SMRIFDirectConnectionHeaderDynamicValueTypes?)(int)_value : (null);
                }
                set
                {
                    debuggedObject.SetNullableFieldValue("HeaderDynamicValueType", value);
                }
            }
            public object Base_Fields
            {
                get
                {
                    TableSystemFields _fields = new TableSystemFields(debuggedObject);
                    return _fields;
                }
            }
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields _extensionFields = new TableExtensionFields(debuggedObject);
                    return _extensionFields;
                }
            }
        }
    }
}
