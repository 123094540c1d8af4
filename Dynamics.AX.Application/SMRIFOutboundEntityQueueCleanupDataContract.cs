using System;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Dynamics.AX.Application {
	[CompilerType (default (CompilerElementType))]
	[System.Runtime.Serialization.DataContract]
	[Dynamics.AX.Application.Attributes.DataContract]
	public class SMRIFOutboundEntityQueueCleanupDataContract : XppObjectBase {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFOutboundEntityQueueCleanupDataContractId;
		public string packedQuery;

		public static XppPrePostDelegate _prePostDelegate_getQuery;
		public static XppPrePostDelegate _postDelegate_getQuery;
		public static XppPrePostDelegate _prePostDelegate_parmQuery;
		public static XppPrePostDelegate _postDelegate_parmQuery;
		public static XppPrePostDelegate _prePostDelegate_setQuery;
		public static XppPrePostDelegate _postDelegate_setQuery;

		public delegate Query GetQueryDelegate (SMRIFOutboundEntityQueueCleanupDataContract p0);
		public delegate string ParmQueryDelegate (SMRIFOutboundEntityQueueCleanupDataContract p0, string p1);
		public delegate void SetQueryDelegate (SMRIFOutboundEntityQueueCleanupDataContract p0, Query p1);

		[DebuggerHidden]
		public SMRIFOutboundEntityQueueCleanupDataContract () {
			__InitFields ();
		}


		[GeneratedCode ("xppc", "7.0.0.0")]
		static SMRIFOutboundEntityQueueCleanupDataContract () {
			try {
				ReflectionCallHelper.InitializeXppType ("SMRIFOutboundEntityQueueCleanupDataContract");
				SMRIFOutboundEntityQueueCleanupDataContract.__k_SMRIFOutboundEntityQueueCleanupDataContractId = PredefinedFunctions.ClassName2Id ("SMRIFOutboundEntityQueueCleanupDataContract");
			} catch (System.Exception exception) {
				throw new ApplicationException ("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
			}
		}

		void __InitFields () {
			this.packedQuery = PredefinedFunctions.GetNullString ();
		}

		public override int handle () {
			return SMRIFOutboundEntityQueueCleanupDataContract.__k_SMRIFOutboundEntityQueueCleanupDataContractId;
		}

		[DebuggerHidden]
		public virtual Query getQuery () {
			if (SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.getQueryList.Count <= 0) {
				return this.XppGenMethod_getQuery ();
			}
			Stack<int> stack = default;
			try {
				stack = this.getCoCStack ("getQuery");
				stack.Push (0);
				return SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.getQuery (this);
			} finally {
				stack.Pop ();
				if (stack.Count <= 0) {
					this.removeCoCStack ("getQuery");
				}
			}
		}

		public Query XppGenMethod_getQuery () {
			XppPrePostArgs args = default;
			bool flag = false;
			Query result;
			try {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::getQuery", 9u);
				flag = ManagedSessionState.EnterPublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.getQuery", 1, "examplepublisher");
				if (_prePostDelegate_getQuery != null || _postDelegate_getQuery != null) {
					args = new XppPrePostArgs (this);
					if (_prePostDelegate_getQuery != null) {
						_prePostDelegate_getQuery (args);
					}
				}
				result = (Query)new Query (SysOperationHelper.base64Decode (this.packedQuery)).VerifyKernelClass ();
				if (_postDelegate_getQuery != null) {
					args.setCalledWhen (XppEventHandlerCalledWhen.Post);
					args.setReturnValue (result);
					_postDelegate_getQuery (args);
					result = (Query)args.getReturnValue ();
				}
			} finally {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::getQuery", 9u);
				if (flag) {
					ManagedSessionState.LeavePublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.getQuery", 1, "examplepublisher");
				}
			}
			return result;
		}

		[System.Runtime.Serialization.DataMember (Name = "parmQuery"), DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public virtual string __k_parmQuery {
			get {
				return this.parmQuery (null);
			}
			set {
				this.parmQuery (value, false);
			}
		}

		[EditorBrowsable (EditorBrowsableState.Never)]
		[OptionalParameterGeneratedMethod]
		[DebuggerHidden]
		[Dynamics.AX.Application.Attributes.DataMember]
		[Dynamics.AX.Application.Attributes.AifQueryType ("_packedQuery", "SMRIFOutboundEntityQueueCleanupQuery")]
		public virtual string parmQuery ([In] string _packedQuery, [Optional] [DefaultParameterValue (true)] [In] bool useDefaultValue) {
			if (useDefaultValue) {
				_packedQuery = this.packedQuery;
			}
			if (SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.parmQueryList.Count <= 0) {
				return this.XppGenMethod_parmQuery (_packedQuery, useDefaultValue);
			}
			Stack<int> stack = default;
			try {
				stack = this.getCoCStack ("parmQuery");
				stack.Push (0);
				return SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.parmQuery (this, _packedQuery, useDefaultValue);
			} finally {
				stack.Pop ();
				if (stack.Count <= 0) {
					this.removeCoCStack ("parmQuery");
				}
			}
		}

		[OptionalParameterGeneratedMethod]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public string XppGenMethod_parmQuery ([In] string _packedQuery, [Optional] [DefaultParameterValue (true)] [In] bool useDefaultValue) {
			XppPrePostArgs args = default;
			bool flag = false;
			string result;
			try {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::parmQuery", 16u);
				flag = ManagedSessionState.EnterPublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.parmQuery", 1, "examplepublisher");
				if (_prePostDelegate_parmQuery != null || _postDelegate_parmQuery != null) {
					args = new XppPrePostArgs (this);
					if (_prePostDelegate_parmQuery != null) {
						args.addArg ("_packedQuery", _packedQuery);
						_prePostDelegate_parmQuery (args);
						_packedQuery = CastHelper.ObjectToString (args.getArg ("_packedQuery"));
					}
				}
				this.packedQuery = _packedQuery;
				result = this.packedQuery;
				if (_postDelegate_parmQuery != null) {
					args.setArg ("_packedQuery", _packedQuery);
					args.setCalledWhen (XppEventHandlerCalledWhen.Post);
					args.setReturnValue (result);
					_postDelegate_parmQuery (args);
					result = CastHelper.ObjectToString (args.getReturnValue ());
				}
			} finally {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::parmQuery", 16u);
				if (flag) {
					ManagedSessionState.LeavePublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.parmQuery", 1, "examplepublisher");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public virtual void setQuery ([In] Query _query) {
			if (SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.setQueryList.Count <= 0) {
				this.XppGenMethod_setQuery (_query);
				return;
			}
			Stack<int> stack = default;
			try {
				stack = this.getCoCStack ("setQuery");
				stack.Push (0);
				SMRIFOutboundEntityQueueCleanupDataContractCoCHelper.setQuery (this, _query);
			} finally {
				stack.Pop ();
				if (stack.Count <= 0) {
					this.removeCoCStack ("setQuery");
				}
			}
		}

		public void XppGenMethod_setQuery ([In] Query _query) {
			bool flag = false;
			XppPrePostArgs args = default;
			try {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::setQuery", 21u);
				flag = ManagedSessionState.EnterPublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.setQuery", 1, "examplepublisher");
				if (_prePostDelegate_setQuery != null || _postDelegate_setQuery != null) {
					args = new XppPrePostArgs (this);
					if (_prePostDelegate_setQuery != null) {
						args.addArg ("_query", _query);
						_prePostDelegate_setQuery (args);
						_query = (Query)args.getArg ("_query");
					}
				}
				this.packedQuery = SysOperationHelper.base64Encode (_query.pack ());
				if (_postDelegate_setQuery != null) {
					args.setArg ("_query", _query);
					args.setCalledWhen (XppEventHandlerCalledWhen.Post);
					_postDelegate_setQuery (args);
				}
			} finally {
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit (@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundEntityQueueCleanupDataContract.xpp", "Dynamics.AX.Application.SMRIFOutboundEntityQueueCleanupDataContract::setQuery", 21u);
				if (flag) {
					ManagedSessionState.LeavePublisherScope ("class:SMRIFOutboundEntityQueueCleanupDataContract.setQuery", 1, "examplepublisher");
				}
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> cocStacks;
		private Stack<int> getCoCStack (string methodName) {
			if (this.cocStacks == null) {
				this.cocStacks = new Dictionary<string, Stack<int>> ();
			}
			Stack<int> stack;
			if (this.cocStacks.TryGetValue (methodName, out stack)) {
				return stack;
			}
			stack = new Stack<int> ();
			this.cocStacks.Add (methodName, stack);
			return stack;
		}

		private void removeCoCStack (string methodName) {
			this.cocStacks.Remove (methodName);
		}

		[DebuggerBrowsable (DebuggerBrowsableState.RootHidden)]
		internal object __Extensions {
			get {
				return ExtensionClassDebugSupport.GetExtensionsOnObject (typeof (SMRIFOutboundEntityQueueCleanupDataContract), this);
			}
		}

		[OnDeserializing]
		void __InitFieldsOnDeserializing (StreamingContext context) {
			this.__InitFields ();
		}

		public class SMRIFOutboundEntityQueueCleanupDataContractCoCHelper {

			public static List<GetQueryDelegate> getQueryList = new List<GetQueryDelegate> (4);
			public static List<Type> getQueryTypeList = new List<Type> (4);
			public static List<ParmQueryDelegate> parmQueryList = new List<ParmQueryDelegate> (4);
			public static List<Type> parmQueryTypeList = new List<Type> (4);
			public static List<SetQueryDelegate> setQueryList = new List<SetQueryDelegate> (4);
			public static List<Type> setQueryTypeList = new List<Type> (4);

			[DebuggerHidden]
			public static Query getQuery (SMRIFOutboundEntityQueueCleanupDataContract instance) {
				Stack<int> collection2;
				if ((collection2 = instance.getCoCStack ("getQuery")) != null && getQueryList != null && collection2.Count > 0) {
					int i;
					for (i = collection2.Peek (); i < getQueryList.Count; i++) {
						bool @bool = instance.GetType ().Equals (getQueryTypeList [i]) || instance.GetType ().IsSubclassOf (getQueryTypeList [i]);
						if (@bool) {
							break;
						}
					}
					if (i >= getQueryList.Count) {
						collection2.Pop ();
						collection2.Push (i);
					} else {
						Stack<int> stack = collection2;
						stack.Pop ();
						stack.Push (i + 1);
						return getQueryList [i] (instance);
					}
				}
				return instance.XppGenMethod_getQuery ();
			}

			[DebuggerHidden]
			public static string parmQuery (SMRIFOutboundEntityQueueCleanupDataContract instance, string arg0, bool useDefaultValue) {
				Stack<int> collection2;
				if ((collection2 = instance.getCoCStack ("parmQuery")) != null && parmQueryList != null && collection2.Count > 0) {
					int i;
					for (i = collection2.Peek (); i < parmQueryList.Count; i++) {
						bool @bool = instance.GetType ().Equals (parmQueryTypeList [i]) || instance.GetType ().IsSubclassOf (parmQueryTypeList [i]);
						if (@bool) {
							break;
						}
					}
					if (i >= parmQueryList.Count) {
						collection2.Pop ();
						collection2.Push (i);
					} else {
						Stack<int> stack = collection2;
						stack.Pop ();
						stack.Push (i + 1);
						return parmQueryList [i] (instance, arg0);
					}
				}
				return instance.XppGenMethod_parmQuery (arg0, useDefaultValue);
			}

			[DebuggerHidden]
			public static void setQuery (SMRIFOutboundEntityQueueCleanupDataContract instance, Query arg0) {
				Stack<int> collection;
				if ((collection = instance.getCoCStack ("setQuery")) != null && setQueryList != null && collection.Count > 0) {
					int i;
					for (i = collection.Peek (); i < setQueryList.Count; i++) {
						bool @bool = instance.GetType ().Equals (setQueryTypeList [i]) || instance.GetType ().IsSubclassOf (setQueryTypeList [i]);
						if (@bool) {
							break;
						}
					}
					if (i >= setQueryList.Count) {
						collection.Pop ();
						collection.Push (i);
					} else {
						Stack<int> stack = collection;
						stack.Pop ();
						stack.Push (i + 1);
						setQueryList [i] (instance, arg0);
						return;
					}
				}
				instance.XppGenMethod_setQuery (arg0);
			}
		}
	}
}
