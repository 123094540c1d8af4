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

		public int mn;
		public int mo;
		public int mp;
		public static XppPrePostDelegate mq;
		public static XppPrePostDelegate mr;
		public static XppPrePostDelegate ms;
		public static XppPrePostDelegate mt;
		public static XppPrePostDelegate mu;
		public static XppPrePostDelegate mv;
		public static XppPrePostDelegate mw;
		public static XppPrePostDelegate mx;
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
				Stack<int> stack = nf();
				if (stack == null)
				{
					ng(new Stack<int>());
				}
				nf().Push(0);
				try
				{
					return SMRIFTableFieldCoCHelper.amz(null, _tableId, _fieldId, _parentTableId);
				}
				finally
				{
					nf().Pop();
					if (nf().Count <= 0)
					{
						ng(null);
					}
				}
			}
			return mz(_tableId, _fieldId, _parentTableId);
		}

		public static SMRIFTableField mz(int _tableId, int _fieldId, int _parentTableId)
		{
			bool __publisherFlag = false;
			SMRIFTableField smrifTableField;
			XppPrePostArgs __xppPrePostArgs = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::construct", 12U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.construct", 1, @"ixsalio");
				if ((mq != null) || (mr != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(null);
					if (mq != null)
					{
						__xppPrePostArgs.addArg(@"_tableId", _tableId);
						__xppPrePostArgs.addArg(@"_fieldId", _fieldId);
						__xppPrePostArgs.addArg(@"_parentTableId", _parentTableId);
						mq(__xppPrePostArgs);
						_tableId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_tableId"));
						_fieldId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_fieldId"));
						_parentTableId = CastHelper.ObjectToInt(__xppPrePostArgs.getArg(@"_parentTableId"));
					}
				}
				smrifTableField = new SMRIFTableField(_tableId, _fieldId, _parentTableId);
				if (mr != null)
				{
					__xppPrePostArgs.setArg(@"_tableId", _tableId);
					__xppPrePostArgs.setArg(@"_fieldId", _fieldId);
					__xppPrePostArgs.setArg(@"_parentTableId", _parentTableId);
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(smrifTableField);
					mr(__xppPrePostArgs);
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
				mn = _tableId;
				mp = _fieldId;
				mo = _parentTableId;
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
					return SMRIFTableFieldCoCHelper.ana(this);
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
			return na();
		}

		public int na()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::tableId", 28U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.tableId", 1, @"ixsalio");
				if ((ms != null) || (mt != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (ms != null)
					{
						ms(__xppPrePostArgs);
					}
				}
				num = mn;
				if (mt != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					mt(__xppPrePostArgs);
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
					return SMRIFTableFieldCoCHelper.anb(this);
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
			return nb();
		}

		public int nb()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::fieldId", 37U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.fieldId", 1, @"ixsalio");
				if ((mu != null) || (mv != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (mu != null)
					{
						mu(__xppPrePostArgs);
					}
				}
				num = mp;
				if (mv != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					mv(__xppPrePostArgs);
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
					return SMRIFTableFieldCoCHelper.anc(this);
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
			return nc();
		}

		public int nc()
		{
			bool __publisherFlag = false;
			XppPrePostArgs __xppPrePostArgs = null;
			int num;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFTableField.xpp", @"Dynamics.AX.Application.SMRIFTableField::parentTableId", 46U);
				__publisherFlag = ManagedSessionState.EnterPublisherScope(@"class:SMRIFTableField.parentTableId", 1, @"ixsalio");
				if ((mw != null) || (mx != null))
				{
					__xppPrePostArgs = new XppPrePostArgs(this);
					if (mw != null)
					{
						mw(__xppPrePostArgs);
					}
				}
				num = mo;
				if (mx != null)
				{
					__xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					__xppPrePostArgs.setReturnValue(num);
					mx(__xppPrePostArgs);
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
		public static Stack<int> nf()
		{
			return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFTableField).TypeHandle.Value, 1));
		}

		[SpecialName]
		public static void ng(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFTableField).TypeHandle.Value, 1), value);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFTableField), this);

		public class SMRIFTableFieldCoCHelper
		{
			public static List<bb> constructList = new List<bb>(4);
			public static List<bc> tableIdList = new List<bc>(4);
			public static List<Type> tableIdTypeList = new List<Type>(4);
			public static List<bd> fieldIdList = new List<bd>(4);
			public static List<Type> fieldIdTypeList = new List<Type>(4);
			public static List<be> parentTableIdList = new List<be>(4);
			public static List<Type> parentTableIdTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static SMRIFTableField amz(SMRIFTableField instance, int _tableId, int _fieldId, int _parentTableId)
			{
				Stack<int> stack = nf();
				if ((stack != null) && (constructList != null) && (stack.Count != 0))
				{
					int index = stack.Peek();
					if (index < constructList.Count)
					{
						bb cocHandlerDelegate = constructList[index];
						stack.Pop();
						stack.Push(index + 1);
						return cocHandlerDelegate(_tableId, _fieldId, _parentTableId);
					}
				}
				return mz(_tableId, _fieldId, _parentTableId);
			}

			[DebuggerHidden]
			public static int ana(SMRIFTableField instance)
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
							bc cocHandlerDelegate = tableIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.na();
			}

			[DebuggerHidden]
			public static int anb(SMRIFTableField instance)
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
							bd cocHandlerDelegate = fieldIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.nb();
			}

			[DebuggerHidden]
			public static int anc(SMRIFTableField instance)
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
							be cocHandlerDelegate = parentTableIdList[num];
							SMRIFTableField p = instance;
							Stack<int> stack3 = stack2;
							stack3.Pop();
							stack3.Push(num + 1);
							return cocHandlerDelegate(p);
						}
					}
				}
				return instance.nc();
			}
		}

		public delegate SMRIFTableField bb(int p0, int p1, int p2);

		public delegate int bd(SMRIFTableField p0);

		public delegate int be(SMRIFTableField p0);

		public delegate int bc(SMRIFTableField p0);
	}
}
