/*
 * Drives a form that shows SMRIFMessage records next to their SMRIFMessageLog rows, with messages
 * sorted by descending sequence number. Both constructors pass through __SetupArgs before the
 * runtime calls init. If chain-of-command wrappers are registered, init passes through
 * SMRIFMessageCoCHelper.nextInit, which uses a per-method index stack kept in callStacks to walk
 * them. The chain, or a direct init call, ends in initCore. initCore registers the design, runs
 * the static pre/post handlers around base.init and the package check. Lazily cached properties
 * hand out the current record cursors and the queries of both data sources.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Dynamics.AX.Application.Forms
{
	public partial class SMRIFMessage : FormRun
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int classId;

		/// <summary>
		/// Runs once per type and resolves classId from "FormRun", the value that handle and
		/// kernelhandle return. Any failure is rethrown as an ApplicationException, so the type
		/// cannot be used afterwards.
		/// </summary>
		static SMRIFMessage()
		{
			try
			{
				classId = PredefinedFunctions.ClassName2Id(@"FormRun");
				ReflectionCallHelper.InitializeXppType(@"Form.SMRIFMessage");
			}
			catch (System.Exception e)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
			}
		}

		/// <summary>
		/// Field-level override for the RecId field of the SMRIFMessage data source;
		/// __InitializeExtDesign registers this class for that field.
		/// </summary>
		private class RecId : FormDataObject
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private SMRIFMessage _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private SMRIFMessage _element;

			private SMRIFMessage form
			{
				get
				{
					return _form;
				}
				set
				{
					_form = value;
				}
			}

			private SMRIFMessage element
			{
				get
				{
					return _element;
				}
				set
				{
					_element = value;
				}
			}

			#region Type interface
			/// <summary>
			/// The wrapper is the owning form and is stored as both form and element; only this
			/// constructor sets them.
			/// </summary>
			public RecId(IntPtr formHandle, object wrapper) : base(formHandle)
			{
				form = (SMRIFMessage)wrapper;
				element = form;
			}

			public RecId()
			{
			}

			public RecId(IntPtr formHandle) : base(formHandle)
			{
			}
			#endregion

			/// <summary>
			/// Opens the detail form for the type of the current message record. It reads
			/// form.SMRIFMessageBuffer, so it needs an instance built with the wrapper constructor.
			/// </summary>
			public override void jumpRef()
			{
				form.SMRIFMessageBuffer.type().openDetailForm();
			}
		}

		private class SMRIFMessageDataSource : FormDataSource
		{
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private SMRIFMessage _form;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private SMRIFMessage _element;

			private SMRIFMessage form
			{
				get
				{
					return _form;
				}
				set
				{
					_form = value;
				}
			}

			private SMRIFMessage element
			{
				get
				{
					return _element;
				}
				set
				{
					_element = value;
				}
			}

			#region Type interface
			public SMRIFMessageDataSource(IntPtr formHandle, object wrapper) : base(formHandle)
			{
				form = (SMRIFMessage)wrapper;
				element = form;
			}

			public SMRIFMessageDataSource()
			{
			}

			public SMRIFMessageDataSource(IntPtr formHandle) : base(formHandle)
			{
			}
			#endregion

			[DebuggerHidden]
			public override void init()
			{
				// When an extension wraps the nested init, control goes to the subscription
				// manager, which is expected to reach the body itself; returning here keeps the
				// body from running twice.
				if (FormNestedElementsCoCSubscriptionsManager.HasExtensionMethod("init", @"SMRIFMessage", "SMRIFMessage"))
				{
					FormNestedElementsCoCSubscriptionsManager.InitializeCoCState(this, "init", "SMRIFMessage", "SMRIFMessage");
					object[] args = new object[1];
					args[0] = this;
					FormNestedElementsCoCSubscriptionsManager.MakeCoCNextCallOnNonOverridenMethod("init", args);
					return;
				}
				this.__nedf5550e2b3a412e32b4d4bc();
			}

			/// <summary>
			/// Runs base.init first so the query exists, then adds a descending sort on sequence
			/// number: sequences 3, 7, 5 are listed as 7, 5, 3.
			/// </summary>
			public override void __nedf5550e2b3a412e32b4d4bc()
			{
				base.init();
				query().dataSourceTable(Dynamics.AX.Application.SMRIFMessage.__k_SMRIFMessageId).addSortField(Dynamics.AX.Application.SMRIFMessage.__k_SequenceNumber_ID, SortOrder.Descending);
			}

		}

		public delegate void InitDelegate(SMRIFMessage p0);

		/// <summary>
		/// Static, so these handlers apply to every instance of the form.
		/// </summary>
		public static XppPrePostDelegate initPreHandler;

		public static XppPrePostDelegate initPostHandler;

		public class SMRIFMessageCoCHelper : Object
		{

			/// <summary>
			/// initList and initTypeList are read by the same index, so entry i in each describes
			/// the same wrapper.
			/// </summary>
			public static List<InitDelegate> initList = new List<InitDelegate>(4);

			public static List<Type> initTypeList = new List<Type>(4);

			[DebuggerHidden]
			public static void nextInit(SMRIFMessage instance)
			{
				Stack<int> callStack = instance.GetCallStack("init");
				if (callStack != null && initList != null)
				{
					if (callStack.Count != 0)
					{
						int handlerIndex = callStack.Peek();
						if (handlerIndex < initList.Count)
						{
							while (handlerIndex < initTypeList.Count && !instance.GetType().Equals(initTypeList[handlerIndex]) && !instance.GetType().IsSubclassOf(initTypeList[handlerIndex]))
							{
								handlerIndex++;
							}
							// Past the end of the list: the final index is stored and control
							// falls through to initCore.
							if (handlerIndex >= initList.Count)
							{
								callStack.Pop();
								callStack.Push(handlerIndex);
							}
							else
							{
								SMRIFMessage cOCinvokeParameter = instance;
								Stack<int> stack = callStack;
								stack.Pop();
								stack.Push(handlerIndex + 1);
								initList[handlerIndex](cOCinvokeParameter);
								return;
							}
						}
					}
				}
				instance.initCore();
			}


		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> callStacks;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dynamics.AX.Application.SMRIFMessage _SMRIFMessage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _SMRIFMessage_q;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _SMRIFMessage_qr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private SMRIFMessageLog _SMRIFMessageLog;

		public FormDataSource SMRIFMessage_ds;

		public FormDataSource SMRIFMessageLog_ds;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Query _SMRIFMessageLog_q;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private QueryRun _SMRIFMessageLog_qr;

		public FormGroupControl CtrlSplitVertical;

		public Form form;

		public SMRIFMessage element;

		private xArgs xArgs;

		private void __InitFields()
		{
		}

		public override int handle()
		{
			return classId;
		}

		public override int kernelhandle()
		{
			return classId;
		}

		[DebuggerHidden]
		public override void init()
		{
			// With no wrappers registered, the chain is bypassed. Otherwise a frame starting at 0
			// is pushed, and the finally block pops it even on exceptions. The entry is removed
			// once no frame is left.
			if (Dynamics.AX.Application.Forms.SMRIFMessage.SMRIFMessageCoCHelper.initList.Count > 0)
			{
				Stack<int> callStack = GetCallStack(@"init");
				try
				{
					callStack.Push(0);
					Dynamics.AX.Application.Forms.SMRIFMessage.SMRIFMessageCoCHelper.nextInit(this);
				}
				finally
				{
					callStack.Pop();
					if (callStack.Count <= 0)
					{
						RemoveCallStack(@"init");
					}
				}
				return;
			}
			initCore();
		}

		/// <summary>
		/// Design registration runs inside a disposable tracing scope. The end-tracking call sits
		/// in finally, so it is reported even when a step throws.
		/// </summary>
		public void initCore()
		{
			ReflectionCallHelper.TrackFormInitializationMethodStarted("`init", this);
			try
			{
				using (var x = ReflectionCallHelper.DisposableInitExtDesignETWEvent())
				{
					__InitializeExtDesign(this);
				}
				// The args object is only allocated when a handler exists. The post handler gets
				// the same object, switched to Post.
				if (initPreHandler != null || initPostHandler != null)
				{
					var pre = new XppPrePostArgs(this);
					initPreHandler?.Invoke(pre);
					base.init();
					DLWCLicenseChecker.check(SMRIFConstants.PackageCode);
					if (initPostHandler != null)
					{
						pre.setCalledWhen(XppEventHandlerCalledWhen.Post);
						initPostHandler?.Invoke(pre);
					}
				}
				else
				{
					base.init();
					DLWCLicenseChecker.check(SMRIFConstants.PackageCode);
				}
			}
			finally
			{
				ReflectionCallHelper.TrackFormInitializationMethodEnded("`init", this);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessage), this);

		#region Data methods

		public override void __InitMember()
		{
			// The SMRIFMessage data source is cast to the nested SMRIFMessageDataSource type, so
			// its init override is the one in effect.
			SMRIFMessage_ds = (SMRIFMessageDataSource)base.dataSource(@"SMRIFMessage");
			SMRIFMessageLog_ds = (FormDataSource)base.dataSource(@"SMRIFMessageLog");
			CtrlSplitVertical = (FormGroupControl)base.control(base.controlId(@"CtrlSplitVertical"));
		}

		public override void __InitDataMethods()
		{
			// The same display method is registered for both data sources. The static registration
			// delegate is built once per type and then reused by every instance.
			addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"SMRIFMessage", true);
			addDisplayMethod(@"MainDataChangeCommon_ApplicationCommon_Extension.changeState_MDCF", 1, 0, 0, 0, @"SMRIFMessageLog", true);

			if (CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions == null)
			{
				CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions = FormExtensionDataMethodResolver.CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions("SMRIFMessage");
			}

			CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(this);
		}

		private static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions;
		#endregion

		private Stack<int> GetCallStack(string methodName)
		{
			if (callStacks == null)
				callStacks = new Dictionary<string, Stack<int>>();
			if (callStacks.TryGetValue(methodName, out Stack<int> res))
				return res;
			res = new Stack<int>();
			callStacks.Add(methodName, res);
			return res;
		}

		private void RemoveCallStack(string methodName)
		{
			callStacks.Remove(methodName);
		}

		/// <summary>
		/// The cursor is cached on first read. If the data source is missing, a new empty record is
		/// returned and not cached, so each such read gives a different object.
		/// </summary>
		private Dynamics.AX.Application.SMRIFMessage SMRIFMessageBuffer
		{
			get
			{
				if (_SMRIFMessage == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessage");
					if (formObjectSet == null)
						return new Dynamics.AX.Application.SMRIFMessage();
					_SMRIFMessage = formObjectSet.cursor() as Dynamics.AX.Application.SMRIFMessage;
				}
				return _SMRIFMessage;
			}
			set
			{
				_SMRIFMessage = value;
			}
		}

		/// <summary>
		/// Cached after the first read; the setter replaces the cached value.
		/// </summary>
		private Query SMRIFMessage_q
		{
			get
			{
				if (_SMRIFMessage_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessage");
					_SMRIFMessage_q = ((FormDataSource)formObjectSet).query() as Query;
				}
				return _SMRIFMessage_q;
			}
			set
			{
				_SMRIFMessage_q = value;
			}
		}

		private QueryRun SMRIFMessage_qr
		{
			get
			{
				if (_SMRIFMessage_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessage");
					_SMRIFMessage_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
				}
				return _SMRIFMessage_qr;
			}
			set
			{
				_SMRIFMessage_qr = value;
			}
		}

		/// <summary>
		/// Same caching rule as SMRIFMessageBuffer: when the data source is missing, each read
		/// returns a new uncached empty record.
		/// </summary>
		private SMRIFMessageLog SMRIFMessageLog
		{
			get
			{
				if (_SMRIFMessageLog == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessageLog");
					if (formObjectSet == null)
						return new SMRIFMessageLog();
					_SMRIFMessageLog = formObjectSet.cursor() as SMRIFMessageLog;
				}
				return _SMRIFMessageLog;
			}
			set
			{
				_SMRIFMessageLog = value;
			}
		}

		private Query SMRIFMessageLog_q
		{
			get
			{
				if (_SMRIFMessageLog_q == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessageLog");
					_SMRIFMessageLog_q = ((FormDataSource)formObjectSet).query() as Query;
				}
				return _SMRIFMessageLog_q;
			}
			set
			{
				_SMRIFMessageLog_q = value;
			}
		}

		private QueryRun SMRIFMessageLog_qr
		{
			get
			{
				if (_SMRIFMessageLog_qr == null)
				{
					FormObjectSet formObjectSet = this.dataSource(@"SMRIFMessageLog");
					_SMRIFMessageLog_qr = ((FormDataSource)formObjectSet).queryRun() as QueryRun;
				}
				return _SMRIFMessageLog_qr;
			}
			set
			{
				_SMRIFMessageLog_qr = value;
			}
		}

		/// <summary>
		/// The name "SMRIFMessage" is set only when the args carry no object. element is assigned
		/// before base.@new, and form is read only after it.
		/// </summary>
		private void __SetupArgs(xArgs args)
		{
			this.xArgs = args;
			if (this.xArgs.@object() == null)
				this.xArgs.name(@"SMRIFMessage");
			element = this;
			base.@new(this.xArgs);
			form = base.form();
			base.RegisterXppILImplementation(@"Forms.SMRIFMessage");
		}

		public SMRIFMessage(xArgs args)
		{
			__InitFields();
			__SetupArgs(args);
		}
		/// <summary>
		/// Builds its own Args named "SMRIFMessage" and then follows the same setup path as the
		/// xArgs constructor.
		/// </summary>
		public SMRIFMessage()
		{
			__InitFields();
			var args = new Args();
			args.name(@"SMRIFMessage");
			__SetupArgs(args);
		}
		#region Form Design

		/// <summary>
		/// Maps the RecId field of the SMRIFMessage data source to the nested RecId class. Returns
		/// the same form wrapper it read from formRun.
		/// </summary>
		internal static Form __InitializeExtDesign([In] FormRun formRun)
		{
			Form wrapper = formRun.form();
			FormBuildDesign design = wrapper.design();
			FormBuildDataSource datasource = wrapper.dataSource(@"SMRIFMessage");
			datasource.RegisterXppDataFieldILImplementation(@"RecId", @"Forms.SMRIFMessage+FormDataField.SMRIFMessage.RecId");
			FormBuildDataSource datasource1 = wrapper.dataSource(@"SMRIFMessageLog");
			return wrapper;
		}
		#endregion
	}
}
