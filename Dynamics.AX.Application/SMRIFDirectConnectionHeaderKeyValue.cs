using System;
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application;
namespace Dynamics.AX.Application
{
	[Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
	[System.Serializable]
	[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueDebuggerProxy))]
	public partial class SMRIFDirectConnectionHeaderKeyValue : Microsoft.Dynamics.Ax.Xpp.Common
	{
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFDirectConnectionHeaderKeyValueId;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProcessTypeFilter_ID;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_HeaderKey_ID;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_HeaderValueType_ID;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_HeaderValue_ID;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_HeaderDynamicValueType_ID;
		
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public static readonly int __k_ProcesTypeFilterHeaderKeyIdx_Idx_ID;
		
		public static XppPrePostDelegate validateWritePreHandler;
		
		public static XppPrePostDelegate validateWritePostHandler;
		
		public static XppPrePostDelegate getValuePreHandler;
		
		public static XppPrePostDelegate getValuePostHandler;
		
		public SMRIFDirectConnectionHeaderKeyValue()
			: 
				base(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId)
		{
		}

		[System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
		static SMRIFDirectConnectionHeaderKeyValue()
		{
			try
			{
				__k_SMRIFDirectConnectionHeaderKeyValueId = PredefinedFunctions.Tablename2id("SMRIFDirectConnectionHeaderKeyValue");
				ReflectionCallHelper.InitializeXppType(@"SMRIFDirectConnectionHeaderKeyValue");
				__k_ProcessTypeFilter_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "ProcessTypeFilter");
				__k_HeaderKey_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "HeaderKey");
				__k_HeaderValueType_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "HeaderValueType");
				__k_HeaderValue_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "HeaderValue");
				__k_HeaderDynamicValueType_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "HeaderDynamicValueType");
				__k_ProcesTypeFilterHeaderKeyIdx_Idx_ID = PredefinedFunctions.Indexname2id(SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId, "ProcesTypeFilterHeaderKeyIdx");
			}
			catch (System.Exception e)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		public SMRIFDirectConnectionHeaderKeyValue(int _tablehandle)
			: 
				base(_tablehandle)
		{
		}

		public SMRIFDirectConnectionHeaderKeyValue(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor)
			: 
				base(cursor)
		{
		}

		public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord()
		{
			return new SMRIFDirectConnectionHeaderKeyValue();
		}

		public SMRIFProcessTypes ProcessTypeFilter
		{
			get
			{
				return (SMRIFProcessTypes)this.Field(SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID);
			}

			set
			{
				this.FieldSet(value, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID);
			}

		}

		public string HeaderKey
		{
			get
			{
				return (string)this.Field(SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID);
			}

			set
			{
				this.FieldSet(value, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID);
			}

		}

		public SMRIFDirectConnectionHeaderValueTypes HeaderValueType
		{
			get
			{
				return (SMRIFDirectConnectionHeaderValueTypes)this.Field(SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValueType_ID);
			}

			set
			{
				this.FieldSet(value, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValueType_ID);
			}

		}

		public string HeaderValue
		{
			get
			{
				return (string)this.Field(SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID);
			}

			set
			{
				this.FieldSet(value, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID);
			}

		}

		public SMRIFDirectConnectionHeaderDynamicValueTypes HeaderDynamicValueType
		{
			get
			{
				return (SMRIFDirectConnectionHeaderDynamicValueTypes)this.Field(SMRIFDirectConnectionHeaderKeyValue.__k_HeaderDynamicValueType_ID);
			}

			set
			{
				this.FieldSet(value, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderDynamicValueType_ID);
			}

		}

		public override int __tablehandle()
		{
			return SMRIFDirectConnectionHeaderKeyValue.__k_SMRIFDirectConnectionHeaderKeyValueId;
		}

		public SMRIFDirectConnectionHeaderKeyValue orig()
		{
			// Original record
			Microsoft.Dynamics.Ax.Xpp.Common v = base.orig();

			SMRIFDirectConnectionHeaderKeyValue v_tmp;
			if (v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				v_tmp = (SMRIFDirectConnectionHeaderKeyValue)v.GetMapTable();
			}
			else
			{
				v_tmp = new SMRIFDirectConnectionHeaderKeyValue();
v_tmp.SetNullCursor();
			}

			return v_tmp;
		}

		public SMRIFDirectConnectionHeaderKeyValue data()
		{
			Microsoft.Dynamics.Ax.Xpp.Common v = base.data();

			SMRIFDirectConnectionHeaderKeyValue v_tmp;
			if (v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				v_tmp = (SMRIFDirectConnectionHeaderKeyValue)v.GetMapTable();
			}
			else
			{
				v_tmp = new SMRIFDirectConnectionHeaderKeyValue();
v_tmp.SetNullCursor();
			}

			return v_tmp;
		}

		public SMRIFDirectConnectionHeaderKeyValue data(Microsoft.Dynamics.Ax.Xpp.Common rec)
		{
			Microsoft.Dynamics.Ax.Xpp.Common v = base.data(rec);

			SMRIFDirectConnectionHeaderKeyValue v_tmp;
			if (v.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
			{
				v_tmp = (SMRIFDirectConnectionHeaderKeyValue)v.GetMapTable();
			}
			else
			{
				v_tmp = new SMRIFDirectConnectionHeaderKeyValue();
v_tmp.SetNullCursor();
			}

			return v_tmp;
		}

		[System.Diagnostics.DebuggerHidden]
		public override bool validateWrite()
		{
			if (SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteList.Count > 0)
			{
				System.Collections.Generic.Stack<int> stack = this.getCocStack("validateWrite");
				try
				{
					stack.Push(0);
					return SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateWriteNext(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						this.removeCocStack("validateWrite");
					}
				}
			}
			else
			{
				return this.validateWriteImpl();
			}
		}

		public delegate bool validateWriteDelegate(SMRIFDirectConnectionHeaderKeyValue _p1);

		public bool validateWriteImpl()
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
			bool inPublisherScope = false;
			bool _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::validateWrite", 12);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.validateWrite", 1, "ixsalio");
				if (SMRIFDirectConnectionHeaderKeyValue.validateWritePreHandler != null || SMRIFDirectConnectionHeaderKeyValue.validateWritePostHandler != null)
				{
					xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (SMRIFDirectConnectionHeaderKeyValue.validateWritePreHandler != null)
					{
						SMRIFDirectConnectionHeaderKeyValue.validateWritePreHandler(xppPrePostArgs);
					}
				}
				bool a_0 = base.Validatewrite();
				a_0 = this.validateHeaderValueType() && a_0;
				_result = a_0;
				if (SMRIFDirectConnectionHeaderKeyValue.validateWritePostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(_result);
					SMRIFDirectConnectionHeaderKeyValue.validateWritePostHandler(xppPrePostArgs);
					_result = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::validateWrite", 12);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.validateWrite", 1, "ixsalio");
				}
			}
			return _result;
		}

		[System.Diagnostics.DebuggerHidden]
		protected virtual bool validateHeaderValueType()
		{
			if (SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeList.Count > 0)
			{
				System.Collections.Generic.Stack<int> stack = this.getCocStack("validateHeaderValueType");
				try
				{
					stack.Push(0);
					return SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.validateHeaderValueTypeNext(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						this.removeCocStack("validateHeaderValueType");
					}
				}
			}
			else
			{
				return this.validateHeaderValueTypeImpl();
			}
		}

		public delegate bool validateHeaderValueTypeDelegate(SMRIFDirectConnectionHeaderKeyValue _p1);

		protected bool validateHeaderValueTypeImpl()
		{
			bool inPublisherScope = false;
			bool _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::validateHeaderValueType", 29);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.validateHeaderValueType", 1, "ixsalio");
				if (this.HeaderValueType == ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes_Values.Dynamic && !string.IsNullOrEmpty(this.HeaderValue))
				{
					_result = global::Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF", "StaticValueNotAllowedForDynamic"));
				}
				else if (this.HeaderValueType == ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes_Values.Static && this.HeaderDynamicValueType != ExtensibleEnumValues.SMRIFDirectConnectionHeaderDynamicValueTypes_Values.None)
				{
					_result = global::Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF", "DynamicValueNotAllowedForStatic"));
				}
				else
				{
					_result = true;
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::validateHeaderValueType", 29);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.validateHeaderValueType", 1, "ixsalio");
				}
			}
			return _result;
		}

		[System.Diagnostics.DebuggerHidden]
		public virtual string getValue([System.Runtime.InteropServices.InAttribute()] SMRIFMessage _message)
		{
			if (SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueList.Count > 0)
			{
				System.Collections.Generic.Stack<int> stack = this.getCocStack("getValue");
				try
				{
					stack.Push(0);
					return SMRIFDirectConnectionHeaderKeyValue.SMRIFDirectConnectionHeaderKeyValueCoCHelper.getValueNext(this, _message);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						this.removeCocStack("getValue");
					}
				}
			}
			else
			{
				return this.getValueImpl(_message);
			}
		}

		public delegate string getValueDelegate(SMRIFDirectConnectionHeaderKeyValue _p1, SMRIFMessage _p2);

		public string getValueImpl([System.Runtime.InteropServices.InAttribute()] SMRIFMessage _message)
		{
			Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = null;
			bool inPublisherScope = false;
			string _result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::getValue", 44);
				inPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.getValue", 1, "ixsalio");
				if (SMRIFDirectConnectionHeaderKeyValue.getValuePreHandler != null || SMRIFDirectConnectionHeaderKeyValue.getValuePostHandler != null)
				{
					xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (SMRIFDirectConnectionHeaderKeyValue.getValuePreHandler != null)
					{
						xppPrePostArgs.addArg("_message", _message);
						SMRIFDirectConnectionHeaderKeyValue.getValuePreHandler(xppPrePostArgs);
						object a_0 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_message"));
						Microsoft.Dynamics.Ax.Xpp.Common messageRecord = a_0 as Microsoft.Dynamics.Ax.Xpp.Common;
						if (messageRecord != null && messageRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							_message = (SMRIFMessage)messageRecord.GetMapTable();
						}
						else
						{
							_message = new SMRIFMessage();
							_message.SetNullCursor();
						}
					}
				}
				if (this.HeaderValueType == ExtensibleEnumValues.SMRIFDirectConnectionHeaderValueTypes_Values.Static)
				{
					_result = this.HeaderValue;
				}
				else if (this.HeaderDynamicValueType == ExtensibleEnumValues.SMRIFDirectConnectionHeaderDynamicValueTypes_Values.MessageType)
				{
					object[] formatArgs = new object[2];
					formatArgs[0] = global::Dynamics.AX.Application.Global.enumId2Name(global::Dynamics.AX.Application.Global.enumName2Id("SMRIFMessageTypes"));
					formatArgs[1] = global::Dynamics.AX.Application.Global.enum2Symbol(global::Dynamics.AX.Application.Global.enumName2Id("SMRIFMessageTypes"), (int)_message.Type);
					_result = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2", formatArgs);
				}
				else
				{
					_result = "";
				}
				if (SMRIFDirectConnectionHeaderKeyValue.getValuePostHandler != null)
				{
					xppPrePostArgs.setArg("_message", _message);
					xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(_result);
					SMRIFDirectConnectionHeaderKeyValue.getValuePostHandler(xppPrePostArgs);
					_result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxTable_SMRIFDirectConnectionHeaderKeyValue.xpp", "Dynamics.AX.Application.SMRIFDirectConnectionHeaderKeyValue::getValue", 44);
				if (inPublisherScope)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:SMRIFDirectConnectionHeaderKeyValue.getValue", 1, "ixsalio");
				}
			}
			return _result;
		}

		private System.Collections.Generic.Stack<int> getCocStack(string name)
		{
			System.Collections.Generic.Stack<int> stack;
			if (this.cocStacks == null)
			{
				this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}

			if (this.cocStacks.TryGetValue(name, out stack))
			{
				return stack;
			}

			stack = new System.Collections.Generic.Stack<int>();
			this.cocStacks.Add(name, stack);
			return stack;
		}

		private void removeCocStack(string name)
		{
			this.cocStacks.Remove(name);
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFDirectConnectionHeaderKeyValue), this);
			}

		}

	}
}
