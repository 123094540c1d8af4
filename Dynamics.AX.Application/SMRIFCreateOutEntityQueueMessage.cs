/*
 * Builds an outbound integration message from one SMRIFOutboundEntityQueue record. create stores
 * the record, switches to the record's company, lets the subclass initialize itself and then runs
 * the message. completeMessageProperties copies the record's state, table, company and reference
 * values onto the message, cutting each string to its field length. create,
 * completeMessageProperties and the five extraReference methods are each split into a dispatcher
 * and a Core method. The dispatcher walks the wrappers registered in
 * SMRIFCreateOutEntityQueueMessageCoCHelper using a per-instance index stack, and Core runs the
 * static pre and post event handlers around the method body.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Concrete subclasses must supply referenceFieldId, getEditableInterfaceFields and
    /// initializeFromOutboundEntity. Only the last of these is called in this class, from
    /// createCore, while the queue record's company is active.
    /// </summary>
    public abstract class SMRIFCreateOutEntityQueueMessage : SMRIFCreateOutMessage
    {
        /// <summary>
        /// Class id resolved once by the static constructor and returned by handle.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFCreateOutEntityQueueMessageId;
        /// <summary>
        /// Queue record the message is built from. __InitFields sets it to an empty buffer, create
        /// replaces it, and completeMessageProperties reads it, so properties completed before
        /// create come from an empty record.
        /// </summary>
        public SMRIFOutboundEntityQueue outboundEntityQueue;
        /// <summary>
        /// Static handler slots shared by every instance. A non-null pre handler runs before the
        /// body with an XppPrePostArgs for this instance. A non-null post handler runs after the
        /// body and may replace the returned string.
        /// </summary>
        public static XppPrePostDelegate extraReference1MethodPreHandler;
        public static XppPrePostDelegate extraReference1MethodPostHandler;
        public static XppPrePostDelegate extraReference2MethodPreHandler;
        public static XppPrePostDelegate extraReference2MethodPostHandler;
        public static XppPrePostDelegate extraReference3MethodPreHandler;
        public static XppPrePostDelegate extraReference3MethodPostHandler;
        public static XppPrePostDelegate extraReference4MethodPreHandler;
        public static XppPrePostDelegate extraReference4MethodPostHandler;
        public static XppPrePostDelegate extraReference5MethodPreHandler;
        public static XppPrePostDelegate extraReference5MethodPostHandler;
        /// <summary>
        /// Handlers for create. The pre handler can swap the _outboundEntityQueue argument before
        /// it is stored on the instance.
        /// </summary>
        public static XppPrePostDelegate createPreHandler;
        public static XppPrePostDelegate createPostHandler;
        /// <summary>
        /// Handlers around the field copy in completeMessagePropertiesCore; no return value is
        /// passed through them.
        /// </summary>
        public static XppPrePostDelegate completeMessagePropertiesPreHandler;
        public static XppPrePostDelegate completeMessagePropertiesPostHandler;
        /// <summary>
        /// Per-instance map from method name to a stack of wrapper indexes, created lazily by
        /// getChainStack. An entry exists only while a wrapped call of that method is in progress.
        /// Each active call owns one frame, so a reentrant call of the same method walks the
        /// wrappers independently.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;

        public abstract int referenceFieldId();
        public abstract Set getEditableInterfaceFields([In] int _tableId);
        /// <summary>
        /// Called by createCore after outboundEntityQueue is set, inside the RefDataAreaId company
        /// scope and just before run.
        /// </summary>
        protected abstract void initializeFromOutboundEntity();

        [DebuggerHidden]
        public SMRIFCreateOutEntityQueueMessage()
        {
            // Gives every instance its own empty queue buffer, so outboundEntityQueue is not null
            // before create.
            __InitFields();
        }

        static SMRIFCreateOutEntityQueueMessage()
        {
            // Registers the type with the runtime and looks up its class id before any instance
            // exists. Any failure is rethrown as ApplicationException with the cause as inner
            // exception, so later uses of the type fail with a type initialization error.
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFCreateOutEntityQueueMessage");
                __k_SMRIFCreateOutEntityQueueMessageId = PredefinedFunctions.ClassName2Id("SMRIFCreateOutEntityQueueMessage");
            }
            catch (System.Exception e)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            outboundEntityQueue = new SMRIFOutboundEntityQueue();
        }

        /// <summary>
        /// Returns the id cached for this class by the static constructor. A subclass that does not
        /// override handle reports this same id.
        /// </summary>
        public override int handle()
        {
            return __k_SMRIFCreateOutEntityQueueMessageId;
        }

        /// <summary>
        /// With no wrappers registered, the Core body runs directly. Otherwise a frame holding
        /// index 0 is pushed on this method's stack, and the helper starts from the first wrapper.
        /// Each wrapper that calls next moves that frame forward, until Core runs.
        /// </summary>
        [DebuggerHidden]
        public virtual string extraReference1Method()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference1MethodList.Count <= 0)
                return extraReference1MethodCore();

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("extraReference1Method");
                stack.Push(0);
                return SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference1MethodNext(this);
            }
            finally
            {
                // The frame is popped even when a wrapper throws. Once no call of this method is
                // active, the stack is dropped, so the next call starts again at index 0.
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("extraReference1Method");
            }
        }

        /// <summary>
        /// Runs the body between an enter and an exit trace event and inside a publisher scope. The
        /// scope is left only if EnterPublisherScope returned true.
        /// </summary>
        public string extraReference1MethodCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference1Method", 22);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference1Method", 1, "ixsalio");
                // XppPrePostArgs is built only when at least one handler exists. The post block
                // below relies on it being non-null whenever the post handler is set.
                if (extraReference1MethodPreHandler != null || extraReference1MethodPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (extraReference1MethodPreHandler != null)
                        extraReference1MethodPreHandler(args);
                }

                // The body contributes only the empty default. Any other result comes from a post
                // handler here or from a wrapper in the chain.
                str = "";
                if (extraReference1MethodPostHandler != null)
                {
                    // The post handler sees the current result through the args. Whatever it
                    // stores as the return value is converted back to a string and returned.
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    extraReference1MethodPostHandler(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                // Written in finally so every enter trace is paired with an exit trace, even on
                // exception.
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference1Method", 22);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference1Method", 1, "ixsalio");
            }

            return str;
        }

        /// <summary>
        /// Same dispatch as extraReference1Method, but using the wrapper list and chain stack for
        /// extraReference2Method.
        /// </summary>
        [DebuggerHidden]
        public virtual string extraReference2Method()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference2MethodList.Count <= 0)
                return extraReference2MethodCore();

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("extraReference2Method");
                stack.Push(0);
                return SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference2MethodNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("extraReference2Method");
            }
        }

        /// <summary>
        /// Same shape as extraReference1MethodCore: tracing, publisher scope, and optional handlers
        /// around an empty default result.
        /// </summary>
        public string extraReference2MethodCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference2Method", 32);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference2Method", 1, "ixsalio");
                if (extraReference2MethodPreHandler != null || extraReference2MethodPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (extraReference2MethodPreHandler != null)
                        extraReference2MethodPreHandler(args);
                }

                str = "";
                if (extraReference2MethodPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    extraReference2MethodPostHandler(args);
                    // A post handler's return value replaces the default, converted to a string.
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference2Method", 32);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference2Method", 1, "ixsalio");
            }

            return str;
        }

        /// <summary>
        /// Dispatches extraReference3Method through its own wrapper list; with none registered, the
        /// Core body runs directly.
        /// </summary>
        [DebuggerHidden]
        public virtual string extraReference3Method()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference3MethodList.Count <= 0)
                return extraReference3MethodCore();

            Stack<int> stack = null;
            try
            {
                // The frame starts at 0 so the helper begins its search at the first registered
                // wrapper.
                stack = getChainStack("extraReference3Method");
                stack.Push(0);
                return SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference3MethodNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("extraReference3Method");
            }
        }

        /// <summary>
        /// Core for extraReference3Method: pre handler, empty default, then a post handler that may
        /// replace the result.
        /// </summary>
        public string extraReference3MethodCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference3Method", 42);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference3Method", 1, "ixsalio");
                if (extraReference3MethodPreHandler != null || extraReference3MethodPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (extraReference3MethodPreHandler != null)
                        extraReference3MethodPreHandler(args);
                }

                str = "";
                if (extraReference3MethodPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    extraReference3MethodPostHandler(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference3Method", 42);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference3Method", 1, "ixsalio");
            }

            return str;
        }

        /// <summary>
        /// Dispatches extraReference4Method; the finally block below keeps the chain stack balanced
        /// if a wrapper throws.
        /// </summary>
        [DebuggerHidden]
        public virtual string extraReference4Method()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference4MethodList.Count <= 0)
                return extraReference4MethodCore();

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("extraReference4Method");
                stack.Push(0);
                return SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference4MethodNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("extraReference4Method");
            }
        }

        /// <summary>
        /// Core for extraReference4Method, following the same handler and tracing order as the
        /// other extraReference Core methods.
        /// </summary>
        public string extraReference4MethodCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference4Method", 52);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference4Method", 1, "ixsalio");
                if (extraReference4MethodPreHandler != null || extraReference4MethodPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (extraReference4MethodPreHandler != null)
                        extraReference4MethodPreHandler(args);
                }

                str = "";
                if (extraReference4MethodPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    extraReference4MethodPostHandler(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference4Method", 52);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference4Method", 1, "ixsalio");
            }

            return str;
        }

        /// <summary>
        /// Dispatches extraReference5Method through its wrapper list, or straight to Core when the
        /// list is empty.
        /// </summary>
        [DebuggerHidden]
        public virtual string extraReference5Method()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference5MethodList.Count <= 0)
                return extraReference5MethodCore();

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("extraReference5Method");
                stack.Push(0);
                return SMRIFCreateOutEntityQueueMessageCoCHelper.extraReference5MethodNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("extraReference5Method");
            }
        }

        /// <summary>
        /// Core for extraReference5Method: the result stays empty unless a post handler sets
        /// another value.
        /// </summary>
        public string extraReference5MethodCore()
        {
            XppPrePostArgs args = null;
            bool flag = false;
            string str;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference5Method", 62);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference5Method", 1, "ixsalio");
                if (extraReference5MethodPreHandler != null || extraReference5MethodPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (extraReference5MethodPreHandler != null)
                        extraReference5MethodPreHandler(args);
                }

                str = "";
                if (extraReference5MethodPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(str);
                    extraReference5MethodPostHandler(args);
                    str = CastHelper.ObjectToString(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::extraReference5Method", 62);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.extraReference5Method", 1, "ixsalio");
            }

            return str;
        }

        /// <summary>
        /// Same dispatch as the extraReference methods. createNext hands the record to the selected
        /// wrapper, or to createCore once no wrapper remains.
        /// </summary>
        [DebuggerHidden]
        public virtual void create([In] SMRIFOutboundEntityQueue _outboundEntityQueue)
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.createList.Count <= 0)
            {
                createCore(_outboundEntityQueue);
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("create");
                stack.Push(0);
                SMRIFCreateOutEntityQueueMessageCoCHelper.createNext(this, _outboundEntityQueue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("create");
            }
        }

        /// <summary>
        /// Stores the record, then runs subclass initialization and run inside the record's
        /// company. Pre and post handlers run around these steps, with tracing and the publisher
        /// scope around everything.
        /// </summary>
        public void createCore([In] SMRIFOutboundEntityQueue _outboundEntityQueue)
        {
            XppPrePostArgs args = null;
            bool flag = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::create", 86);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.create", 1, "ixsalio");
                if (createPreHandler != null || createPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (createPreHandler != null)
                    {
                        // The argument is exposed to the pre handler by name and read back
                        // afterwards, so the handler may replace the record.
                        args.addArg("_outboundEntityQueue", _outboundEntityQueue);
                        createPreHandler(args);
                        Common common = CastHelper.ObjectToCommon(args.getArg("_outboundEntityQueue"));
                        SMRIFOutboundEntityQueue queue;
                        // A null result or a bare Common buffer cannot serve as the queue table,
                        // so an empty SMRIFOutboundEntityQueue with a null cursor is used instead.
                        // Otherwise the underlying table buffer from GetMapTable is cast back to
                        // the queue type.
                        if (common != null && common.GetType() != typeof(Common))
                        {
                            queue = (SMRIFOutboundEntityQueue)common.GetMapTable();
                        }
                        else
                        {
                            queue = new SMRIFOutboundEntityQueue();
                            queue.SetNullCursor();
                        }

                        _outboundEntityQueue = queue;
                    }
                }

                // Assigned before the company switch, because initializeFromOutboundEntity and
                // later completeMessageProperties read this field.
                this.outboundEntityQueue = _outboundEntityQueue;
                // Makes the record's company current for initialization and run. The using block
                // restores the previous company even if either call throws.
                using (PredefinedFunctions.changecompany(this.outboundEntityQueue.RefDataAreaId))
                {
                    // Subclass initialization runs before run, and both run in the record's
                    // company.
                    this.initializeFromOutboundEntity();
                    this.run();
                }

                if (createPostHandler != null)
                {
                    // The post handler receives the record actually used, including any
                    // replacement made by the pre handler.
                    args.setArg("_outboundEntityQueue", _outboundEntityQueue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::create", 86);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.create", 1, "ixsalio");
            }
        }

        /// <summary>
        /// Overrides the base step with the same dispatch as the other wrapped methods, using the
        /// completeMessageProperties wrapper list.
        /// </summary>
        [DebuggerHidden]
        protected override void completeMessageProperties()
        {
            if (SMRIFCreateOutEntityQueueMessageCoCHelper.completeMessagePropertiesList.Count <= 0)
            {
                completeMessagePropertiesCore();
                return;
            }

            Stack<int> stack = null;
            try
            {
                stack = getChainStack("completeMessageProperties");
                stack.Push(0);
                SMRIFCreateOutEntityQueueMessageCoCHelper.completeMessagePropertiesNext(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                    removeChainStack("completeMessageProperties");
            }
        }

        /// <summary>
        /// Fills the message from outboundEntityQueue, with handlers, tracing and publisher scope
        /// around the copy.
        /// </summary>
        public void completeMessagePropertiesCore()
        {
            bool flag = false;
            XppPrePostArgs args = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::completeMessageProperties", 106);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateOutEntityQueueMessage.completeMessageProperties", 1, "ixsalio");
                if (completeMessagePropertiesPreHandler != null || completeMessagePropertiesPostHandler != null)
                {
                    args = new XppPrePostArgs(this);
                    if (completeMessagePropertiesPreHandler != null)
                        completeMessagePropertiesPreHandler(args);
                }

                // State, record id and table id are copied as they are; only the string fields
                // below are cut to length.
                this.message.RecordState = this.outboundEntityQueue.RecordState;
                this.message.AXRecordId = this.outboundEntityQueue.RefRecId;
                this.message.AXTableId = this.outboundEntityQueue.RefTableId;
                // Each string is cut to the length of the named extended data type. For example,
                // if that type allows 20 characters, a 25-character value keeps only its first 20.
                this.message.AXTableName = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.RefTableName, "RefTableName");
                this.message.AXDataAreaId = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.RefDataAreaId, "DataAreaId");
                this.message.Reference = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.Reference, "SMRIFMessageReference");
                this.message.ExtraReference1 = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.ExtraReference1, "SMRIFMessageExtraReference1");
                this.message.ExtraReference2 = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.ExtraReference2, "SMRIFMessageExtraReference2");
                this.message.ExtraReference3 = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.ExtraReference3, "SMRIFMessageExtraReference3");
                this.message.ExtraReference4 = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.ExtraReference4, "SMRIFMessageExtraReference4");
                this.message.ExtraReference5 = EdtHelper.GetEdtStringTruncated(this.outboundEntityQueue.ExtraReference5, "SMRIFMessageExtraReference5");
                // Messages built from the entity queue are marked asynchronous whatever the record
                // holds.
                this.message.ProcessType = SMRIFProcessTypes.Asynchronous;
                if (completeMessagePropertiesPostHandler != null)
                {
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    completeMessagePropertiesPostHandler(args);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateOutEntityQueueMessage.xpp", "Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage::completeMessageProperties", 106);
                if (flag)
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateOutEntityQueueMessage.completeMessageProperties", 1, "ixsalio");
            }
        }

        /// <summary>
        /// Creates the dictionary on first use and the named stack when absent, so callers always
        /// get a stack. The Next helpers call it too, and so work on the frame the dispatcher
        /// pushed.
        /// </summary>
        private Stack<int> getChainStack(string methodName)
        {
            if (chainStacks == null)
                chainStacks = new Dictionary<string, Stack<int>>();
            if (!chainStacks.TryGetValue(methodName, out Stack<int> intStack))
            {
                intStack = new Stack<int>();
                chainStacks.Add(methodName, intStack);
            }

            return intStack;
        }

        /// <summary>
        /// Removes the whole stack for a method. Dispatchers call this only after popping their
        /// last frame.
        /// </summary>
        private void removeChainStack(string methodName)
        {
            chainStacks.Remove(methodName);
        }

        /// <summary>
        /// Debugger-only view of the extension objects attached to this instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.SMRIFCreateOutEntityQueueMessage), this);

        /// <summary>
        /// For each wrapped method, holds a list of wrapper delegates and a parallel list of the
        /// types those wrappers belong to. The lists are static, so a wrapper applies to every
        /// instance whose runtime type matches its entry.
        /// </summary>
        public class SMRIFCreateOutEntityQueueMessageCoCHelper
        {
            /// <summary>
            /// Entry i of a delegate list pairs with entry i of the matching type list. Both start
            /// with capacity 4 and grow as wrappers are added.
            /// </summary>
            public static List<SMRIFCreateOutEntityQueueMessage.ExtraReference1MethodDelegate> extraReference1MethodList = new List<SMRIFCreateOutEntityQueueMessage.ExtraReference1MethodDelegate>(4);
            public static List<Type> extraReference1MethodTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.ExtraReference2MethodDelegate> extraReference2MethodList = new List<SMRIFCreateOutEntityQueueMessage.ExtraReference2MethodDelegate>(4);
            public static List<Type> extraReference2MethodTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.ExtraReference3MethodDelegate> extraReference3MethodList = new List<SMRIFCreateOutEntityQueueMessage.ExtraReference3MethodDelegate>(4);
            public static List<Type> extraReference3MethodTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.ExtraReference4MethodDelegate> extraReference4MethodList = new List<SMRIFCreateOutEntityQueueMessage.ExtraReference4MethodDelegate>(4);
            public static List<Type> extraReference4MethodTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.ExtraReference5MethodDelegate> extraReference5MethodList = new List<SMRIFCreateOutEntityQueueMessage.ExtraReference5MethodDelegate>(4);
            public static List<Type> extraReference5MethodTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.CreateDelegate> createList = new List<SMRIFCreateOutEntityQueueMessage.CreateDelegate>(4);
            public static List<Type> createTypeList = new List<Type>(4);
            public static List<SMRIFCreateOutEntityQueueMessage.CompleteMessagePropertiesDelegate> completeMessagePropertiesList = new List<SMRIFCreateOutEntityQueueMessage.CompleteMessagePropertiesDelegate>(4);
            public static List<Type> completeMessagePropertiesTypeList = new List<Type>(4);

            /// <summary>
            /// Chooses the next wrapper for the current call, or falls back to Core. Example: with
            /// wrappers registered for types A, B and A, and an instance of A, the first call runs
            /// wrapper 0 and leaves 1. The next call skips B, runs wrapper 2 and leaves 3. A third
            /// call finds 3 is not below the count of 3 and runs Core.
            /// </summary>
            [DebuggerHidden]
            public static string extraReference1MethodNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("extraReference1Method");
                // An empty stack means no dispatcher call is active, so the call goes straight to
                // Core.
                if (stack != null && extraReference1MethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < extraReference1MethodList.Count)
                    {
                        // Skips wrappers registered for types that this instance neither is nor
                        // derives from.
                        for (; index < extraReference1MethodTypeList.Count && !instance.GetType().Equals(extraReference1MethodTypeList[index]) && !instance.GetType().IsSubclassOf(extraReference1MethodTypeList[index]); ++index)
                        {
                        }

                        // The top frame is replaced, not added, so one active call keeps exactly
                        // one frame. It points just past the chosen wrapper, so that wrapper's own
                        // next call continues from there.
                        stack.Pop();
                        if (index < extraReference1MethodList.Count)
                        {
                            stack.Push(index + 1);
                            return extraReference1MethodList[index](instance);
                        }

                        // No matching wrapper remains. The index is kept and Core runs below.
                        stack.Push(index);
                    }
                }

                // Reached once every matching wrapper has been used, or when no call is active.
                return instance.extraReference1MethodCore();
            }

            /// <summary>
            /// Same walk as extraReference1MethodNext, over the lists and stack for
            /// extraReference2Method.
            /// </summary>
            [DebuggerHidden]
            public static string extraReference2MethodNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("extraReference2Method");
                if (stack != null && extraReference2MethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < extraReference2MethodList.Count)
                    {
                        for (; index < extraReference2MethodTypeList.Count && !instance.GetType().Equals(extraReference2MethodTypeList[index]) && !instance.GetType().IsSubclassOf(extraReference2MethodTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < extraReference2MethodList.Count)
                        {
                            stack.Push(index + 1);
                            return extraReference2MethodList[index](instance);
                        }

                        stack.Push(index);
                    }
                }

                return instance.extraReference2MethodCore();
            }

            /// <summary>
            /// Picks the next matching extraReference3Method wrapper for this instance, or runs
            /// Core when none is left.
            /// </summary>
            [DebuggerHidden]
            public static string extraReference3MethodNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("extraReference3Method");
                if (stack != null && extraReference3MethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < extraReference3MethodList.Count)
                    {
                        for (; index < extraReference3MethodTypeList.Count && !instance.GetType().Equals(extraReference3MethodTypeList[index]) && !instance.GetType().IsSubclassOf(extraReference3MethodTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < extraReference3MethodList.Count)
                        {
                            stack.Push(index + 1);
                            return extraReference3MethodList[index](instance);
                        }

                        stack.Push(index);
                    }
                }

                return instance.extraReference3MethodCore();
            }

            /// <summary>
            /// Picks the next matching extraReference4Method wrapper for this instance, or runs
            /// Core when none is left.
            /// </summary>
            [DebuggerHidden]
            public static string extraReference4MethodNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("extraReference4Method");
                if (stack != null && extraReference4MethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < extraReference4MethodList.Count)
                    {
                        for (; index < extraReference4MethodTypeList.Count && !instance.GetType().Equals(extraReference4MethodTypeList[index]) && !instance.GetType().IsSubclassOf(extraReference4MethodTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < extraReference4MethodList.Count)
                        {
                            stack.Push(index + 1);
                            return extraReference4MethodList[index](instance);
                        }

                        stack.Push(index);
                    }
                }

                return instance.extraReference4MethodCore();
            }

            /// <summary>
            /// Picks the next matching extraReference5Method wrapper for this instance, or runs
            /// Core when none is left.
            /// </summary>
            [DebuggerHidden]
            public static string extraReference5MethodNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("extraReference5Method");
                if (stack != null && extraReference5MethodList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < extraReference5MethodList.Count)
                    {
                        for (; index < extraReference5MethodTypeList.Count && !instance.GetType().Equals(extraReference5MethodTypeList[index]) && !instance.GetType().IsSubclassOf(extraReference5MethodTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < extraReference5MethodList.Count)
                        {
                            stack.Push(index + 1);
                            return extraReference5MethodList[index](instance);
                        }

                        stack.Push(index);
                    }
                }

                return instance.extraReference5MethodCore();
            }

            /// <summary>
            /// Same walk as the other Next helpers. arg0 is passed unchanged to the chosen wrapper
            /// or to createCore.
            /// </summary>
            [DebuggerHidden]
            public static void createNext(SMRIFCreateOutEntityQueueMessage instance, SMRIFOutboundEntityQueue arg0)
            {
                Stack<int> stack = instance.getChainStack("create");
                if (stack != null && createList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < createList.Count)
                    {
                        for (; index < createTypeList.Count && !instance.GetType().Equals(createTypeList[index]) && !instance.GetType().IsSubclassOf(createTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < createList.Count)
                        {
                            stack.Push(index + 1);
                            createList[index](instance, arg0);
                            return;
                        }

                        stack.Push(index);
                    }
                }

                instance.createCore(arg0);
            }

            /// <summary>
            /// Walks the completeMessageProperties wrappers for this instance and runs Core once
            /// they are used up.
            /// </summary>
            [DebuggerHidden]
            public static void completeMessagePropertiesNext(SMRIFCreateOutEntityQueueMessage instance)
            {
                Stack<int> stack = instance.getChainStack("completeMessageProperties");
                if (stack != null && completeMessagePropertiesList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < completeMessagePropertiesList.Count)
                    {
                        for (; index < completeMessagePropertiesTypeList.Count && !instance.GetType().Equals(completeMessagePropertiesTypeList[index]) && !instance.GetType().IsSubclassOf(completeMessagePropertiesTypeList[index]); ++index)
                        {
                        }

                        stack.Pop();
                        if (index < completeMessagePropertiesList.Count)
                        {
                            stack.Push(index + 1);
                            completeMessagePropertiesList[index](instance);
                            return;
                        }

                        stack.Push(index);
                    }
                }

                instance.completeMessagePropertiesCore();
            }
        }

        /// <summary>
        /// Wrapper signature: the instance is passed explicitly as _this, and the returned string
        /// becomes the method's result.
        /// </summary>
        public delegate string ExtraReference1MethodDelegate(SMRIFCreateOutEntityQueueMessage _this);

        /// <summary>
        /// Wrapper signature for create, taking the queue record to pass on.
        /// </summary>
        public delegate void CreateDelegate(SMRIFCreateOutEntityQueueMessage _this, SMRIFOutboundEntityQueue _outboundEntityQueue);

        public delegate string ExtraReference2MethodDelegate(SMRIFCreateOutEntityQueueMessage _this);

        public delegate string ExtraReference3MethodDelegate(SMRIFCreateOutEntityQueueMessage _this);

        public delegate string ExtraReference4MethodDelegate(SMRIFCreateOutEntityQueueMessage _this);

        public delegate string ExtraReference5MethodDelegate(SMRIFCreateOutEntityQueueMessage _this);

        /// <summary>
        /// Wrapper signature for completeMessageProperties, with no arguments beyond the instance.
        /// </summary>
        public delegate void CompleteMessagePropertiesDelegate(SMRIFCreateOutEntityQueueMessage _this);
    }
}
