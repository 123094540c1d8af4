/*
 * Copies the identity of any record into this queue buffer's reference fields: its table id, table
 * name, record id and company. initFromCommon runs registered delegates through nextInitFromCommon
 * using a per-instance stack keyed "initFromCommon". Otherwise it calls initFromCommonCore, which
 * wraps the copy in pre and post handlers.
 */
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
namespace Dynamics.AX.Application;

public partial class SMRIFOutboundEntityQueue
{
	[System.Diagnostics.DebuggerHidden]
	public override void initFromCommon([In] Common _record)
	{
		if (SMRIFOutboundEntityQueueCoCHelper.initFromCommonList.Count > 0) 
		{ 
			// The stack belongs to this buffer instance. It is removed when the outermost call
			// pops its level, so a later call starts again at index 0.
			System.Collections.Generic.Stack<int> stackInstance1 = __CoCOrder("initFromCommon");
			stackInstance1.Push(0);
			try
			{
				SMRIFOutboundEntityQueueCoCHelper.nextInitFromCommon(this, _record);
				return;
			}
			finally
			{
				stackInstance1.Pop();
				if (stackInstance1.Count <= 0)
				{
					__RemoveCoCCallOrder("initFromCommon");
				}
			}
		}
		this.initFromCommonCore(_record);
	}

	public void initFromCommonCore([In] Common _record)
	{
		bool    publisherScopeEntered;
		XppPrePostArgs    args = null;
		publisherScopeEntered = false;

		try
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFOutboundEntityQueue.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueue::initFromCommon", 9u);
			publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:SMRIFOutboundEntityQueue.initFromCommon", 1, "ixsalio");

			if (initFromCommon_Pre != null || initFromCommon_Post != null)
			{
				args = new XppPrePostArgs(this);

				if (initFromCommon_Pre != null)
				{
					args.addArg("_record", _record);

					initFromCommon_Pre(args);

					// A pre handler that clears _record gets an empty Common with a null cursor,
					// and the copy below then stores that buffer's values.
					var tempResult1 = CastHelper.ObjectToCommon(args.getArg("_record"));
					if (tempResult1 != null)
					{
						_record = (Common)tempResult1;
					}
					else
					{
						_record = new Common();
						_record.SetNullCursor();
					}
				}
			}

			this.RefTableId = _record.TableId;
			// The name is looked up from the id just stored and is cut to the RefTableName field
			// length.
			this.RefTableName = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Tableid2name(this.RefTableId), "RefTableName");
			this.RefRecId = _record.RecId;
			this.RefDataAreaId = EdtHelper.GetEdtStringTruncated(_record.dataAreaId, "DataAreaId");

			if (initFromCommon_Post != null)
			{
				// The post handler receives _record, but nothing is read back from args
				// afterwards.
				args.setArg("_record", _record);
				args.setCalledWhen(XppEventHandlerCalledWhen.Post);

				initFromCommon_Post(args);
			}
		}
		finally
		{
			Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFOutboundEntityQueue.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueue::initFromCommon", 9u);
			if (publisherScopeEntered)
			{
				ManagedSessionState.LeavePublisherScope("table:SMRIFOutboundEntityQueue.initFromCommon", 1, "ixsalio");
			}
		}
	}
}
