/*
 * Stores a query as a packed, base64-encoded string so it can travel as a data contract member,
 * and converts between that string and a Query object. setQuery packs and encodes a Query into
 * packedQuery, getQuery decodes the string into a new Query, and parmQuery reads or replaces the
 * string itself. Each public method first checks its handler list in the nested helper class. With
 * no handlers it runs the matching Core method; otherwise it walks the handler chain, which ends
 * in the Core method. Each Core method writes enter and exit traces, holds a publisher scope, and
 * runs any static pre and post handlers around its one step of work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[DataContract]
	[Attributes.DataContract]
	public partial class SMRIFOutboundEntityQueueProcessDataContract : XppObjectBase
	{
		/// <summary>
		/// Class id set once by the static constructor and returned by handle(); if the id cannot
		/// be assigned, the static constructor throws and the type cannot be used.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFOutboundEntityQueueProcessDataContractId;

		/// <summary>
		/// Base64 text of a packed Query; it is the only instance data, and both getQuery and
		/// setQuery go through it.
		/// </summary>
		public string packedQuery;

		/// <summary>
		/// These handlers are static, so a handler set here runs for every instance; the Core
		/// methods call the pre handler before the work and the post handler after it, and either
		/// may be null.
		/// </summary>
		public static XppPrePostDelegate getQueryPreHandler;
		public static XppPrePostDelegate getQueryPostHandler;
		public static XppPrePostDelegate parmQueryPreHandler;
		public static XppPrePostDelegate parmQueryPostHandler;
		public static XppPrePostDelegate setQueryPreHandler;
		public static XppPrePostDelegate setQueryPostHandler;

		/// <summary>
		/// Per-instance map from method name to a stack of chain positions; it is created lazily,
		/// and an entry is removed once its stack empties, so it holds only calls still in
		/// progress.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> __coc_call_states;

		[DebuggerHidden]
		public SMRIFOutboundEntityQueueProcessDataContract()
		{
			__InitFields();
		}

		/// <summary>
		/// Registers the type with the runtime and looks up its class id by name before any
		/// instance exists.
		/// </summary>
		static SMRIFOutboundEntityQueueProcessDataContract()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("SMRIFOutboundEntityQueueProcessDataContract");
				__k_SMRIFOutboundEntityQueueProcessDataContractId = PredefinedFunctions.ClassName2Id("SMRIFOutboundEntityQueueProcessDataContract");
			}
			catch (System.Exception ex)
			{
				// A failure in registration or lookup is rethrown wrapped, with the original
				// exception kept as the inner one.
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		/// <summary>
		/// packedQuery starts as the runtime's null string rather than a C# null.
		/// </summary>
		private void __InitFields()
		{
			packedQuery = PredefinedFunctions.GetNullString();
		}

		public override int handle()
		{
			return __k_SMRIFOutboundEntityQueueProcessDataContractId;
		}

		[DebuggerHidden]
		public virtual Query getQuery()
		{
			// With no handlers registered, the chain is skipped and no call-state entry is
			// created.
			if (SMRIFOutboundEntityQueueProcessDataContractCoCHelper.getQueryList.Count <= 0)
			{
				return getQueryCore();
			}

			Stack<int> __currentStack = __GetCoCCallStacks("getQuery");
			try
			{
				// Pushing 0 starts a fresh walk from the first handler; a recursive getQuery call
				// on the same instance pushes its own 0, so the inner walk does not disturb the
				// outer position.
				__currentStack.Push(0);
				return SMRIFOutboundEntityQueueProcessDataContractCoCHelper.getQueryNext(this);
			}
			finally
			{
				// The pop sits in finally so an exception in a handler still unwinds the position;
				// the entry is dropped when no call is left in progress.
				__currentStack.Pop();
				if (__currentStack.Count <= 0)
					__RemoveCoCCallStack("getQuery");
			}
		}

		public Query getQueryCore()
		{
			XppPrePostArgs handlerArgs = null;
			bool publisherScopeEntered = false;
			Query query;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::getQuery", 9u);
				// The scope is left in finally only if it was entered, so a failure before this
				// point leaves no unbalanced scope.
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.getQuery", 1, "ixsalio");

				// Start Pre handler code
				if (getQueryPreHandler != null || getQueryPostHandler != null)
				{
					// One args object is shared by the pre and post handlers; it is created
					// whenever either is set, so the post branch can rely on it being non-null.
					handlerArgs = new XppPrePostArgs(this);
					if (getQueryPreHandler != null)
					{
						getQueryPreHandler(handlerArgs);
					}
				}
				// End Pre handler code

				query = (Query)new Query(SysOperationHelper.base64Decode(packedQuery)).VerifyKernelClass();

				// Start Post handler code
				if (getQueryPostHandler != null)
				{
					// The post handler receives the newly decoded Query as the return value and
					// may replace it; whatever it leaves is cast back to Query and returned.
					handlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					handlerArgs.setReturnValue(query);
					getQueryPostHandler(handlerArgs);
					query = (Query)handlerArgs.getReturnValue();
				}
				// End Post handler code
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::getQuery", 9u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.getQuery", 1, "ixsalio");
				}
			}
			return query;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Attributes.DataMember]
		[Attributes.AifQueryType("_packedQuery", "SMRIFOutboundEntityQueueProcessQuery")]
		public virtual string parmQuery(string _packedQuery, bool _useDefault = true)
		{
			// When _useDefault is true, the passed value is discarded in favour of the current
			// field, so parmQuery(x) writes the field back unchanged and returns it; only
			// parmQuery(x, false) stores x.
			if (_useDefault)
			{
				_packedQuery = packedQuery;
			}

			if (SMRIFOutboundEntityQueueProcessDataContractCoCHelper.parmQueryList.Count <= 0)
			{
				return parmQueryCore(_packedQuery, _useDefault);
			}

			Stack<int> __currentStack = __GetCoCCallStacks("parmQuery");
			try
			{
				__currentStack.Push(0);
				return SMRIFOutboundEntityQueueProcessDataContractCoCHelper.parmQueryNext(this, _packedQuery, _useDefault);
			}
			finally
			{
				__currentStack.Pop();
				if (__currentStack.Count <= 0)
					__RemoveCoCCallStack("parmQuery");
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		public string parmQueryCore(string _packedQuery, bool _useDefault = true)
		{
			XppPrePostArgs handlerArgs = null;
			bool publisherScopeEntered = false;
			string result;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::parmQuery", 16u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.parmQuery", 1, "ixsalio");

				// Start Pre handler code
				if (parmQueryPreHandler != null || parmQueryPostHandler != null)
				{
					handlerArgs = new XppPrePostArgs(this);
					if (parmQueryPreHandler != null)
					{
						// The pre handler can rewrite _packedQuery through the args before it is
						// stored.
						handlerArgs.addArg("_packedQuery", _packedQuery);
						parmQueryPreHandler(handlerArgs);
						_packedQuery = CastHelper.ObjectToString(handlerArgs.getArg("_packedQuery"));
					}
				}
				// End Pre handler code

				packedQuery = _packedQuery;
				// The result is the stored value; a post handler may substitute another string
				// without changing the field.
				result = packedQuery;

				// Start Post handler code
				if (parmQueryPostHandler != null)
				{
					handlerArgs.setArg("_packedQuery", _packedQuery);
					handlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					handlerArgs.setReturnValue(result);
					parmQueryPostHandler(handlerArgs);
					result = CastHelper.ObjectToString(handlerArgs.getReturnValue());
				}
				// End Post handler code
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::parmQuery", 16u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.parmQuery", 1, "ixsalio");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void setQuery(Query _query)
		{
			if (SMRIFOutboundEntityQueueProcessDataContractCoCHelper.setQueryList.Count <= 0)
			{
				setQueryCore(_query);
				return;
			}

			Stack<int> __currentStack = __GetCoCCallStacks("setQuery");
			try
			{
				__currentStack.Push(0);
				SMRIFOutboundEntityQueueProcessDataContractCoCHelper.setQueryNext(this, _query);
			}
			finally
			{
				__currentStack.Pop();
				if (__currentStack.Count <= 0)
					__RemoveCoCCallStack("setQuery");
			}
		}

		public void setQueryCore(Query _query)
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs handlerArgs = null;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::setQuery", 21u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.setQuery", 1, "ixsalio");

				// Start Pre handler code
				if (setQueryPreHandler != null || setQueryPostHandler != null)
				{
					handlerArgs = new XppPrePostArgs(this);
					if (setQueryPreHandler != null)
					{
						// The pre handler may swap the Query before it is packed; the encoded
						// result of _query.pack() then overwrites packedQuery.
						handlerArgs.addArg("_query", _query);
						setQueryPreHandler(handlerArgs);
						_query = (Query)handlerArgs.getArg("_query");
					}
				}
				// End Pre handler code

				packedQuery = SysOperationHelper.base64Encode(_query.pack());

				// Start Post handler code
				if (setQueryPostHandler != null)
				{
					// The post handler sees the Query that was packed, but there is no return
					// value for it to change.
					handlerArgs.setArg("_query", _query);
					handlerArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					setQueryPostHandler(handlerArgs);
				}
				// End Post handler code
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOutboundEntityQueueProcessDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueProcessDataContract::setQuery", 21u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOutboundEntityQueueProcessDataContract.setQuery", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Returns the stack for methodName, creating the dictionary and the stack on first use, so
		/// callers never get null.
		/// </summary>
		private Stack<int> __GetCoCCallStacks(string methodName)
		{
			if (__coc_call_states == null)
			{
				__coc_call_states = new Dictionary<string, Stack<int>>();
			}
			Stack<int> __currentStack;
			if (__coc_call_states.TryGetValue(methodName, out __currentStack))
			{
				return __currentStack;
			}
			else
			{
				__currentStack = new Stack<int>();
				__coc_call_states.Add(methodName, __currentStack);
				return __currentStack;
			}
		}

		private void __RemoveCoCCallStack(string methodName)
		{
			__coc_call_states.Remove(methodName);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				// Exposes the extensions attached to this object to the debugger only; RootHidden
				// shows their members in place of this property.
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOutboundEntityQueueProcessDataContract), this);
			}
		}

		/// <summary>
		/// Runs before a DataContractSerializer fills the members, because that serializer does not
		/// call the constructor; without it packedQuery would start as C# null.
		/// </summary>
		[OnDeserializing]
		private void __InitFields(StreamingContext ctx)
		{
			__InitFields();
		}

		/// <summary>
		/// Serialized under the name parmQuery. The getter passes null with the default flag set,
		/// so it returns the current packedQuery; the setter passes false, so the incoming string
		/// replaces the field.
		/// </summary>
		[DataMember(Name = "parmQuery")]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public virtual string __k_parmQuery
		{
			get
			{
				return parmQuery(null);
			}
			set
			{
				parmQuery(value, false);
			}
		}

		/// <summary>
		/// For each method, keeps parallel lists of chain handlers and the types they apply to,
		/// matched by index; nothing in this class adds to them.
		/// </summary>
		public class SMRIFOutboundEntityQueueProcessDataContractCoCHelper
		{
			public static List<GetQueryHandler> getQueryList = new List<GetQueryHandler>(4);
			public static List<Type> getQueryTypeList = new List<Type>(4);

			public static List<ParmQueryHandler> parmQueryList = new List<ParmQueryHandler>(4);
			public static List<Type> parmQueryTypeList = new List<Type>(4);

			public static List<SetQueryHandler> setQueryList = new List<SetQueryHandler>(4);
			public static List<Type> setQueryTypeList = new List<Type>(4);

			/// <summary>
			/// Reads the position on top of the stack and scans the type list from there for the
			/// first type that equals the instance's type or is a base of it. It then stores the
			/// position plus one and calls that handler, which may call getQueryNext again to
			/// continue. Example: handlers for types A and B, with an instance of B not derived
			/// from A. Position 0 skips A and matches B at 1, stores 2 and calls handler 1. Its
			/// next call sees 2, which is not below Count 2, and falls through to getQueryCore.
			/// </summary>
			[DebuggerHidden]
			public static Query getQueryNext(SMRIFOutboundEntityQueueProcessDataContract instance)
			{
				Stack<int> callStack = instance.__GetCoCCallStacks("getQuery");
				if (callStack != null && getQueryList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < getQueryList.Count)
					{
						for (; index < getQueryTypeList.Count; index++)
						{
							if (instance.GetType().Equals(getQueryTypeList[index]) || instance.GetType().IsSubclassOf(getQueryTypeList[index]))
							{
								break;
							}
						}

						if (index < getQueryList.Count)
						{
							GetQueryHandler handler = getQueryList[index];
							callStack.Pop();
							callStack.Push(index + 1);
							return handler(instance);
						}

						// No matching type remained, so the scanned position is kept and the Core
						// method runs.
						callStack.Pop();
						callStack.Push(index);
					}
				}
				// Also reached when the stack is empty or the position is past the last handler.
				return instance.getQueryCore();
			}

			/// <summary>
			/// Same walk as getQueryNext; handlers receive only the string, and useDefault reaches
			/// only parmQueryCore.
			/// </summary>
			[DebuggerHidden]
			public static string parmQueryNext(SMRIFOutboundEntityQueueProcessDataContract instance, string arg0, bool useDefault)
			{
				Stack<int> callStack = instance.__GetCoCCallStacks("parmQuery");
				if (callStack != null && parmQueryList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < parmQueryList.Count)
					{
						for (; index < parmQueryTypeList.Count; index++)
						{
							if (instance.GetType().Equals(parmQueryTypeList[index]) || instance.GetType().IsSubclassOf(parmQueryTypeList[index]))
							{
								break;
							}
						}

						if (index < parmQueryList.Count)
						{
							ParmQueryHandler handler = parmQueryList[index];
							callStack.Pop();
							callStack.Push(index + 1);
							return handler(instance, arg0);
						}

						callStack.Pop();
						callStack.Push(index);
					}
				}
				return instance.parmQueryCore(arg0, useDefault);
			}

			/// <summary>
			/// Same walk for setQuery; the chain ends in setQueryCore, which packs the Query into
			/// the field.
			/// </summary>
			[DebuggerHidden]
			public static void setQueryNext(SMRIFOutboundEntityQueueProcessDataContract instance, Query arg0)
			{
				Stack<int> callStack = instance.__GetCoCCallStacks("setQuery");
				if (callStack != null && setQueryList != null && callStack.Count != 0)
				{
					int index = callStack.Peek();
					if (index < setQueryList.Count)
					{
						for (; index < setQueryTypeList.Count; index++)
						{
							if (instance.GetType().Equals(setQueryTypeList[index]) || instance.GetType().IsSubclassOf(setQueryTypeList[index]))
							{
								break;
							}
						}

						if (index < setQueryList.Count)
						{
							SetQueryHandler handler = setQueryList[index];
							callStack.Pop();
							callStack.Push(index + 1);
							handler(instance, arg0);
							return;
						}

						callStack.Pop();
						callStack.Push(index);
					}
				}
				instance.setQueryCore(arg0);
			}
		}

		/// <summary>
		/// Handler signatures for the three chains: each takes the instance first, then the
		/// method's argument.
		/// </summary>
		public delegate Query GetQueryHandler(SMRIFOutboundEntityQueueProcessDataContract p0);
		public delegate string ParmQueryHandler(SMRIFOutboundEntityQueueProcessDataContract p0, string p1);
		public delegate void SetQueryHandler(SMRIFOutboundEntityQueueProcessDataContract p0, Query p1);
	}
}
