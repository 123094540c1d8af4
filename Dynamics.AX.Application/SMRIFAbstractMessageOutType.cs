#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 162
#pragma warning disable 618
using Microsoft.Dynamics.Ax.Xpp;

using Dynamics.AX.Application;

namespace Dynamics.AX.Application
{
	using global::System;
	using global::System.Diagnostics;
	using global::System.Runtime.InteropServices;
	using global::System.ComponentModel;
	using global::System.Collections.Generic;
	using global::System.Collections;
	[CompilerTypeAttribute(CompilerElementType.Class)]
	public abstract class SMRIFAbstractMessageOutType : SMRIFAbstractMessageType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly System.Int32 __k_SMRIFAbstractMessageOutTypeId;
		#region Declaration

		public SMRIFJsonDeserializer jsonDeserializer;
		public SMRIFResponse response;

		#endregion

		#region Constructor, Finalizer
		[DebuggerHidden]
		public SMRIFAbstractMessageOutType()
		{
			__InitFields();
			if (__shouldCallNew(typeof (SMRIFAbstractMessageOutType)))
			{
				@new();
			}
		}
		#endregion

		#region DataMembers
		public static XppPrePostDelegate processPreBodyEventHandler;
		public static XppPrePostDelegate processPostBodyEventHandler;
		public static XppPrePostDelegate setProcessedPreBodyEventHandler;
		public static XppPrePostDelegate setProcessedPostBodyEventHandler;
		public static XppPrePostDelegate brokeredMessagePropertiesMapPreEventHandler;
		public static XppPrePostDelegate brokeredMessagePropertiesMapPostEventHandler;

		#endregion
		#region Other methods

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocReentrancyTracker;
		#region __EncapsulatedInitializeFields
		private void __InitFields()
		{
			response = new Dynamics.AX.Application.SMRIFResponse();
		}
		#endregion

