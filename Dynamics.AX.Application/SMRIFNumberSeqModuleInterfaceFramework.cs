using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Number Sequence module for the interface framework
	/// </summary>
	[CompilerTypeAttribute(CompilerElementType.Basic)]
	public sealed class SMRIFNumberSeqModuleInterfaceFramework : NumberSeqApplicationModule
	{
		#region Metadata
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFNumberSeqModuleInterfaceFrameworkId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __chainOfCommandCalls;
		#endregion

		#region Constructors
		[DebuggerHidden]
		public SMRIFNumberSeqModuleInterfaceFramework()
		{
		}
		#endregion

		#region Static constructors
		[GeneratedCode("xppc", "7.0.0.0")]
		static SMRIFNumberSeqModuleInterfaceFramework()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("SMRIFNumberSeqModuleInterfaceFramework");
				__k_SMRIFNumberSeqModuleInterfaceFrameworkId = PredefinedFunctions.ClassName2Id("SMRIFNumberSeqModuleInterfaceFramework");
			}
			catch (System.Exception e) { throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e); }
		}

		#endregion

		#region X++ method calls
		public override int handle()
		{
			return __k_SMRIFNumberSeqModuleInterfaceFrameworkId;
		}
		
		[DebuggerHidden]

		public override NumberSeqModule numberSeqModule()
		{
			if (SMRIFNumberSeqModuleInterfaceFrameworkCoCHelper.numberSeqModuleList.Count <= 0)
			{
				return numberSeqModuleImpl();
			}

			Stack<int> __chainOfCommandStack=null;
			try
			{
				__chainOfCommandStack = getChainOfCommandStack("numberSeqModule");
				__chainOfCommandStack.Push(0);
				return SMRIFNumberSeqModuleInterfaceFramework.SMRIFNumberSeqModuleInterfaceFrameworkCoCHelper.nextNumberSeqModule(this);
			}
			finally
			{{__chainOfCommandStack.Pop();
			if (__chainOfCommandStack.Count <= 0){destroyChainOfCommandStack("numberSeqModule");}}}
		}

		
		public NumberSeqModule numberSeqModuleImpl()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool eventHelperMgdEnterScope = false;
			NumberSeqModule retVal;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFNumberSeqModuleInterfaceFramework.xpp", @"Dynamics.AX.Application.SMRIFNumberSeqModuleInterfaceFramework::numberSeqModule", 6);
				eventHelperMgdEnterScope = ManagedSessionState.EnterPublisherScope(@"class:SMRIFNumberSeqModuleInterfaceFramework.numberSeqModule", 1, @"delaware");
					if (SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePreSubscriptionEventHandler != null
						|| SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePostSubscriptionEventHandler != null)
					{
						args = new XppPrePostArgs(this);
						
						if (SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePreSubscriptionEventHandler != null)
						{
							SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePreSubscriptionEventHandler(args);
						}
					}
					retVal = global::Dynamics.AX.Application.ExtensibleEnumValues.NumberSeqModule_BralaNor_Values.SMRIF;
					if (SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePostSubscriptionEventHandler != null)
					{
						args.setCalledWhen(XppEventHandlerCalledWhen.Post);
						args.setReturnValue(retVal);
						SMRIFNumberSeqModuleInterfaceFramework.numberSeqModulePostSubscriptionEventHandler(args);
						retVal = (NumberSeqModule)CastHelper.ObjectToInt(args.getReturnValue());
					}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFNumberSeqModuleInterfaceFramework.xpp", @"Dynamics.AX.Application.SMRIFNumberSeqModuleInterfaceFramework::numberSeqModule", 6);
				if (eventHelperMgdEnterScope)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFNumberSeqModuleInterfaceFramework.numberSeqModule", 1, @"delaware");
				}
			}
			return retVal;
		}
		
		[DebuggerHidden]
		protected override void loadModule()
		{
			if (SMRIFNumberSeqModuleInterfaceFrameworkCoCHelper.loadModuleList.Count <= 0)
			{
				loadModuleImpl();
				return ;
			}

			Stack<int> __chainOfCommandStack=null;
			try
			{
				__chainOfCommandStack = getChainOfCommandStack("loadModule");
				__chainOfCommandStack.Push(0);
				SMRIFNumberSeqModuleInterfaceFramework.SMRIFNumberSeqModuleInterfaceFrameworkCoCHelper.nextLoadModule(this);
			}
			finally
			{{__chainOfCommandStack.Pop();
			if (__chainOfCommandStack.Count <= 0){destroyChainOfCommandStack("loadModule");}}}
		}

		
		protected void loadModuleImpl()
		{
			bool eventHelperMgdEnterScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFNumberSeqModuleInterfaceFramework.xpp", @"Dynamics.AX.Application.SMRIFNumberSeqModuleInterfaceFramework::loadModule", 22);
				eventHelperMgdEnterScope = ManagedSessionState.EnterPublisherScope(@"class:SMRIFNumberSeqModuleInterfaceFramework.loadModule", 1, @"delaware");
				{
					var numberSeqDatatype = NumberSeqDatatype.construct();
					numberSeqDatatype.parmDatatypeId(PredefinedFunctions.Typename2id("SMRIFSequenceNumberString"));
					numberSeqDatatype.parmReferenceHelp("@SMRIF:SMRIF21");
					numberSeqDatatype.parmWizardIsContinuous(NoYes.No);
					numberSeqDatatype.parmWizardIsManual(NoYes.No);
					numberSeqDatatype.parmWizardfetchAheadQty(10);
					numberSeqDatatype.parmWizardIsChangeDownAllowed(NoYes.No);
					numberSeqDatatype.parmWizardIsChangeUpAllowed(NoYes.No);
					numberSeqDatatype.parmWizardHighest(999999999);
					numberSeqDatatype.parmSortField(2);
					create(numberSeqDatatype);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFNumberSeqModuleInterfaceFramework.xpp", @"Dynamics.AX.Application.SMRIFNumberSeqModuleInterfaceFramework::loadModule", 22);
				if (eventHelperMgdEnterScope)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFNumberSeqModuleInterfaceFramework.loadModule", 1, @"delaware");
				}
			}
		}
		
		private Stack<int> getChainOfCommandStack(string _method)
		{
			if (__chainOfCommandCalls == null)
			{
				__chainOfCommandCalls = new Dictionary<string, Stack<int>>();
			}

			Stack<int> callChain;
			if (__chainOfCommandCalls.TryGetValue(_method, out callChain))
			{
				return callChain;
			}
			callChain = new Stack<int>();
			__chainOfCommandCalls.Add(_method, callChain);

			return callChain;
		}

		private void destroyChainOfCommandStack(string _method)
		{
			__chainOfCommandCalls.Remove(_method);
		}
		#endregion

		#region Extensions
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFNumberSeqModuleInterfaceFramework), this);
			}
		}
		#endregion
