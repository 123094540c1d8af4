using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;


namespace Dynamics.AX.Application
{
	[CompilerType(default(CompilerElementType))]
	public class SMRIFTableField : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFTableFieldId;

		public int tableIdValue;
		public int parentTableIdValue;
		public int fieldIdValue;
		public static XppPrePostDelegate constructPreHandler;
		public static XppPrePostDelegate constructPostHandler;
		public static XppPrePostDelegate tableIdPreHandler;
		public static XppPrePostDelegate tableIdPostHandler;
		public static XppPrePostDelegate fieldIdPreHandler;
		public static XppPrePostDelegate fieldIdPostHandler;
		public static XppPrePostDelegate parentTableIdPreHandler;
		public static XppPrePostDelegate parentTableIdPostHandler;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocStacks;

		[DebuggerHidden]
		protected SMRIFTableField()
		{
			__InitFields();
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static SMRIFTableField()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("SMRIFTableField");
				SMRIFTableField.__k_SMRIFTableFieldId = PredefinedFunctions.ClassName2Id(@"SMRIFTableField");
			}
			catch (System.Exception __baseException)
			{
				throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", __baseException);
			}
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return SMRIFTableField.__k_SMRIFTableFieldId;
		}

		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type staticType)
		{
			return staticType == typeof(SMRIFTableField);
		}

		[DebuggerHidden]
		public static SMRIFTableField construct(int _tableId, int _fieldId, int _parentTableId)
		{
			if (SMRIFTableFieldCoCHelper.constructList.Count > 0)
			{
				Stack<int> stack = getStaticCoCStack();
				if (stack == null)
				{
					setStaticCoCStack(new Stack<int>());
				}
				getStaticCoCStack().Push(0);
				try
				{
					return SMRIFTableFieldCoCHelper.nextConstruct(null, _tableId, _fieldId, _parentTableId);
				}
				finally
				{
					getStaticCoCStack().Pop();
					if (getStaticCoCStack().Count <= 0)
					{
						setStaticCoCStack(null);
					}
				}
			}
			return constructCore(_tableId, _fieldId, _parentTableId);
		}

		public static SMRIFTableField constructCore(int _tableId, int _fieldId, int _parentTableId)
		{
			bool __publisherFlag = false;
			SMRIFTableField smrifTableField;
			XppPrePostArgs __xppPrePostArgs = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::construct", 12U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.construct", 1, @"ixsalio");
				if ((constructPreHandler != null) || (constructPostHandler != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(null);
					if (constructPreHandler != null)
					{
						__xppPrePostArgs.addArg(@"_tableId", _tableId);
						__xppPrePostArgs.addArg(@"_fieldId", _fieldId);
						__xppPrePostArgs.addArg(@"_parentTableId", _parentTableId);
						constructPreHandler(__xppPrePostArgs);
						_tableId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_tableId"));
						_fieldId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_fieldId"));
						_parentTableId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_parentTableId"));
					}
				}
				smrifTableField = new SMRIFTableField(_tableId, _fieldId, _parentTableId);
				if (constructPostHandler != null)
				{
					__xppPrePostArgs.setArg(@"_tableId", _tableId);
					__xppPrePostArgs.setArg(@"_fieldId", _fieldId);
					__xppPrePostArgs.setArg(@"_parentTableId", _parentTableId);
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(smrifTableField);
					constructPostHandler(__xppPrePostArgs);
					smrifTableField = ((SMRIFTableField) __xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::construct", 12U);
				if (__publisherFlag)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFTableField.construct", 1, @"ixsalio");
				}
			}
			return smrifTableField;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		protected void @new(int _tableId, int _fieldId, int _parentTableId)
		{
			bool __publisherFlag = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::new", 19U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.new", 1, @"ixsalio");
				tableIdValue = _tableId;
				fieldIdValue = _fieldId;
				parentTableIdValue = _parentTableId;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::new", 19U);
				if (__publisherFlag)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFTableField.new", 1, @"ixsalio");
				}
			}
		}

		protected SMRIFTableField(int _tableId, int _fieldId, int _parentTableId)
		{
			__InitFields();
			if (__shouldCallNew(typeof(SMRIFTableField)))
			{
				@new(_tableId, _fieldId, _parentTableId);
			}
		}

		[DebuggerHidden]
		public virtual int tableId()
		{
			if (SMRIFTableFieldCoCHelper.tableIdList.Count > 0)
			{
				Stack<int> stack = getCoCStack(@"tableId");
				stack.Push(0);
				try
				{
					return SMRIFTableFieldCoCHelper.nextTableId(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						removeCoCStack(@"tableId");
					}
				}
			}
			return tableIdCore();
		}

		public int tableIdCore()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::tableId", 28U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.tableId", 1, @"ixsalio");
				if ((tableIdPreHandler != null) || (tableIdPostHandler != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (tableIdPreHandler != null)
					{
						tableIdPreHandler(__xppPrePostArgs);
					}
				}
				num = tableIdValue;
				if (tableIdPostHandler != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					tableIdPostHandler(__xppPrePostArgs);
					num = CastHelper.ObjectToInt(__xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::tableId", 28U);
				if (__publisherFlag)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFTableField.tableId", 1, @"ixsalio");
				}
			}
			return num;
		}

		[DebuggerHidden]
		public virtual int fieldId()
		{
			if (SMRIFTableFieldCoCHelper.fieldIdList.Count > 0)
			{
				Stack<int> stack = getCoCStack(@"fieldId");
				stack.Push(0);
				try
				{
					return SMRIFTableFieldCoCHelper.nextFieldId(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						removeCoCStack(@"fieldId");
					}
				}
			}
			return fieldIdCore();
		}

		public int fieldIdCore()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::fieldId", 37U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.fieldId", 1, @"ixsalio");
				if ((fieldIdPreHandler != null) || (fieldIdPostHandler != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (fieldIdPreHandler != null)
					{
						fieldIdPreHandler(__xppPrePostArgs);
					}
				}
				num = fieldIdValue;
				if (fieldIdPostHandler != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					fieldIdPostHandler(__xppPrePostArgs);
					num = CastHelper.ObjectToInt(__xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::fieldId", 37U);
				if (__publisherFlag)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFTableField.fieldId", 1, @"ixsalio");
				}
			}
			return num;
		}

		[DebuggerHidden]
		public virtual int parentTableId()
		{
			if (SMRIFTableFieldCoCHelper.parentTableIdList.Count > 0)
			{
				Stack<int> stack = getCoCStack(@"parentTableId");
				stack.Push(0);
				try
				{
					return SMRIFTableFieldCoCHelper.nextParentTableId(this);
				}
				finally
				{
					stack.Pop();
					if (stack.Count <= 0)
					{
						removeCoCStack(@"parentTableId");
					}
				}
			}
			return parentTableIdCore();
		}

		public int parentTableIdCore()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::parentTableId", 46U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.parentTableId", 1, @"ixsalio");
				if ((parentTableIdPreHandler != null) || (parentTableIdPostHandler != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (parentTableIdPreHandler != null)
					{
						parentTableIdPreHandler(__xppPrePostArgs);
					}
				}
				num = parentTableIdValue;
				if (parentTableIdPostHandler != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					parentTableIdPostHandler(__xppPrePostArgs);
					num = CastHelper.ObjectToInt(__xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::parentTableId", 46U);
				if (__publisherFlag)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFTableField.parentTableId", 1, @"ixsalio");
				}
			}
			return num;
		}

		private Stack<int> getCoCStack(string methodName)
		{
			if (cocStacks == null)
			{
				cocStacks = new Dictionary<string, Stack<int>>();
			}
			Stack<int> stack;
			if (cocStacks.TryGetValue(methodName, out stack))
			{
				return stack;
			}
			stack = new Stack<int>();
			cocStacks.Add(methodName, stack);
			return stack;
		}

		private void removeCoCStack(string methodName)
		{
			cocStacks.Remove(methodName);
		}

		[SpecialName]
		public static Stack<int> getStaticCoCStack()
		{
			return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFTableField).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void setStaticCoCStack(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFTableField).TypeHandle.Value, 1), value);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFTableField), this);

		public class SMRIFTableFieldCoCHelper
		{
			public static List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
			public static List<TableIdDelegate> tableIdList = new List<TableIdDelegate>(4);
			public static List<Type> tableIdTypeList = new List<Type>(4);
			public static List<FieldIdDelegate> fieldIdList = new List<FieldIdDelegate>(4);
			public static List<Type> fieldIdTypeList = new List<Type>(4);
			public static List<ParentTableIdDelegate> parentTableIdList = new List<ParentTableIdDelegate>(4);
			public static List<Type> parentTableIdTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static SMRIFTableField nextConstruct(SMRIFTableField instance, int _tableId, int _fieldId, int _parentTableId)
			{
				Stack<int> stack = getStaticCoCStack();
				if ((stack != null) && (constructList != null) && (stack.Count != 0))
				{
					int index = stack.Peek();
					if (index < constructList.Count)
					{
						ConstructDelegate cocHandlerDelegate = constructList[index];
						stack.Pop();
						stack.Push(index + 1);
						return cocHandlerDelegate(_tableId, _fieldId, _parentTableId);
					}
				}
				return constructCore(_tableId, _fieldId, _parentTableId);
			}

			[DebuggerHidden]
			public static int nextTableId(SMRIFTableField instance)
			{
				Stack<int> stack = instance.getCoCStack(@"tableId");
				Stack<int> stack2 = stack;
				if ((stack != null) && (tableIdList != null) && (stack2.Count != 0))
				{
					int num = stack2.Peek();
					if (num < tableIdList.Count)
					{
						while ((num < tableIdTypeList.Count) && (!instance.GetType().Equals(tableIdTypeList[num]) && !instance.GetType().IsSubclassOf(tableIdTypeList[num])))
						{
							num++;
						}
						if (num >= tableIdList.Count)
						{
							stack2.Pop();
							stack2.Push(num);
						}
						else
						{
							TableIdDelegate cocHandlerDelegate = tableIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.tableIdCore();
			}

			[DebuggerHidden]
			public static int nextFieldId(SMRIFTableField instance)
			{
				Stack<int> stack = instance.getCoCStack(@"fieldId");
				Stack<int> stack2 = stack;
				if ((stack != null) && (fieldIdList != null) && (stack2.Count != 0))
				{
					int num = stack2.Peek();
					if (num < fieldIdList.Count)
					{
						while ((num < fieldIdTypeList.Count) && (!instance.GetType().Equals(fieldIdTypeList[num]) && !instance.GetType().IsSubclassOf(fieldIdTypeList[num])))
						{
							num++;
						}
						if (num >= fieldIdList.Count)
						{
							stack2.Pop();
							stack2.Push(num);
						}
						else
						{
							FieldIdDelegate cocHandlerDelegate = fieldIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.fieldIdCore();
			}

			[DebuggerHidden]
			public static int nextParentTableId(SMRIFTableField instance)
			{
				Stack<int> stack = instance.getCoCStack(@"parentTableId");
				Stack<int> stack2 = stack;
				if ((stack != null) && (parentTableIdList != null) && (stack2.Count != 0))
				{
					int num = stack2.Peek();
					if (num < parentTableIdList.Count)
					{
						while ((num < parentTableIdTypeList.Count) && (!instance.GetType().Equals(parentTableIdTypeList[num]) && !instance.GetType().IsSubclassOf(parentTableIdTypeList[num])))
						{
							num++;
						}
						if (num >= parentTableIdList.Count)
						{
							stack2.Pop();
							stack2.Push(num);
						}
						else
						{
							ParentTableIdDelegate cocHandlerDelegate = parentTableIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.parentTableIdCore();
			}
		}

		public delegate SMRIFTableField ConstructDelegate(int p0, int p1, int p2);

		public delegate int FieldIdDelegate(SMRIFTableField p0);

		public delegate int ParentTableIdDelegate(SMRIFTableField p0);

		public delegate int TableIdDelegate(SMRIFTableField p0);
	}
}