		[System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
		static SMRIFAbstractMessageOutType()
		{
			try
			{
				Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFAbstractMessageOutType");
				__k_SMRIFAbstractMessageOutTypeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFAbstractMessageOutType");
			}
			catch (Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		public override int handle()
		{
			return __k_SMRIFAbstractMessageOutTypeId;
		}
		[DebuggerStepThrough]
		protected override bool __shouldCallNew(Type type)
		{
			return (object)type == typeof (SMRIFAbstractMessageOutType);
		}
		[DebuggerHidden]
		public override void process()
		{
			if (SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.processList.Count <= 0)
			{
				this.process_Body();
				return;
			}
			System.Collections.Generic.Stack<int> localStack = null;
			try
			{
				localStack = cocReentrancyStackGet("process");
				localStack.Push(0);
				SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.process_CoC(this);
			}
			finally
			{
				localStack.Pop();
				if (localStack.Count <= 0)
				{
					cocReentrancyStackRemove("process");
				}
			}
		}
		public void process_Body()
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs e = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::process", 14u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageOutType.process", 1, "ixsalio");
				if ((SMRIFAbstractMessageOutType.processPreBodyEventHandler != null) || (SMRIFAbstractMessageOutType.processPostBodyEventHandler != null))
				{
					e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (SMRIFAbstractMessageOutType.processPreBodyEventHandler != null)
					{
						SMRIFAbstractMessageOutType.processPreBodyEventHandler(e);
					}
				}
				this.message.SenderSentDateTime = DateTimeUtil.getSystemDateTime();
				this.sendToMiddleware();
				if (SMRIFAbstractMessageOutType.processPostBodyEventHandler != null)
				{
					e.setCalledWhen(XppEventHandlerCalledWhen.Post);
					SMRIFAbstractMessageOutType.processPostBodyEventHandler(e);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::process", 14u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageOutType.process", 1, "ixsalio");
				}
			}
		}

		public class SMRIFAbstractMessageOutTypeCoCHelper
		{
			#region CoC Infrastructure

			public static System.Collections.Generic.List<processDelegate> processList = new System.Collections.Generic.List<processDelegate>(4);
			public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<setProcessedDelegate> setProcessedList = new System.Collections.Generic.List<setProcessedDelegate>(4);
			public static System.Collections.Generic.List<System.Type> setProcessedTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<updateOutboundEntityQueueDelegate> updateOutboundEntityQueueList = new System.Collections.Generic.List<updateOutboundEntityQueueDelegate>(4);
			public static System.Collections.Generic.List<System.Type> updateOutboundEntityQueueTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<createResponseDelegate> createResponseList = new System.Collections.Generic.List<createResponseDelegate>(4);
			public static System.Collections.Generic.List<System.Type> createResponseTypeList = new System.Collections.Generic.List<System.Type>(4);
			public static System.Collections.Generic.List<brokeredMessagePropertiesMapDelegate> brokeredMessagePropertiesMapList = new System.Collections.Generic.List<brokeredMessagePropertiesMapDelegate>(4);
			public static System.Collections.Generic.List<System.Type> brokeredMessagePropertiesMapTypeList = new System.Collections.Generic.List<System.Type>(4);

			#endregion

			#region CoC call methods
			[DebuggerHidden]
			public static void process_CoC(SMRIFAbstractMessageOutType instance)
			{
				System.Collections.Generic.Stack<int> localReEntrantStack = instance.cocReentrancyStackGet("process");
				if (localReEntrantStack != null && processList != null && localReEntrantStack.Count != 0)
				{
					int index = localReEntrantStack.Peek();
					if (index < processList.Count)
					{
						while (index < SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.processTypeList.Count && !instance.GetType().Equals(processTypeList[index]) && !instance.GetType().IsSubclassOf(processTypeList[index]))
						{
							index++;
						}
						if (index < processList.Count)
						{
							processDelegate currentHandler = processList[index];
							SMRIFAbstractMessageOutType callInstance = instance;
							var reEntrantStack = localReEntrantStack;
							reEntrantStack.Pop();
							reEntrantStack.Push(index + 1);
							currentHandler(callInstance);
						}
						else
						{
							localReEntrantStack.Pop();
							localReEntrantStack.Push(index);
							instance.process_Body();
						}
					}
					else
					{
						instance.process_Body();
					}
				}
				else
				{
					instance.process_Body();
				}
			}
			[DebuggerHidden]
			public static void setProcessed_CoC(SMRIFAbstractMessageOutType instance)
			{
				System.Collections.Generic.Stack<int> localReEntrantStack = instance.cocReentrancyStackGet("setProcessed");
				if (localReEntrantStack != null && setProcessedList != null && localReEntrantStack.Count != 0)
				{
					int index = localReEntrantStack.Peek();
					if (index < setProcessedList.Count)
					{
						while (index < SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.setProcessedTypeList.Count && !instance.GetType().Equals(setProcessedTypeList[index]) && !instance.GetType().IsSubclassOf(setProcessedTypeList[index]))
						{
							index++;
						}
						if (index < setProcessedList.Count)
						{
							setProcessedDelegate currentHandler = setProcessedList[index];
							SMRIFAbstractMessageOutType callInstance = instance;
							var reEntrantStack = localReEntrantStack;
							reEntrantStack.Pop();
							reEntrantStack.Push(index + 1);
							currentHandler(callInstance);
						}
						else
						{
							localReEntrantStack.Pop();
							localReEntrantStack.Push(index);
							instance.setProcessed_Body();
						}
					}
					else
					{
						instance.setProcessed_Body();
					}
				}
				else
				{
					instance.setProcessed_Body();
				}
			}
			[DebuggerHidden]
			public static void updateOutboundEntityQueue_CoC(SMRIFAbstractMessageOutType instance)
			{
				System.Collections.Generic.Stack<int> localReEntrantStack = instance.cocReentrancyStackGet("updateOutboundEntityQueue");
				if (localReEntrantStack != null && updateOutboundEntityQueueList != null && localReEntrantStack.Count != 0)
				{
					int index = localReEntrantStack.Peek();
					if (index < updateOutboundEntityQueueList.Count)
					{
						while (index < SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.updateOutboundEntityQueueTypeList.Count && !instance.GetType().Equals(updateOutboundEntityQueueTypeList[index]) && !instance.GetType().IsSubclassOf(updateOutboundEntityQueueTypeList[index]))
						{
							index++;
						}
						if (index < updateOutboundEntityQueueList.Count)
						{
							updateOutboundEntityQueueDelegate currentHandler = updateOutboundEntityQueueList[index];
							SMRIFAbstractMessageOutType callInstance = instance;
							var reEntrantStack = localReEntrantStack;
							reEntrantStack.Pop();
							reEntrantStack.Push(index + 1);
							currentHandler(callInstance);
						}
						else
						{
							localReEntrantStack.Pop();
							localReEntrantStack.Push(index);
							instance.updateOutboundEntityQueue_Body();
						}
					}
					else
					{
						instance.updateOutboundEntityQueue_Body();
					}
				}
				else
				{
					instance.updateOutboundEntityQueue_Body();
				}
			}
			[DebuggerHidden]
			public static void createResponse_CoC(SMRIFAbstractMessageOutType instance, System.String arg0)
			{
				System.Collections.Generic.Stack<int> localReEntrantStack = instance.cocReentrancyStackGet("createResponse");
				if (localReEntrantStack != null && createResponseList != null && localReEntrantStack.Count != 0)
				{
					int index = localReEntrantStack.Peek();
					if (index < createResponseList.Count)
					{
						while (index < SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.createResponseTypeList.Count && !instance.GetType().Equals(createResponseTypeList[index]) && !instance.GetType().IsSubclassOf(createResponseTypeList[index]))
						{
							index++;
						}
						if (index < createResponseList.Count)
						{
							createResponseDelegate currentHandler = createResponseList[index];
							SMRIFAbstractMessageOutType callInstance = instance;
							System.String param0 = arg0;
							var reEntrantStack = localReEntrantStack;
							reEntrantStack.Pop();
							reEntrantStack.Push(index + 1);
							currentHandler(callInstance, param0);
						}
						else
						{
							localReEntrantStack.Pop();
							localReEntrantStack.Push(index);
							instance.createResponse_Body(arg0);
						}
					}
					else
					{
						instance.createResponse_Body(arg0);
					}
				}
				else
				{
					instance.createResponse_Body(arg0);
				}
			}
			[DebuggerHidden]
			public static Microsoft.Dynamics.Ax.Xpp.Map brokeredMessagePropertiesMap_CoC(SMRIFAbstractMessageOutType instance)
			{
				System.Collections.Generic.Stack<int> localReEntrantStack = instance.cocReentrancyStackGet("brokeredMessagePropertiesMap");
				if (localReEntrantStack != null && brokeredMessagePropertiesMapList != null && localReEntrantStack.Count != 0)
				{
					int index = localReEntrantStack.Peek();
					if (index < brokeredMessagePropertiesMapList.Count)
					{
						while (index < SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.brokeredMessagePropertiesMapTypeList.Count && !instance.GetType().Equals(brokeredMessagePropertiesMapTypeList[index]) && !instance.GetType().IsSubclassOf(brokeredMessagePropertiesMapTypeList[index]))
						{
							index++;
						}
						if (index < brokeredMessagePropertiesMapList.Count)
						{
							brokeredMessagePropertiesMapDelegate currentHandler = brokeredMessagePropertiesMapList[index];
							SMRIFAbstractMessageOutType callInstance = instance;
							var reEntrantStack = localReEntrantStack;
							reEntrantStack.Pop();
							reEntrantStack.Push(index + 1);
							return currentHandler(callInstance);
						}
						else
						{
							localReEntrantStack.Pop();
							localReEntrantStack.Push(index);
							return instance.brokeredMessagePropertiesMap_Body();
						}
					}
					else
					{
						return instance.brokeredMessagePropertiesMap_Body();
					}
				}
				else
				{
					return instance.brokeredMessagePropertiesMap_Body();
				}
			}
			#endregion
		}

		[DebuggerHidden]
		public override void setProcessed()
		{
			if (SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.setProcessedList.Count <= 0)
			{
				this.setProcessed_Body();
				return;
			}
			System.Collections.Generic.Stack<int> localStack = null;
			try
			{
				localStack = cocReentrancyStackGet("setProcessed");
				localStack.Push(0);
				SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.setProcessed_CoC(this);
			}
			finally
			{
				localStack.Pop();
				if (localStack.Count <= 0)
				{
					cocReentrancyStackRemove("setProcessed");
				}
			}
		}

		public void setProcessed_Body()
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs e = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::setProcessed", 22u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageOutType.setProcessed", 1, "ixsalio");
				if ((SMRIFAbstractMessageOutType.setProcessedPreBodyEventHandler != null) || (SMRIFAbstractMessageOutType.setProcessedPostBodyEventHandler != null))
				{
					e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (SMRIFAbstractMessageOutType.setProcessedPreBodyEventHandler != null)
					{
						SMRIFAbstractMessageOutType.setProcessedPreBodyEventHandler(e);
					}
				}
				base.setProcessed();
				this.message.SenderSentDateTime = DateTimeUtil.getSystemDateTime();
				this.updateOutboundEntityQueue();
				if (SMRIFAbstractMessageOutType.setProcessedPostBodyEventHandler != null)
				{
					e.setCalledWhen(XppEventHandlerCalledWhen.Post);
					SMRIFAbstractMessageOutType.setProcessedPostBodyEventHandler(e);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::setProcessed", 22u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageOutType.setProcessed", 1, "ixsalio");
				}
			}
		}

		[DebuggerHidden]
		protected virtual void updateOutboundEntityQueue()
		{
			if (SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.updateOutboundEntityQueueList.Count <= 0)
			{
				this.updateOutboundEntityQueue_Body();
				return;
			}
			System.Collections.Generic.Stack<int> localStack = null;
			try
			{
				localStack = cocReentrancyStackGet("updateOutboundEntityQueue");
				localStack.Push(0);
				SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.updateOutboundEntityQueue_CoC(this);
			}
			finally
			{
				localStack.Pop();
				if (localStack.Count <= 0)
				{
					cocReentrancyStackRemove("updateOutboundEntityQueue");
				}
			}
		}

		protected void updateOutboundEntityQueue_Body()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::updateOutboundEntityQueue", 40u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageOutType.updateOutboundEntityQueue", 1, "ixsalio");
				if (this.implementsOutboundEntityQueueFramework())
				{
					Dynamics.AX.Application.SMRIFOutboundEntityQueue outboundEntityQueue;
					outboundEntityQueue = Dynamics.AX.Application.SMRIFOutboundEntityQueue.find(this.message.Type, this.message.AXTableId, this.message.AXRecordId, this.message.AXDataAreaId, true);
					if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(outboundEntityQueue))
					{
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
						outboundEntityQueue.TransferState = Dynamics.AX.Application.SMRIFTransferStates.Transferred;
						outboundEntityQueue.Update();
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::updateOutboundEntityQueue", 40u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageOutType.updateOutboundEntityQueue", 1, "ixsalio");
				}
			}
		}
		private bool implementsOutboundEntityQueueFramework()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::implementsOutboundEntityQueueFramework", 49u);
				SMRIFCreateOutMessage createOutMessage = (SMRIFCreateOutMessage)SysExtensionAppClassFactory.getClassFromSysAttribute(@"SMRIFCreateOutMessage", new SMRIFMessageTypeAttribute(this.message.Type));
				return createOutMessage is SMRIFCreateOutEntityQueueMessage;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::implementsOutboundEntityQueueFramework", 49u);
			}
		}
		private void sendToMiddleware()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::sendToMiddleware", 55u);
				System.String responseJson;
				responseJson = Dynamics.AX.Application.SMRIFAbstractSendOutboundMessage.construct(this.message).send();
				this.createResponse(responseJson);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::sendToMiddleware", 55u);
			}
		}
		[DebuggerHidden]
		protected virtual void createResponse([In] System.String _responseJson)
		{
			if (SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.createResponseList.Count <= 0)
			{
				this.createResponse_Body(_responseJson);
				return;
			}
			System.Collections.Generic.Stack<int> localStack = null;
			try
			{
				localStack = cocReentrancyStackGet("createResponse");
				localStack.Push(0);
				SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.createResponse_CoC(this, _responseJson);
			}
			finally
			{
				localStack.Pop();
				if (localStack.Count <= 0)
				{
					cocReentrancyStackRemove("createResponse");
				}
			}
		}

		protected void createResponse_Body([In] System.String _responseJson)
		{
			System.IntPtr _errorLocation = System.IntPtr.Zero;
			System.Int32 _tryBlockLevelLimit_GEN = 0;
			bool publisherScopeEntered = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::createResponse", 88u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageOutType.createResponse", 1, "ixsalio");
				this.response.Find(this.response.__tablehandle());
				Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where((Microsoft.Dynamics.Ax.Xpp.exprNode)Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(this.response, SMRIFResponse.__k_Message_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(this.message.RecId), 18), this.response);
				this.response.DeleteAll();
				if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_responseJson))
				{
					System.Int32 reTryCount;
					reTryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
					System.Int32 errnum;
					errnum = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref _errorLocation);
					try
					{
						_tryBlockLevelLimit_GEN = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
						try
						{
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
							this.jsonDeserializer = Dynamics.AX.Application.SMRIFJsonDeserializer.loadJson(_responseJson);
							this.response.Clear();
							this.response.Initvalue();
							this.response.Message = this.message.RecId;
							this.response.Success = (Microsoft.Dynamics.Ax.Xpp.NoYes)Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(this.jsonDeserializer.getValue("Success"));
							this.response.ErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(this.jsonDeserializer.getValue("ErrorMessage")), "SMRIFErrorMessage");
							if (!this.response.Validatewrite())
							{
								throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
							}
							this.response.Insert();
						}
						catch (Exception e)
						{
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(_tryBlockLevelLimit_GEN);
							Microsoft.Dynamics.Ax.Xpp.CLRInterop.setCLRException(e);
							Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();
							if (errnum != 0)
							{
								throw;
							}
							System.String _labelStr = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"SMRIF", @"SMRIF68");
							throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(_labelStr, new object[] { _responseJson })));
						}
					}
					finally
					{
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix(_errorLocation);
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(_tryBlockLevelLimit_GEN);
						Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(reTryCount);
					}
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::createResponse", 88u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageOutType.createResponse", 1, "ixsalio");
				}
			}
		}
		[DebuggerHidden]
		public virtual Microsoft.Dynamics.Ax.Xpp.Map brokeredMessagePropertiesMap()
		{
			if (SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.brokeredMessagePropertiesMapList.Count <= 0)
			{
				return this.brokeredMessagePropertiesMap_Body();
			}
			System.Collections.Generic.Stack<int> localStack = null;
			try
			{
				localStack = cocReentrancyStackGet("brokeredMessagePropertiesMap");
				localStack.Push(0);
				return SMRIFAbstractMessageOutType.SMRIFAbstractMessageOutTypeCoCHelper.brokeredMessagePropertiesMap_CoC(this);
			}
			finally
			{
				localStack.Pop();
				if (localStack.Count <= 0)
				{
					cocReentrancyStackRemove("brokeredMessagePropertiesMap");
				}
			}
		}

		public Microsoft.Dynamics.Ax.Xpp.Map brokeredMessagePropertiesMap_Body()
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs e = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::brokeredMessagePropertiesMap", 116u);
				publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageOutType.brokeredMessagePropertiesMap", 1, "ixsalio");
				if ((SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPreEventHandler != null) || (SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPostEventHandler != null))
				{
					e = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
					if (SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPreEventHandler != null)
					{
						SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPreEventHandler(e);
					}
				}
				Microsoft.Dynamics.Ax.Xpp.Map result;
				result = new Microsoft.Dynamics.Ax.Xpp.Map(Microsoft.Dynamics.Ax.Xpp.Types.String, Microsoft.Dynamics.Ax.Xpp.Types.String);
				result.insert(@"Company", this.message.Company);
				result.insert(@"SenderCreatedDateTime", Dynamics.AX.Application.DateTimeUtil.toStr(this.message.SenderCreatedDateTime));
				result.insert(@"Environment", this.message.Environment);
				result.insert(@"ProcessType", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2", new object[] { Global.enumId2Name(Global.enumName2Id("SMRIFProcessTypes")), Global.enum2Symbol(Global.enumName2Id("SMRIFProcessTypes"), (int)this.message.ProcessType) }));
				result.insert(@"AXRecordId", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { this.message.AXRecordId }));
				result.insert(@"Reference", this.message.Reference);
				result.insert(@"SenderSystem", this.message.SenderSystem);
				result.insert(@"TargetSystem", this.message.TargetSystem);
				result.insert(@"SenderSentDateTime", Dynamics.AX.Application.DateTimeUtil.toStr(this.message.SenderSentDateTime));
				result.insert(@"SequenceNumber", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1", new object[] { this.message.SequenceNumber }));
				result.insert(@"Type", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2", new object[] { Global.enumId2Name(Global.enumName2Id("SMRIFMessageTypes")), Global.enum2Symbol(Global.enumName2Id("SMRIFMessageTypes"), (int)this.message.Type) }));
				result.insert(@"UserId", this.message.UserId);
				result.insert(@"UserName", this.message.UserName);
				result.insert(@"ConversationId", this.message.ConversationId);
				result.insert(@"RecordState", Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2", new object[] { Global.enumId2Name(Global.enumName2Id("SMRIFRecordStates")), Global.enum2Symbol(Global.enumName2Id("SMRIFRecordStates"), (int)this.message.RecordState) }));
				Microsoft.Dynamics.Ax.Xpp.Map _0_ReturnValue = result;
				if (SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPostEventHandler != null)
				{
					e.setCalledWhen(XppEventHandlerCalledWhen.Post);
					e.setReturnValue(_0_ReturnValue);
					SMRIFAbstractMessageOutType.brokeredMessagePropertiesMapPostEventHandler(e);
					_0_ReturnValue = (Microsoft.Dynamics.Ax.Xpp.Map)e.getReturnValue();
				}
				return _0_ReturnValue;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageOutType.xpp", "Dynamics.AX.Application.SMRIFAbstractMessageOutType::brokeredMessagePropertiesMap", 116u);
				if (publisherScopeEntered)
				{
					Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageOutType.brokeredMessagePropertiesMap", 1, "ixsalio");
				}
			}
		}
		private System.Collections.Generic.Stack<int> cocReentrancyStackGet(System.String methodName)
		{
			if (cocReentrancyTracker == null)
			{
				cocReentrancyTracker = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
			}
			System.Collections.Generic.Stack<int> resultStack;
			if (cocReentrancyTracker.TryGetValue(methodName, out resultStack))
			{
				return resultStack;
			}
			resultStack = new System.Collections.Generic.Stack<int>();
			cocReentrancyTracker.Add(methodName, resultStack);
			return resultStack;
		}

		private void cocReentrancyStackRemove(System.String methodName)
		{
			this.cocReentrancyTracker.Remove(methodName);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (SMRIFAbstractMessageOutType), this);
			}
		}

		public delegate Microsoft.Dynamics.Ax.Xpp.Map brokeredMessagePropertiesMapDelegate(SMRIFAbstractMessageOutType p0);
		public delegate void createResponseDelegate(SMRIFAbstractMessageOutType p0, System.String p1);
		public delegate void processDelegate(SMRIFAbstractMessageOutType p0);
		public delegate void setProcessedDelegate(SMRIFAbstractMessageOutType p0);
		public delegate void updateOutboundEntityQueueDelegate(SMRIFAbstractMessageOutType p0);

		#endregion

	}
}
