/*
 * Runs a form over a single response data source with one detail group control. Both constructors
 * pass their arguments to __SetupArgs, which names them after the form when no caller object is
 * supplied and runs the base setup. __InitMember binds the data source and group control by name,
 * __InitDataMethods registers a display method plus any extension data methods, and init builds
 * the extension design before base initialization. The responseRecord, query and query-run
 * properties cache the data source's cursor, query and query run on first read.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application.Forms
{
    public class SMRIFResponse : FormRun
	{
		public class SMRIFResponseCoCHelper
		{
			static SMRIFResponseCoCHelper()
			{
			}
		}

		/// <summary>
		/// Assigned once in the static constructor from the runtime id of FormRun; handle and
		/// kernelhandle both return it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] public static readonly int classId;

		/// <summary>
		/// Backing fields for the lazy properties below; each stays null until its getter first
		/// finds a value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Dynamics.AX.Application.SMRIFResponse _SMRIFResponse;
		public FormDataSource SMRIFResponse_ds;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Query _SMRIFResponse_q;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private QueryRun _SMRIFResponse_qr;
		public FormGroupControl FormGroupControlDetail;
		public Form form;
		public SMRIFResponse element;
		private xArgs xArgs;

		/// <summary>
		/// Static, so one delegate built on the first __InitDataMethods call serves every later
		/// instance of this form.
		/// </summary>
		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;

		/// <summary>
		/// Supplies fresh Args named after this form when no caller provides any.
		/// </summary>
		public SMRIFResponse()
		{
			this.__InitFields();
			Args args = new Args();
			args.name("SMRIFResponse");
			this.__SetupArgs(args);
		}

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return SMRIFResponse.classId;
		}

		public override int kernelhandle()
		{
			return SMRIFResponse.classId;
		}

		/// <summary>
		/// Runs once per type. Failures are wrapped in ApplicationException and surface as a
		/// TypeInitializationException on first use of the class.
		/// </summary>
		static SMRIFResponse()
		{
			try
			{
				SMRIFResponse.classId = PredefinedFunctions.ClassName2Id("FormRun");
				ReflectionCallHelper.InitializeXppType("Form.SMRIFResponse");
			}
			catch (System.Exception innerException)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
			}
		}

		/// <summary>
		/// Looks up the response data source and the detail group control by name; the casts throw
		/// if the runtime returns objects of other types.
		/// </summary>
		public override void __InitMember()
		{
			// The scope is left in finally only when EnterPublisherScope returned true; the exit
			// trace is written either way.
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitMember", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFResponse.__InitMember", 1, "ixsalio");
				this.SMRIFResponse_ds = (FormDataSource)base.dataSource("SMRIFResponse");
				int controlId = this.controlId("FormGroupControlDetail");
				this.FormGroupControlDetail = (FormGroupControl)base.control(controlId);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitMember", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFResponse.__InitMember", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// Registers changeState_MDCF on the response data source, then runs the cached extension
		/// delegate so form extensions can add their data methods.
		/// </summary>
		public override void __InitDataMethods()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitDataMethods", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFResponse.__InitDataMethods", 1, "ixsalio");
				base.addDisplayMethod("MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, "SMRIFResponse", true);
				if (SMRIFResponse.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
				{
					SMRIFResponse.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("SMRIFResponse");
				}
				SMRIFResponse.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitDataMethods", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFResponse.__InitDataMethods", 1, "ixsalio");
				}
			}
		}

		/// <summary>
		/// The extension design is built before base.init, and the inner finally ends the
		/// initialization tracking even when either call throws.
		/// </summary>
		public override void init()
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::init", 0u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFResponse.init", 1, "ixsalio");
				ReflectionCallHelper.TrackFormInitializationMethodStarted("init", this);
				try
				{
					using (ReflectionCallHelper.DisposableInitExtDesignETWEvent())
					{
						SMRIFResponse.__InitializeExtDesign(this);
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
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::init", 0u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFResponse.init", 1, "ixsalio");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFResponse), this);
			}
		}

		/// <summary>
		/// If the data source is missing, it returns a new empty record without caching it, so
		/// repeated reads give different objects. A cursor of another type caches null, and the
		/// next read looks it up again.
		/// </summary>
		private Dynamics.AX.Application.SMRIFResponse responseRecord
		{
			get
			{
				if (this._SMRIFResponse == null)
				{
					FormObjectSet formObjectSet = this.dataSource("SMRIFResponse");
					if (formObjectSet == null)
					{
						return new Dynamics.AX.Application.SMRIFResponse();
					}
					this._SMRIFResponse = (formObjectSet.cursor() as Dynamics.AX.Application.SMRIFResponse);
				}
				return this._SMRIFResponse;
			}
			set
			{
				this._SMRIFResponse = value;
			}
		}

		/// <summary>
		/// A missing data source becomes null through the cast and then throws
		/// NullReferenceException at query(); the query run property below behaves the same way.
		/// </summary>
		private Query SMRIFResponse_q
		{
			get
			{
				if (this._SMRIFResponse_q == null)
				{
					this._SMRIFResponse_q = (((FormDataSource)this.dataSource("SMRIFResponse")).query() as Query);
				}
				return this._SMRIFResponse_q;
			}
			set
			{
				this._SMRIFResponse_q = value;
			}
		}

		private QueryRun SMRIFResponse_qr
		{
			get
			{
				if (this._SMRIFResponse_qr == null)
				{
					this._SMRIFResponse_qr = (((FormDataSource)this.dataSource("SMRIFResponse")).queryRun() as QueryRun);
				}
				return this._SMRIFResponse_qr;
			}
			set
			{
				this._SMRIFResponse_qr = value;
			}
		}

		/// <summary>
		/// Keeps the caller's name when the args carry an object, otherwise names them after this
		/// form. base.@new runs before form is read back.
		/// </summary>
		private void __SetupArgs(xArgs _xArgs)
		{
			this.xArgs = _xArgs;
			if (this.xArgs.@object() == null)
			{
				this.xArgs.name("SMRIFResponse");
			}
			this.element = this;
			base.@new(this.xArgs);
			this.form = base.form();
						base.RegisterXppILImplementation("Forms.SMRIFResponse");
		}

		public SMRIFResponse(xArgs argsArg)
		{
			this.__InitFields();
			this.__SetupArgs(argsArg);
		}

		/// <summary>
		/// Fetches the design and the response data source from the running form's definition and
		/// returns that definition; no field implementations are registered here.
		/// </summary>
		internal static Form __InitializeExtDesign([In] FormRun formRun)
		{
			bool publisherScopeEntered = false;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitializeExtDesign", 29u);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("form:SMRIFResponse.__InitializeExtDesign", 1, "ixsalio");
				Form form = formRun.form();
				FormBuildDesign formBuildDesign = null;
				FormBuildDataSource formBuildDataSource = null;
				formBuildDesign = form.design();
				formBuildDataSource = form.dataSource("SMRIFResponse");
				return form;
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxForm_SMRIFResponse.xpp", "Dynamics.AX.Application.Forms.SMRIFResponse::__InitializeExtDesign", 29u);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("form:SMRIFResponse.__InitializeExtDesign", 1, "ixsalio");
				}
			}
		}
	}
}
