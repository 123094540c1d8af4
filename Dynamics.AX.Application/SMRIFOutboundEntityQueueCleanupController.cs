using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
	/// <summary>
	/// Controller for the outbound entity queue cleanup service.
	/// </summary>
	[CompilerTypeAttribute(CompilerElementType.Basic)]
	public class SMRIFOutboundEntityQueueCleanupController : SysOperationServiceController
	{
		#region Metadata
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFOutboundEntityQueueCleanupControllerId;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __chainOfCommandCalls;
		#endregion

		#region Constructors
		[DebuggerHidden]
		protected SMRIFOutboundEntityQueueCleanupController()
		{
			if (__shouldCallNew(typeof(SMRIFOutboundEntityQueueCleanupController)))
			{
				@new();
			}
		}
		#endregion

		#region Static constructors
		[GeneratedCode("xppc", "7.0.0.0")]
		static SMRIFOutboundEntityQueueCleanupController()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("SMRIFOutboundEntityQueueCleanupController");
				__k_SMRIFOutboundEntityQueueCleanupControllerId = PredefinedFunctions.ClassName2Id("SMRIFOutboundEntityQueueCleanupController");
			}
			catch (System.Exception e) { throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e); }
		}

		#endregion

		#region X++ method calls
		public override int handle()
		{
			return __k_SMRIFOutboundEntityQueueCleanupControllerId;
		}
		
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return type == typeof(SMRIFOutboundEntityQueueCleanupController);
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		protected void @new()
		{
			bool eventHelperMgdEnterScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupController.xpp", @"Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupController::new", 10);
				eventHelperMgdEnterScope = ManagedSessionState.EnterPublisherScope(@"class:SMRIFOutboundEntityQueueCleanupController.new", 1, @"delaware");
				base.@new();
				this.parmClassName("SMRIFOutboundEntityQueueCleanupService");
				this.parmMethodName("process");
				base.parmDialogCaption(LabelHelper.GetLabel("SMRIF", "SMRIF87"));
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupController.xpp", @"Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupController::new", 10);
				if (eventHelperMgdEnterScope)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFOutboundEntityQueueCleanupController.new", 1, @"delaware");
				}
			}
		}
		
		[DebuggerHidden]
		public static void main([In]Args args)
		{
			if (SMRIFOutboundEntityQueueCleanupControllerCoCHelper.mainList.Count <= 0)
			{
				mainImpl(args);
				return ;
			}
			try
			{
				if (SMRIFOutboundEntityQueueCleanupController.
					mainCoCStack == null)
				{
					SMRIFOutboundEntityQueueCleanupController.
					mainCoCStack = new Stack<int>();
				}
				SMRIFOutboundEntityQueueCleanupController.
					mainCoCStack.Push(0);
				SMRIFOutboundEntityQueueCleanupControllerCoCHelper.
					nextMain(null, args);
			}
			finally
			{
				SMRIFOutboundEntityQueueCleanupController.
					mainCoCStack.Pop();
				if (SMRIFOutboundEntityQueueCleanupController.
				mainCoCStack.Count <= 0)
				{
					SMRIFOutboundEntityQueueCleanupController.
						mainCoCStack = null;
				}
			}
		}

		public static void mainImpl([In]Args args)
		{
			XppPrePostArgs args2 = default(XppPrePostArgs);
			bool eventHelperMgdEnterScope = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupController.xpp", @"Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupController::main", 18);
				eventHelperMgdEnterScope = ManagedSessionState.EnterPublisherScope(@"class:SMRIFOutboundEntityQueueCleanupController.main", 1, @"delaware");
					if (SMRIFOutboundEntityQueueCleanupController.mainPreSubscriptionEventHandler != null
						|| SMRIFOutboundEntityQueueCleanupController.mainPostSubscriptionEventHandler != null)
					{
						args2 = new XppPrePostArgs(null);
						
						if (SMRIFOutboundEntityQueueCleanupController.mainPreSubscriptionEventHandler != null)
						{
							args2.addArg(@"args", args);
							SMRIFOutboundEntityQueueCleanupController.mainPreSubscriptionEventHandler(args2);
							args = (Args)args2.getArg("args");
						}
					}
					SMRIFOutboundEntityQueueCleanupController controller = null;
					controller = new SMRIFOutboundEntityQueueCleanupController();
					controller.startOperation();
					if (SMRIFOutboundEntityQueueCleanupController.mainPostSubscriptionEventHandler != null)
					{
						args2.setArg(@"args", args);
						args2.setCalledWhen(XppEventHandlerCalledWhen.Post);
						SMRIFOutboundEntityQueueCleanupController.mainPostSubscriptionEventHandler(args2);
					}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupController.xpp", @"Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupController::main", 18);
				if (eventHelperMgdEnterScope)
				{
					ManagedSessionState.LeavePublisherScope(@"class:SMRIFOutboundEntityQueueCleanupController.main", 1, @"delaware");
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

		public static Stack<int> mainCoCStack
		{
			get
			{
				return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOutboundEntityQueueCleanupController).TypeHandle.Value, 1));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOutboundEntityQueueCleanupController).TypeHandle.Value, 1), value);
			}
		}
		#endregion

		#region Extensions
		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOutboundEntityQueueCleanupController), this);
			}
		}
		#endregion
public delegate void onMainDelegate(Args _args);

		#region Event handler definitions
		public static XppPrePostDelegate mainPreSubscriptionEventHandler;
		public static XppPrePostDelegate mainPostSubscriptionEventHandler;
		#endregion

		public class SMRIFOutboundEntityQueueCleanupControllerCoCHelper
		{
			#region Chain of command dispatch
			public static System.Collections.Generic.List<onMainDelegate> mainList = new System.Collections.Generic.List<onMainDelegate>(4);

			[DebuggerHidden]
			public static void nextMain(SMRIFOutboundEntityQueueCleanupController instance, Args arg0)
			{
				Stack<int> chainOfCommandStack = ( SMRIFOutboundEntityQueueCleanupController.mainCoCStack);
				if (chainOfCommandStack != null
								&& mainList != null
								&& chainOfCommandStack.Count!=0)
				{
					int nextCallStackHandlerIndex;
					if ((nextCallStackHandlerIndex = chainOfCommandStack.Peek()) < mainList.Count)
					{
						onMainDelegate handler = mainList[nextCallStackHandlerIndex];
						Args __tmpArg0 = arg0;
						chainOfCommandStack.Pop();
						chainOfCommandStack.Push(nextCallStackHandlerIndex + 1);
						handler(__tmpArg0);
						return ;
					}
				}
				SMRIFOutboundEntityQueueCleanupController.mainImpl(arg0);
				return ;
			}

			#endregion
		}
	}
}
