/*
 * Runs a form that lists message records from one data source beside related log records from a
 * second, with the messages sorted by sequence number, highest first. Both constructors pass their
 * arguments to __SetupArgs, which hands them to the base form and registers the form's
 * implementation. __InitMember binds the data-source and control fields by name, __InitDataMethods
 * registers display methods, and init builds the extension design before base initialization. The
 * nested data-source class f adds the descending sort in its init unless an extension takes over
 * that call, and the nested class RecId opens the detail form for the current message's type. The
 * record, query and query-run properties each cache the first value they find in a backing field.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
	public partial class SMRIFMessage : FormRun
	{
		/// <summary>
		/// Data-source handler for the message data source; __InitMember casts the form's
		/// "SMRIFMessage" data source to this type, so the init override below runs in place of the
		/// plain data-source init.
		/// </summary>
		private class f : FormDataSource
		{
			/// <summary>
			/// Only the two-argument constructor sets _form and _element, both to the same caller;
			/// the other two constructors leave them null.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SMRIFMessage _form;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SMRIFMessage _element;
			private SMRIFMessage form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form = value;
				}
			}
			private SMRIFMessage element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element = value;
				}
			}
			/// <summary>
			/// A caller of any type other than SMRIFMessage throws InvalidCastException here, while
			/// a null caller leaves both references null.
			/// </summary>
			public f(nint handle, object caller) : base(handle)
			{
				this.form = (SMRIFMessage)caller;
				this.element = this.form;
			}
			public f()
			{
			}
			public f(nint handle) : base(handle)
			{
			}
			[DebuggerHidden]
						public override void init()
			{
				// When an extension subscribes to init on this nested element, the call goes
				// through the chain-of-command manager with this data source as its only argument
				// and returns without running the local body. Otherwise the body in
				// __nedf5550e2b3a412e32b4d4bc runs directly.
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", "SMRIFMessage", "SMRIFMessage"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "SMRIFMessage", "SMRIFMessage");
					object[] args = new object[]
					{
						this
					};
					FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", args);
					return;
				}
				this.__nedf5550e2b3a412e32b4d4bc();
			}
			public override void __nedf5550e2b3a412e32b4d4bc()
			{
				// Records whether EnterPublisherScope returned true, so the finally block leaves
				// the scope only when it was entered; if the enter call throws, the flag stays
				// false and the exit trace is still written.
				bool publisherScopeEntered = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage+SMRIFMessage::init", 13u);
					publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.init", 1, "ixsalio");
					base.init();
					// The sort is added after base.init. For example, messages with sequence
					// numbers 1, 2 and 3 are listed as 3, 2, 1.
					this.query().dataSourceTable(Dynamics.AX.Application.SMRIFMessage.__k_SMRIFMessageId).addSortField(Dynamics.AX.Application.SMRIFMessage.__k_SequenceNumber_ID, SortOrder.Descending);
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage+SMRIFMessage::init", 13u);
					if (publisherScopeEntered)
					{
						ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.init", 1, "ixsalio");
					}
				}
			}
		}

		/// <summary>
		/// Field handler whose jumpRef override opens a detail form instead of the default go-to
		/// behaviour. Only the two-argument constructor sets form, and jumpRef needs it.
		/// </summary>
		private class RecId : FormDataObject
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SMRIFMessage _form;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SMRIFMessage _element;
			private SMRIFMessage form
			{
				get
				{
					return this._form;
				}
				set
				{
					this._form = value;
				}
			}
			private SMRIFMessage element
			{
				get
				{
					return this._element;
				}
				set
				{
					this._element = value;
				}
			}
			public RecId(nint handle, object caller) : base(handle)
			{
				this.form = (SMRIFMessage)caller;
				this.element = this.form;
			}
			public RecId()
			{
			}
			public RecId(nint handle) : base(handle)
			{
			}
			public override void jumpRef()
			{
				bool publisherScopeEntered = false;
				try
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage+RecId::jumpRef", 21u);
					publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.jumpRef", 1, "ixsalio");
					// Reads the current message cursor through messageRecord, asks it for its
					// type() object and opens that object's detail form. If form is null because
					// another constructor was used, this throws NullReferenceException.
					this.form.messageRecord.type().openDetailForm();
				}
				finally
				{
					Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage+RecId::jumpRef", 21u);
					if (publisherScopeEntered)
					{
						ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.jumpRef", 1, "ixsalio");
					}
				}
			}
		}

		public class SMRIFMessageCoCHelper
		{
			static SMRIFMessageCoCHelper()
			{
			}
		}

		/// <summary>
		/// Set once in the static constructor to the runtime id of FormRun, and returned by both
		/// handle and kernelhandle.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static readonly int classId;

		/// <summary>
		/// Backing fields for the lazy properties further down. Each stays null until its getter
		/// first finds a value, and each setter can replace or clear it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Dynamics.AX.Application.SMRIFMessage _SMRIFMessage;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Query _SMRIFMessage_q;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private QueryRun _SMRIFMessage_qr;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private SMRIFMessageLog _SMRIFMessageLog;
		public FormDataSource SMRIFMessageLog_ds;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Query _SMRIFMessageLog_q;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private QueryRun _SMRIFMessageLog_qr;
		public FormGroupControl CtrlSplitVertical;
		public Form form;
		public SMRIFMessage element;
		private xArgs xArgs;

		/// <summary>
		/// Shared by all instances of this form: created on the first __InitDataMethods call and
		/// reused by later calls.
		/// </summary>
		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		/// <summary>
		/// Builds fresh Args named after this form, then runs the same setup as the xArgs
		/// constructor.
		/// </summary>
		public SMRIFMessage()
		{
			this.__InitFields();
			Args args = new Args();
			args.name("SMRIFMessage");
			this.__SetupArgs(args);
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return SMRIFMessage.classId;
		}

		public override int kernelhandle()
		{
			return SMRIFMessage.classId;
		}

		/// <summary>
		/// Runs once per type. Any failure while looking up the id or initializing the X++ type is
		/// wrapped in ApplicationException, which the runtime reports as a
		/// TypeInitializationException on first use of the class.
		/// </summary>
		static SMRIFMessage()
		{
			try
			{
				SMRIFMessage.classId = PredefinedFunctions.ClassName2Id("FormRun");
				ReflectionCallHelper.InitializeXppType("Form.SMRIFMessage");
			}
			catch (Exception innerException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		/// <summary>
		/// Binds public fields to runtime objects by name. The message data source is cast to the
		/// nested f type, so the cast throws if the runtime object is of another type; the split
		/// group control is looked up by control id first.
		/// </summary>
		public override void __InitMember()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitMember", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.__InitMember", 1, "ixsalio");
				this.SMRIFMessage_ds = (SMRIFMessage.f)base.dataSource("SMRIFMessage");
				this.SMRIFMessageLog_ds = (FormDataSource)base.dataSource("SMRIFMessageLog");
				int controlId = this.controlId("CtrlSplitVertical");
				this.CtrlSplitVertical = (FormGroupControl)base.control(controlId);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitMember", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.__InitMember", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Registers the same changeState_MDCF display method on both data sources, then lets form
		/// extensions register their own data methods through the cached delegate.
		/// </summary>
		public override void __InitDataMethods()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitDataMethods", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.__InitDataMethods", 1, "ixsalio");
				base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "SMRIFMessage", true);
				base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "SMRIFMessageLog", true);
				if (SMRIFMessage.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					SMRIFMessage.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("SMRIFMessage");
				}
				SMRIFMessage.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitDataMethods", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.__InitDataMethods", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Builds the extension design inside an ETW event scope before base.init runs, so the
		/// RecId field registration already exists during base initialization. The inner finally
		/// ends the initialization tracking even if either step throws.
		/// </summary>
		public override void init()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::init", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.init", 1, "ixsalio");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						SMRIFMessage.__InitializeExtDesign(this);
					}
					base.init();
				}
				finally
				{
					ReflectionCallHelper.TrackFormInitializationMethodEnded("init", this);
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::init", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.init", 1, "ixsalio");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessage), this);
			}
		}

		/// <summary>
		/// Fills the cache from the message data source's cursor on first read. If the data source
		/// is absent, it returns a new empty record without caching it, so each such call yields a
		/// different object. If the cursor is not this record type, the as-cast caches null and the
		/// next read looks it up again.
		/// </summary>
		private Dynamics.AX.Application.SMRIFMessage messageRecord
		{
			get
			{
				if (this._SMRIFMessage == null)
				{
					FormObjectSet formObjectSet = this.dataSource("SMRIFMessage");
					if (formObjectSet == null)
					{
						return new Dynamics.AX.Application.SMRIFMessage();
					}
					this._SMRIFMessage = (formObjectSet.cursor() as Dynamics.AX.Application.SMRIFMessage);
				}
				return this._SMRIFMessage;
			}
			set
			{
				this._SMRIFMessage = value;
			}
		}

		/// <summary>
		/// Caches the data source's query on first read. A missing data source passes the cast as
		/// null and then throws NullReferenceException at query().
		/// </summary>
		private Query SMRIFMessage_q
		{
			get
			{
				if (this._SMRIFMessage_q == null)
				{
					this._SMRIFMessage_q = (((FormDataSource)this.dataSource("SMRIFMessage")).query() as Query);
				}
				return this._SMRIFMessage_q;
			}
			set
			{
				this._SMRIFMessage_q = value;
			}
		}

		/// <summary>
		/// Once cached, the query run is returned as-is; a different query run on the data source
		/// is seen only after the setter clears or replaces this value.
		/// </summary>
		private QueryRun SMRIFMessage_qr
		{
			get
			{
				if (this._SMRIFMessage_qr == null)
				{
					this._SMRIFMessage_qr = (((FormDataSource)this.dataSource("SMRIFMessage")).queryRun() as QueryRun);
				}
				return this._SMRIFMessage_qr;
			}
			set
			{
				this._SMRIFMessage_qr = value;
			}
		}

		/// <summary>
		/// Same lazy cursor lookup as messageRecord, applied to the log data source, including the
		/// uncached new record when that data source is absent.
		/// </summary>
		private SMRIFMessageLog SMRIFMessageLog
		{
			get
			{
				if (this._SMRIFMessageLog == null)
				{
					FormObjectSet formObjectSet = this.dataSource("SMRIFMessageLog");
					if (formObjectSet == null)
					{
						return new SMRIFMessageLog();
					}
					this._SMRIFMessageLog = (formObjectSet.cursor() as SMRIFMessageLog);
				}
				return this._SMRIFMessageLog;
			}
			set
			{
				this._SMRIFMessageLog = value;
			}
		}

		private Query SMRIFMessageLog_q
		{
			get
			{
				if (this._SMRIFMessageLog_q == null)
				{
					this._SMRIFMessageLog_q = (((FormDataSource)this.dataSource("SMRIFMessageLog")).query() as Query);
				}
				return this._SMRIFMessageLog_q;
			}
			set
			{
				this._SMRIFMessageLog_q = value;
			}
		}

		private QueryRun SMRIFMessageLog_qr
		{
			get
			{
				if (this._SMRIFMessageLog_qr == null)
				{
					this._SMRIFMessageLog_qr = (((FormDataSource)this.dataSource("SMRIFMessageLog")).queryRun() as QueryRun);
				}
				return this._SMRIFMessageLog_qr;
			}
			set
			{
				this._SMRIFMessageLog_qr = value;
			}
		}

		/// <summary>
		/// Names the args after this form only when they carry no caller object; when a caller
		/// object is present, the name already on the args is kept. The base new call runs before
		/// form is read back from the base.
		/// </summary>
		private void __SetupArgs(xArgs _xArgs)
		{
			this.xArgs = _xArgs;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("SMRIFMessage");
			}
			this.element = this;
			base.@new(this.xArgs);
			this.form = base.form();
						base.RegisterXppILImplementation("Forms.SMRIFMessage");
		}

		public SMRIFMessage(xArgs argsArg)
		{
			this.__InitFields();
			this.__SetupArgs(argsArg);
		}

		/// <summary>
		/// Fetches the design and both data sources from the running form's definition and
		/// registers the RecId field implementation on the message data source, then returns the
		/// same definition. If the message data source is not found, the register call throws
		/// NullReferenceException.
		/// </summary>
		internal static Form __InitializeExtDesign([In] FormRun formRun)
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitializeExtDesign", 119u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFMessage.__InitializeExtDesign", 1, "ixsalio");
				Form form = formRun.form();
				FormBuildDesign formBuildDesign = null;
				FormBuildDataSource formBuildDataSource = null;
				FormBuildDataSource formBuildDataSource2 = null;
				formBuildDesign = form.design();
				formBuildDataSource = form.dataSource("SMRIFMessage");
				formBuildDataSource.RegisterXppDataFieldILImplementation("RecId", "Forms.SMRIFMessage+FormDataField.SMRIFMessage.RecId");
				formBuildDataSource2 = form.dataSource("SMRIFMessageLog");
				return form;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFMessage.xpp", "Dynamics.AX.Application.Forms.SMRIFMessage::__InitializeExtDesign", 119u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFMessage.__InitializeExtDesign", 1, "ixsalio");
				}
			}
		}
	}
}
