/*
 * Looks up one queue record by message type and by a referenced record, given as table id, record
 * id and company, and lets registered delegates and pre and post handlers take part. The four- and
 * five-argument forms pass to the six-argument form. When delegates are registered, that form
 * pushes 0 on the session-wide order stack and walks the delegates through nextFind; otherwise it
 * calls findCore directly. findCore fires the pre handler, builds and runs the select, then fires
 * the post handler. It returns the buffer, which stays empty when no row matched.
 */
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application;

public partial class SMRIFOutboundEntityQueue
{
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	[OptionalParameterGeneratedMethod]
	[System.Diagnostics.DebuggerHidden]
	public static SMRIFOutboundEntityQueue find([In] SMRIFMessageTypes _messageType, [In] int _refTableId, [In] long _refRecId, [In] string _dataAreaId, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool _isForUpdateDefault)
	{
		// When the default flag is set, the passed _forUpdate is dropped, so the four-argument
		// form always selects with selectForUpdate(false).
		if (_isForUpdateDefault)
		{
			_forUpdate = false;
		}
		if (SMRIFOutboundEntityQueueCoCHelper.findList.Count > 0) 
		{ 
			try
			{
				// The stack exists only while a call is in progress, because the finally block
				// clears it. The first call in a session therefore has to create it.
				if (SMRIFOutboundEntityQueue.__CoCOrder() == null)
				{
					SMRIFOutboundEntityQueue.__SetCoCOrder(new System.Collections.Generic.Stack<int>());
				}
				// Each call pushes its own level, so nested or reentrant find calls keep separate
				// positions on the shared stack.
				SMRIFOutboundEntityQueue.__CoCOrder().Push(0);
				return SMRIFOutboundEntityQueueCoCHelper.nextFind(null,_messageType, _refTableId, _refRecId, _dataAreaId, _forUpdate, _isForUpdateDefault);
			}
			finally
			{
				// The pop runs even when a delegate throws. The stack is set to null only after
				// the outermost call leaves, at which point Count reaches 0.
				SMRIFOutboundEntityQueue.__CoCOrder().Pop();
				if (SMRIFOutboundEntityQueue.__CoCOrder().Count <= 0)
				{
					SMRIFOutboundEntityQueue.__SetCoCOrder(null);
				}
			}
		}
		return findCore(_messageType, _refTableId, _refRecId, _dataAreaId, _forUpdate, _isForUpdateDefault);
	}

	[System.Diagnostics.DebuggerHidden]
	public static SMRIFOutboundEntityQueue find([In] SMRIFMessageTypes _messageType, [In] int _refTableId, [In] long _refRecId, [In] string _dataAreaId)
	{
		// __tmpParm6 is false. The trailing true marks it as a default, so it is replaced with
		// false anyway.
		bool    __tmpParm6=default;
		return SMRIFOutboundEntityQueue.find(_messageType, _refTableId, _refRecId, _dataAreaId, __tmpParm6, true);
	}

	[System.Diagnostics.DebuggerHidden]
	public static SMRIFOutboundEntityQueue find([In] SMRIFMessageTypes _messageType, [In] int _refTableId, [In] long _refRecId, [In] string _dataAreaId, [In] bool _forUpdate)
	{
		// Passing false keeps the caller's _forUpdate as given.
		return SMRIFOutboundEntityQueue.find(_messageType, _refTableId, _refRecId, _dataAreaId, _forUpdate, false);
	}