public delegate void onLoadModuleDelegate(SMRIFNumberSeqModuleInterfaceFramework _instance);

		public delegate NumberSeqModule onNumberSeqModuleDelegate(SMRIFNumberSeqModuleInterfaceFramework _instance);
		#region Event handler definitions
		public static XppPrePostDelegate numberSeqModulePreSubscriptionEventHandler;
		public static XppPrePostDelegate numberSeqModulePostSubscriptionEventHandler;
		#endregion

		public class SMRIFNumberSeqModuleInterfaceFrameworkCoCHelper
		{
			#region Chain of command dispatch
			public static System.Collections.Generic.List<onNumberSeqModuleDelegate> numberSeqModuleList = new System.Collections.Generic.List<onNumberSeqModuleDelegate>(4);
			public static System.Collections.Generic.List<Type> numberSeqModuleTypeList = new System.Collections.Generic.List<Type>(4);
			public static System.Collections.Generic.List<onLoadModuleDelegate> loadModuleList = new System.Collections.Generic.List<onLoadModuleDelegate>(4);
			public static System.Collections.Generic.List<Type> loadModuleTypeList = new System.Collections.Generic.List<Type>(4);

			[DebuggerHidden]
			public static NumberSeqModule nextNumberSeqModule(SMRIFNumberSeqModuleInterfaceFramework instance)
			{
				Stack<int> chainOfCommandStack = ( instance.getChainOfCommandStack("numberSeqModule"));
				if (chainOfCommandStack != null
								&& numberSeqModuleList != null
								&& chainOfCommandStack.Count!=0)
				{
					int nextCallStackHandlerIndex;
					if ((nextCallStackHandlerIndex = chainOfCommandStack.Peek()) < numberSeqModuleList.Count)
					{
						for (; nextCallStackHandlerIndex < numberSeqModuleTypeList.Count; nextCallStackHandlerIndex++)
						{
							if (instance.GetType().Equals(numberSeqModuleTypeList[nextCallStackHandlerIndex]) || instance.GetType().IsSubclassOf(numberSeqModuleTypeList[nextCallStackHandlerIndex]))
							{
								break;
							}
						}
						if (nextCallStackHandlerIndex >= numberSeqModuleList.Count) 
						{
							chainOfCommandStack.Pop();
							chainOfCommandStack.Push(nextCallStackHandlerIndex);
						}
						else
						{
							chainOfCommandStack.Pop();
							chainOfCommandStack.Push(nextCallStackHandlerIndex + 1);
							return numberSeqModuleList[nextCallStackHandlerIndex](instance);
						}
					}
				}
					return instance.numberSeqModuleImpl();
			}

			[DebuggerHidden]
			public static void nextLoadModule(SMRIFNumberSeqModuleInterfaceFramework instance)
			{
				Stack<int> chainOfCommandStack = ( instance.getChainOfCommandStack("loadModule"));
				if (chainOfCommandStack != null
								&& loadModuleList != null
								&& chainOfCommandStack.Count!=0)
				{
					int nextCallStackHandlerIndex;
					if ((nextCallStackHandlerIndex = chainOfCommandStack.Peek()) < loadModuleList.Count)
					{
						for (; nextCallStackHandlerIndex < loadModuleTypeList.Count; nextCallStackHandlerIndex++)
						{
							if (instance.GetType().Equals(loadModuleTypeList[nextCallStackHandlerIndex]) || instance.GetType().IsSubclassOf(loadModuleTypeList[nextCallStackHandlerIndex]))
							{
								break;
							}
						}
						if (nextCallStackHandlerIndex >= loadModuleList.Count) 
						{
							chainOfCommandStack.Pop();
							chainOfCommandStack.Push(nextCallStackHandlerIndex);
						}
						else
						{
							chainOfCommandStack.Pop();
							chainOfCommandStack.Push(nextCallStackHandlerIndex + 1);
							loadModuleList[nextCallStackHandlerIndex](instance);
							return ;
						}
					}
				}
				instance.loadModuleImpl();
				return ;
			}

			#endregion
		}
	}
}
