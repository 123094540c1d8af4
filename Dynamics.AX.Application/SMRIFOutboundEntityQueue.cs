using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application;

[System.Serializable]
[CompilerTypeAttribute(CompilerElementType.Table)]
[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(SMRIFOutboundEntityQueue.SMRIFOutboundEntityQueueDebuggerProxy))]
public partial class SMRIFOutboundEntityQueue : Common
{
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_SMRIFOutboundEntityQueueId;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_MessageType_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RefTableId_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RefTableName_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RefRecId_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RefDataAreaId_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_RecordState_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_TransferState_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_Reference_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ExtraReference1_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ExtraReference2_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ExtraReference3_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ExtraReference4_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_ExtraReference5_ID;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	public static readonly int __k_MessageTypeRecordIdx_Idx_ID;

	public SMRIFOutboundEntityQueue() : base(__k_SMRIFOutboundEntityQueueId)
	{
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
	static SMRIFOutboundEntityQueue()
	{
		try
		{
			__k_SMRIFOutboundEntityQueueId = PredefinedFunctions.Tablename2id("SMRIFOutboundEntityQueue");
			ReflectionCallHelper.InitializeXppType("SMRIFOutboundEntityQueue");
			__k_MessageType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "MessageType");
			__k_RefTableId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "RefTableId");
			__k_RefTableName_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "RefTableName");
			__k_RefRecId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "RefRecId");
			__k_RefDataAreaId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "RefDataAreaId");
			__k_RecordState_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "RecordState");
			__k_TransferState_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "TransferState");
			__k_Reference_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "Reference");
			__k_ExtraReference1_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "ExtraReference1");
			__k_ExtraReference2_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "ExtraReference2");
			__k_ExtraReference3_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "ExtraReference3");
			__k_ExtraReference4_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "ExtraReference4");
			__k_ExtraReference5_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFOutboundEntityQueueId, "ExtraReference5");
			__k_MessageTypeRecordIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFOutboundEntityQueueId, "MessageTypeRecordIdx");
		}
		catch (System.Exception _e)
		{
			throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _e);
		}
	}

	public SMRIFOutboundEntityQueue(int _bufferNum) : base(_bufferNum)
	{
	}

	public SMRIFOutboundEntityQueue(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursor) : base(_cursor)
	{
	}

	public override Common makeRecord()
	{
		return new SMRIFOutboundEntityQueue();
	}

	public SMRIFMessageTypes MessageType
	{
		get
		{
			return (SMRIFMessageTypes)this.Field(__k_MessageType_ID);
		}
		set
		{
			this.FieldSet(value, __k_MessageType_ID);
		}
	}

	public int RefTableId
	{
		get
		{
			return (int)this.Field(__k_RefTableId_ID);
		}
		set
		{
			this.FieldSet(value, __k_RefTableId_ID);
		}
	}

	public string RefTableName
	{
		get
		{
			return (string)this.Field(__k_RefTableName_ID);
		}
		set
		{
			this.FieldSet(value, __k_RefTableName_ID);
		}
	}

	public long RefRecId
	{
		get
		{
			return (long)this.Field(__k_RefRecId_ID);
		}
		set
		{
			this.FieldSet(value, __k_RefRecId_ID);
		}
	}

	public string RefDataAreaId
	{
		get
		{
			return (string)this.Field(__k_RefDataAreaId_ID);
		}
		set
		{
			this.FieldSet(value, __k_RefDataAreaId_ID);
		}
	}

	public SMRIFRecordStates RecordState
	{
		get
		{
			return (SMRIFRecordStates)this.Field(__k_RecordState_ID);
		}
		set
		{
			this.FieldSet(value, __k_RecordState_ID);
		}
	}

	public SMRIFTransferStates TransferState
	{
		get
		{
			return (SMRIFTransferStates)this.Field(__k_TransferState_ID);
		}
		set
		{
			this.FieldSet(value, __k_TransferState_ID);
		}
	}

	public string Reference
	{
		get
		{
			return (string)this.Field(__k_Reference_ID);
		}
		set
		{
			this.FieldSet(value, __k_Reference_ID);
		}
	}

	public string ExtraReference1
	{
		get
		{
			return (string)this.Field(__k_ExtraReference1_ID);
		}
		set
		{
			this.FieldSet(value, __k_ExtraReference1_ID);
		}
	}

	public string ExtraReference2
	{
		get
		{
			return (string)this.Field(__k_ExtraReference2_ID);
		}
		set
		{
			this.FieldSet(value, __k_ExtraReference2_ID);
		}
	}

	public string ExtraReference3
	{
		get
		{
			return (string)this.Field(__k_ExtraReference3_ID);
		}
		set
		{
			this.FieldSet(value, __k_ExtraReference3_ID);
		}
	}

	public string ExtraReference4
	{
		get
		{
			return (string)this.Field(__k_ExtraReference4_ID);
		}
		set
		{
			this.FieldSet(value, __k_ExtraReference4_ID);
		}
	}

	public string ExtraReference5
	{
		get
		{
			return (string)this.Field(__k_ExtraReference5_ID);
		}
		set
		{
			this.FieldSet(value, __k_ExtraReference5_ID);
		}
	}

	public override int __tablehandle()
	{
		return __k_SMRIFOutboundEntityQueueId;
	}

	public SMRIFOutboundEntityQueue orig()
	{
		Common record = base.orig();
		SMRIFOutboundEntityQueue ret;
		if (record.GetType() != typeof(Common))
		{
			ret = (SMRIFOutboundEntityQueue)record.GetMapTable();
		}
		else
		{
			ret = new SMRIFOutboundEntityQueue();
			ret.SetNullCursor();
		}
		return ret;
	}

	public SMRIFOutboundEntityQueue data()
	{
		Common record = base.data();
		SMRIFOutboundEntityQueue ret;
		if (record.GetType() != typeof(Common))
		{
			ret = (SMRIFOutboundEntityQueue)record.GetMapTable();
		}
		else
		{
			ret = new SMRIFOutboundEntityQueue();
			ret.SetNullCursor();
		}
		return ret;
	}

	public SMRIFOutboundEntityQueue data(Common _record)
	{
		Common record = base.data(_record);
		SMRIFOutboundEntityQueue ret;
		if (record.GetType() != typeof(Common))
		{
			ret = (SMRIFOutboundEntityQueue)record.GetMapTable();
		}
		else
		{
			ret = new SMRIFOutboundEntityQueue();
			ret.SetNullCursor();
		}
		return ret;
	}

	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
	internal object __Extensions
	{
		get
		{
			return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOutboundEntityQueue), this);
		}
	}

	public static XppPrePostDelegate initFromCommon_Pre;
	public static XppPrePostDelegate initFromCommon_Post;
	public static XppPrePostDelegate find_Pre;
	public static XppPrePostDelegate find_Post;
	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
	private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> __CoCOrderByMethod;
	public class SMRIFOutboundEntityQueueDebuggerProxy
	{
		private SMRIFOutboundEntityQueue debuggedObject;
		public SMRIFOutboundEntityQueueDebuggerProxy(SMRIFOutboundEntityQueue debuggedObject)
		{
			this.debuggedObject = debuggedObject;
		}

		public SMRIFMessageTypes? MessageType
		{
			get
			{
				object _tmpInstance = debuggedObject.GetDebuggerDisplay("MessageType");
				return (_tmpInstance != null) ? new SMRIFMessageTypes?((SMRIFMessageTypes)(int)_tmpInstance) : default;
			}
			set
			{
				debuggedObject.SetNullableFieldValue("MessageType", value);
			}
		}

		public int? RefTableId
		{
			get
			{
				return (int?)debuggedObject.GetDebuggerDisplay("RefTableId");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("RefTableId", value);
			}
		}

		public string RefTableName
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("RefTableName");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("RefTableName", value);
			}
		}

		public object RefRecId
		{
			get
			{
				return debuggedObject.GetDebuggerDisplay("RefRecId");
			}
			set
			{
				debuggedObject.SetInt64FieldValue("RefRecId", value);
			}
		}

		public string RefDataAreaId
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("RefDataAreaId");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("RefDataAreaId", value);
			}
		}

		public SMRIFRecordStates? RecordState
		{
			get
			{
				object _tmpInstance = debuggedObject.GetDebuggerDisplay("RecordState");
				return (_tmpInstance != null) ? new SMRIFRecordStates?((SMRIFRecordStates)(int)_tmpInstance) : default;
			}
			set
			{
				debuggedObject.SetNullableFieldValue("RecordState", value);
			}
		}

		public SMRIFTransferStates? TransferState
		{
			get
			{
				object _tmpInstance = debuggedObject.GetDebuggerDisplay("TransferState");
				return (_tmpInstance != null) ? new SMRIFTransferStates?((SMRIFTransferStates)(int)_tmpInstance) : default;
			}
			set
			{
				debuggedObject.SetNullableFieldValue("TransferState", value);
			}
		}

		public string Reference
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("Reference");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("Reference", value);
			}
		}

		public string ExtraReference1
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("ExtraReference1");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("ExtraReference1", value);
			}
		}

		public string ExtraReference2
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("ExtraReference2");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("ExtraReference2", value);
			}
		}

		public string ExtraReference3
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("ExtraReference3");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("ExtraReference3", value);
			}
		}

		public string ExtraReference4
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("ExtraReference4");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("ExtraReference4", value);
			}
		}

		public string ExtraReference5
		{
			get
			{
				return (string)debuggedObject.GetDebuggerDisplay("ExtraReference5");
			}
			set
			{
				debuggedObject.SetNullableFieldValue("ExtraReference5", value);
			}
		}

		public object Base_Fields
		{
			get
			{
				var wrapper = new TableSystemFields(debuggedObject);
				return wrapper;
			}
		}

		public object Extension_Fields
		{
			get
			{
				TableExtensionFields wrapper = new TableExtensionFields(debuggedObject);
				return wrapper;
			}
		}
	}
}