	public static SMRIFOutboundEntityQueue findCore([In] SMRIFMessageTypes _messageType, [In] int _refTableId, [In] long _refRecId, [In] string _dataAreaId, [In] bool _forUpdate, [In][DefaultParameterValue(true)] bool _isForUpdateDefault)
	{
		XppPrePostArgs    args = null;
		bool    publisherScopeEntered;
		SMRIFOutboundEntityQueue    ret;
		publisherScopeEntered = false;

		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFOutboundEntityQueue.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueue::find", 24u);
			// The finally block leaves this scope only if entering it returned true.
			publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:SMRIFOutboundEntityQueue.find", 1, "ixsalio");

			if (find_Pre != null || find_Post != null)
			{
				// args is created only when a handler exists. The post block below relies on this
				// because it runs only when find_Post is set.
				args = new XppPrePostArgs(null);

				if (find_Pre != null)
				{
					args.addArg("_messageType", _messageType);
					args.addArg("_refTableId", _refTableId);
					args.addArg("_refRecId", _refRecId);
					args.addArg("_dataAreaId", EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId"));
					args.addArg("_forUpdate", _forUpdate);

					find_Pre(args);

					// The arguments are read back from args, so a pre handler that changes, for
					// example, _refRecId changes the record being looked up.
					_messageType = (SMRIFMessageTypes)CastHelper.ObjectToInt(args.getArg("_messageType"));
					_refTableId = CastHelper.ObjectToInt(args.getArg("_refTableId"));
					_refRecId = CastHelper.ObjectToInt64(args.getArg("_refRecId"));
					_dataAreaId = CastHelper.ObjectToString(args.getArg("_dataAreaId"));
					_forUpdate = CastHelper.ToBoolean(args.getArg("_forUpdate"));
				}
			}

			SMRIFOutboundEntityQueue    SMRIFOutboundEntityQueue;

			SMRIFOutboundEntityQueue = new SMRIFOutboundEntityQueue();
			// The value is truncated again here because the value read back from a pre handler has
			// not been truncated.
			_dataAreaId = EdtHelper.GetEdtStringTruncated(_dataAreaId, "DataAreaId");

			SMRIFOutboundEntityQueue.selectForUpdate(_forUpdate);

			SMRIFOutboundEntityQueue.Find(SMRIFOutboundEntityQueue.__tablehandle());
			// Only the first matching row is fetched, even if several rows share the four key
			// values.
			SMRIFOutboundEntityQueue.FirstOnly();
			// Four field comparisons, on MessageType, RefTableId, RefRecId and RefDataAreaId, are
			// nested left to right into one expression that is handed to Where.
			binNode messageTypeNode = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(SMRIFOutboundEntityQueue, __k_MessageType_ID), new valueNode((int)_messageType), 18);
			binNode refTableIdNode = PredefinedFunctions.newBinNode(messageTypeNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(SMRIFOutboundEntityQueue, __k_RefTableId_ID), new valueNode(_refTableId), 18), 13);
			binNode refRecIdNode = PredefinedFunctions.newBinNode(refTableIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(SMRIFOutboundEntityQueue, __k_RefRecId_ID), new valueNode(_refRecId), 18), 13);
			PredefinedFunctions.Where(PredefinedFunctions.newBinNode(refRecIdNode, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(SMRIFOutboundEntityQueue, __k_RefDataAreaId_ID), new valueNode(_dataAreaId), 18), 13), SMRIFOutboundEntityQueue);
			SMRIFOutboundEntityQueue.EndFind();

			ret = SMRIFOutboundEntityQueue;

			if (find_Post != null)
			{
				args.setArg("_messageType", _messageType);
				args.setArg("_refTableId", _refTableId);
				args.setArg("_refRecId", _refRecId);
				args.setArg("_dataAreaId", _dataAreaId);
				args.setArg("_forUpdate", _forUpdate);
				args.setCalledWhen(XppEventHandlerCalledWhen.Post);

				args.setReturnValue(ret);

				find_Post(args);

				var tempResult2 = CastHelper.ObjectToCommon(args.getReturnValue());
				// The post handler's return value replaces ret. A null value or a plain Common
				// value yields an empty buffer with a null cursor instead of the found row.
				if (tempResult2 != null && tempResult2.GetType() != typeof(Common))
				{
					ret = (SMRIFOutboundEntityQueue)tempResult2.GetMapTable();
				}
				else
				{
					ret = new SMRIFOutboundEntityQueue();
					ret.SetNullCursor();
				}
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFOutboundEntityQueue.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueue::find", 24u);
			if (publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("table:SMRIFOutboundEntityQueue.find", 1, "ixsalio");
			}
		}

		return ret;
	}
}
