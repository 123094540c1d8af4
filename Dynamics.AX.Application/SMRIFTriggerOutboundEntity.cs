/*
 * Turns inserts, deletes and updates of business records into pending rows of an outbound entity
 * queue, one row per message type and entity record. The static triggerCreate, triggerDelete and
 * triggerUpdate entry points first run any wrappers registered in the nested helper's delegate
 * lists, using a per-session counter stack to walk each chain. The last link in each chain is the
 * matching Core method, which fires optional pre and post event handlers and builds an instance.
 * That instance's runCreate, runDelete or runUpdate then finds or initialises the queue row, sets
 * its record and transfer state, and fills its reference fields before validating and writing it.
 * The message-type-specific class held in createOutMessage supplies the reference field, the extra
 * reference methods and the set of fields whose change matters for updates.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    using System;
    
    /// <summary>
    /// Each trigger call builds a short-lived instance that carries the message type, the entity
    /// record the queue row is keyed on, the record that actually changed, and that record's
    /// previous values.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class SMRIFTriggerOutboundEntity : XppObjectBase
    {
        /// <summary>
        /// Runtime class id, resolved once in the static constructor and returned by handle().
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFTriggerOutboundEntityId;

        /// <summary>
        /// Value passed to XppExceptions.Throw when the queue row fails validation, so a failing
        /// validation aborts the write with an error.
        /// </summary>
        private const int ExceptionError = 3;
    
        /// <summary>
        /// Record whose table id, RecId and company key the queue row is looked up by; also the
        /// source of the reference and extra reference values.
        /// </summary>
        public Common entityRecord;
        /// <summary>
        /// Record that actually changed; when its table differs from entityRecord's, create and
        /// delete are recorded as updates of the entity.
        /// </summary>
        public Common record;
        /// <summary>
        /// Previous version of record, compared field by field in haveInterfaceFieldsChanged; set
        /// to a null cursor when no original is supplied.
        /// </summary>
        public Common originalRecord;
        /// <summary>
        /// Message type that selects both the queue row and the createOutMessage implementation.
        /// </summary>
        public SMRIFMessageTypes messageType;
        /// <summary>
        /// Queue buffer that is either found for update or freshly initialised by
        /// setOutboundEntityQueueRecord before each write.
        /// </summary>
        public SMRIFOutboundEntityQueue outboundEntityQueue;
        public SMRIFCreateOutEntityQueueMessage createOutMessage;
        public bool entityQueueExisted;
    
        #region Event handler variables

        /// <summary>
        /// Pre and post handler delegates for the three trigger kinds; the Core methods test them
        /// for null and invoke them around the real work.
        /// </summary>
        public static XppPrePostDelegate __preTriggerCreate;

        public static XppPrePostDelegate __postTriggerCreate;

        public static XppPrePostDelegate __preTriggerDelete;

        public static XppPrePostDelegate __postTriggerDelete;

        public static XppPrePostDelegate __preTriggerUpdate;

        public static XppPrePostDelegate __postTriggerUpdate;

        #endregion

        /// <summary>
        /// Per-instance map of counter stacks, created lazily by getCoCStack.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        protected SMRIFTriggerOutboundEntity()
        {
            __InitFields();
        }

        /// <summary>
        /// Registers the type with the runtime and resolves its class id once; any failure is
        /// rethrown as an ApplicationException so the type cannot be used with no id.
        /// </summary>
        static SMRIFTriggerOutboundEntity()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFTriggerOutboundEntity");
                __k_SMRIFTriggerOutboundEntityId = PredefinedFunctions.ClassName2Id("SMRIFTriggerOutboundEntity");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.entityRecord = new Common();
            this.record = new Common();
            this.originalRecord = new Common();
            this.outboundEntityQueue = new SMRIFOutboundEntityQueue();
        }
    
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        protected void @new(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record,
            Common _originalRecord,
            bool _useDefaultOriginalRecord)
        {
            bool __publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::new", 19);
                // The publisher scope is left in finally only when entering it reported success.
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFTriggerOutboundEntity.new", 1, "ixsalio");
                // When no original record is wanted, a null-cursor buffer takes its place, so
                // later field loads run against a buffer rather than a null reference.
                if (_useDefaultOriginalRecord)
                {
                    Common nullRecord = new Common();
                    nullRecord.SetNullCursor();
                    _originalRecord = nullRecord;
                }
                this.messageType = _messageType;
                this.entityRecord = _entityRecord;
                this.record = _record;
                this.originalRecord = _originalRecord;
                // Assumed true until setOutboundEntityQueueRecord finds no row.
                this.entityQueueExisted = true;
                // Picks the implementation class whose message type attribute matches this message
                // type, so each message type gets its own reference and interface field rules.
                this.createOutMessage = (SMRIFCreateOutEntityQueueMessage)SysExtensionAppClassFactory.getClassFromSysAttribute("SMRIFCreateOutEntityQueueMessage", new SMRIFMessageTypeAttribute(this.messageType));
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::new", 19);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFTriggerOutboundEntity.new", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Three-argument form used by create and delete; the null original is replaced by a null
        /// cursor because the flag is true.
        /// </summary>
        [DebuggerHidden]
        protected void @new(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record)
        {
            this.@new(_messageType, _entityRecord, _record, null, true);
        }

        protected SMRIFTriggerOutboundEntity(SMRIFMessageTypes p1, Common p2, Common p3)
        {
            __InitFields();
            if(__shouldCallNew(typeof(SMRIFTriggerOutboundEntity)))
            this.@new( p1, p2, p3);
        }
    
        /// <summary>
        /// Four-argument form used by update; the caller's original record is kept because the flag
        /// is false.
        /// </summary>
        [DebuggerHidden]
        protected void @new(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record,
            Common _originalRecord)
        {
            this.@new( _messageType, _entityRecord, _record, _originalRecord,false);
        }

        protected SMRIFTriggerOutboundEntity(SMRIFMessageTypes p1, Common p2, Common p3, Common p4)
        {
            __InitFields();
            if(__shouldCallNew(typeof(SMRIFTriggerOutboundEntity)))
            this.@new( p1, p2, p3, p4);
        }

        protected SMRIFTriggerOutboundEntity(SMRIFMessageTypes p1, Common p2, Common p3, Common p4, bool p5)
        {
            __InitFields();
            if(__shouldCallNew(typeof(SMRIFTriggerOutboundEntity)))
            this.@new( p1, p2, p3, p4, p5);
        }

        /// <summary>
        /// Entry point for creates, with any registered create wrappers run first. When the flag is
        /// true, record is set to entityRecord before anything else, so the entity and changed
        /// record share a table and runCreate marks the row Create.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void triggerCreate(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record,
            bool _useDefaultRecord)
        {
            if (_useDefaultRecord)
            {
                _record = _entityRecord;
            }
            // With no wrappers registered the call goes straight to the core work and no counter
            // stack is touched.
            if (SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.triggerCreateList.Count <= 0)
            {
                SMRIFTriggerOutboundEntity.triggerCreateCore(_messageType, _entityRecord, _record, _useDefaultRecord);
                return;
            } 
            try
            {
                // The stack lives in session state; it is created on the first outer call and
                // reused by nested calls.
                if (SMRIFTriggerOutboundEntity.getTriggerCreateStack() == null)
                {
                    SMRIFTriggerOutboundEntity.setTriggerCreateStack(new Stack<int>());
                }   
         
                // Each call pushes its own counter starting at 0, so a nested triggerCreate walks
                // the wrapper list from the start without disturbing the outer call's position.
                SMRIFTriggerOutboundEntity.getTriggerCreateStack().Push(0);
                // Starts the chain with the first wrapper; nextTriggerCreate reaches
                // triggerCreateCore once the counter passes the end of the list.
                SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.nextTriggerCreate(null, _messageType, _entityRecord, _record, _useDefaultRecord);
            }
            finally
            {
                // Pops this call's counter even when the chain throws, and drops the session stack
                // once the outermost call finishes so no empty stack stays in the session.
                SMRIFTriggerOutboundEntity.getTriggerCreateStack().Pop();  
                if (SMRIFTriggerOutboundEntity.getTriggerCreateStack().Count <= 0)
                {
                    SMRIFTriggerOutboundEntity.setTriggerCreateStack(null);
                } 
            }
        }

        /// <summary>
        /// Form without the flag keeps the record passed by the caller.
        /// </summary>
        [DebuggerHidden]
        public static void triggerCreate(SMRIFMessageTypes _messageType, Common _entityRecord, Common _record)
        {
            SMRIFTriggerOutboundEntity.triggerCreate(_messageType, _entityRecord, _record, false);
        }

        /// <summary>
        /// Core create work: fires pre handlers, which may replace the arguments, creates the queue
        /// row when the entity has a RecId, then fires post handlers with the final arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void triggerCreateCore(SMRIFMessageTypes _messageType, Common _entityRecord, Common _record, bool _useDefaultRecord)
        {
            bool __publisherScopeEntered = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerCreate", 33);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFTriggerOutboundEntity.triggerCreate", 1, "ixsalio");
                // The args object is built whenever either handler exists, because the post
                // handlers reuse it even when no pre handler ran.
                if (__preTriggerCreate != null || __postTriggerCreate != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);
                    if (__preTriggerCreate != null)
                    {
                        eventArgs.addArg("_messageType", _messageType);
                        eventArgs.addArg("_entityRecord", _entityRecord);
                        eventArgs.addArg("_record", _record);
                        __preTriggerCreate.Invoke(eventArgs);
                        // Values are read back after the pre handlers so that any replacement they
                        // made is the one acted on; argToCommon turns a null record into a null
                        // cursor.
                        _messageType = (SMRIFMessageTypes)CastHelper.ObjectToInt(eventArgs.getArg("_messageType"));
                        _entityRecord = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_entityRecord");
                        _record = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_record");
                    }
                }
                // Only an entity record with a nonzero RecId is queued; a buffer that was never
                // inserted or found gives 0 and is skipped, though the post handlers still run.
                if (TrueFalseHelper.TrueFalse(_entityRecord.RecId))
                {
                    new SMRIFTriggerOutboundEntity(_messageType, _entityRecord, _record).runCreate();
                }
                if (__postTriggerCreate != null)
                {
                    eventArgs.setArg("_messageType", _messageType);
                    eventArgs.setArg("_entityRecord", _entityRecord);
                    eventArgs.setArg("_record", _record);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __postTriggerCreate.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerCreate", 33);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFTriggerOutboundEntity.triggerCreate", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Delete counterpart of triggerCreate, with the same flag handling and per-session counter
        /// stack, ending in triggerDeleteCore.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public static void triggerDelete(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record,
            bool _useDefaultRecord)
        {
            if (_useDefaultRecord)
            {
                _record = _entityRecord;
            }
            // No delete wrappers means direct execution with no counter stack.
            if (SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.triggerDeleteList.Count <= 0)
            {
                SMRIFTriggerOutboundEntity.triggerDeleteCore(_messageType, _entityRecord, _record, _useDefaultRecord);
                return;
            } 
            // Counter push, chain start and pop in finally mirror triggerCreate, using the delete
            // stack slot.
            try
            {
                if (SMRIFTriggerOutboundEntity.getTriggerDeleteStack() == null)
                {
                    SMRIFTriggerOutboundEntity.setTriggerDeleteStack(new Stack<int>());
                }   
         
                SMRIFTriggerOutboundEntity.getTriggerDeleteStack().Push(0);
                SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.nextTriggerDelete(null, _messageType, _entityRecord, _record, _useDefaultRecord);
            }
            finally
            {
                SMRIFTriggerOutboundEntity.getTriggerDeleteStack().Pop();  
                if (SMRIFTriggerOutboundEntity.getTriggerDeleteStack().Count <= 0)
                {
                    SMRIFTriggerOutboundEntity.setTriggerDeleteStack(null);
                } 
            }
        }

        [DebuggerHidden]
        public static void triggerDelete(SMRIFMessageTypes _messageType, Common _entityRecord, Common _record)
        {
            SMRIFTriggerOutboundEntity.triggerDelete(_messageType, _entityRecord, _record, false);
        }

        /// <summary>
        /// Core delete work: pre handlers may replace the arguments, runDelete queues the delete
        /// when the entity has a RecId, and post handlers see the final values.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public static void triggerDeleteCore(SMRIFMessageTypes _messageType, Common _entityRecord, Common _record, bool _useDefaultRecord)
        {
            bool __publisherScopeEntered = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerDelete", 41);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFTriggerOutboundEntity.triggerDelete", 1, "ixsalio");
                if (__preTriggerDelete != null || __postTriggerDelete != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);
                    if (__preTriggerDelete != null)
                    {
                        eventArgs.addArg("_messageType", _messageType);
                        eventArgs.addArg("_entityRecord", _entityRecord);
                        eventArgs.addArg("_record", _record);
                        __preTriggerDelete.Invoke(eventArgs);
                        _messageType = (SMRIFMessageTypes)CastHelper.ObjectToInt(eventArgs.getArg("_messageType"));
                        _entityRecord = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_entityRecord");
                        _record = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_record");
                    }
                }
                // An entity without a RecId is skipped; handlers still fire.
                if (TrueFalseHelper.TrueFalse(_entityRecord.RecId))
                {
                    new SMRIFTriggerOutboundEntity(_messageType, _entityRecord, _record).runDelete();
                }
                if (__postTriggerDelete != null)
                {
                    eventArgs.setArg("_messageType", _messageType);
                    eventArgs.setArg("_entityRecord", _entityRecord);
                    eventArgs.setArg("_record", _record);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __postTriggerDelete.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerDelete", 41);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFTriggerOutboundEntity.triggerDelete", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Entry point for updates, carrying the original record along so changes can be detected;
        /// there is no flag, so the caller's record and original are always used as given.
        /// </summary>
        [DebuggerHidden]
        public static void triggerUpdate(
            SMRIFMessageTypes _messageType,
            Common _entityRecord,
            Common _record,
            Common _originalRecord)
        {
            // Direct call to the core when no update wrappers exist; otherwise the same push,
            // chain and pop pattern as the create path, using the update stack slot.
            if (SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.triggerUpdateList.Count <= 0)
            {
                SMRIFTriggerOutboundEntity.triggerUpdateCore(_messageType, _entityRecord, _record, _originalRecord);
                return;
            } 
            try
            {
                if (SMRIFTriggerOutboundEntity.getTriggerUpdateStack() == null)
                {
                    SMRIFTriggerOutboundEntity.setTriggerUpdateStack(new Stack<int>());
                }   
         
                SMRIFTriggerOutboundEntity.getTriggerUpdateStack().Push(0);
                SMRIFTriggerOutboundEntity.SMRIFTriggerOutboundEntityCoCHelper.nextTriggerUpdate(null, _messageType, _entityRecord, _record, _originalRecord);
            }
            finally
            {
                SMRIFTriggerOutboundEntity.getTriggerUpdateStack().Pop();  
                if (SMRIFTriggerOutboundEntity.getTriggerUpdateStack().Count <= 0)
                {
                    SMRIFTriggerOutboundEntity.setTriggerUpdateStack(null);
                } 
            }
        }

        /// <summary>
        /// Core update work, with the original record also passed through the pre and post handler
        /// arguments and read back after the pre handlers.
        /// </summary>
        public static void triggerUpdateCore(SMRIFMessageTypes _messageType, Common _entityRecord, Common _record, Common _originalRecord)
        {
            bool __publisherScopeEntered = false;
            XppPrePostArgs eventArgs = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerUpdate", 49);
                __publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFTriggerOutboundEntity.triggerUpdate", 1, "ixsalio");
                if (__preTriggerUpdate != null || __postTriggerUpdate != null)
                {
                    eventArgs = new XppPrePostArgs((object)null);
                    if (__preTriggerUpdate != null)
                    {
                        eventArgs.addArg("_messageType", _messageType);
                        eventArgs.addArg("_entityRecord", _entityRecord);
                        eventArgs.addArg("_record", _record);
                        eventArgs.addArg("_originalRecord", _originalRecord);
                        __preTriggerUpdate.Invoke(eventArgs);
                        _messageType = (SMRIFMessageTypes)CastHelper.ObjectToInt(eventArgs.getArg("_messageType"));
                        _entityRecord = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_entityRecord");
                        _record = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_record");
                        // A pre handler can swap the original record, which changes what
                        // haveInterfaceFieldsChanged compares against.
                        _originalRecord = SMRIFTriggerOutboundEntity.argToCommon(eventArgs, "_originalRecord");
                    }
                }
                // Here the record buffer itself is tested rather than its RecId, before an
                // instance is built with the original record and runUpdate is called.
                if (TrueFalseHelper.TrueFalse(_entityRecord))
                {
                    new SMRIFTriggerOutboundEntity(_messageType, _entityRecord, _record, _originalRecord).runUpdate();
                }
                // Post handlers get the values as they stand after the pre handlers ran.
                if (__postTriggerUpdate != null)
                {
                    eventArgs.setArg("_messageType", _messageType);
                    eventArgs.setArg("_entityRecord", _entityRecord);
                    eventArgs.setArg("_record", _record);
                    eventArgs.setArg("_originalRecord", _originalRecord);
                    eventArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __postTriggerUpdate.Invoke(eventArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::triggerUpdate", 49);
                if (__publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFTriggerOutboundEntity.triggerUpdate", 1, "ixsalio");
                }
            }
        }

        /// <summary>
        /// Reads a record argument back from handler args and never returns null: a missing or null
        /// value becomes a fresh null-cursor buffer.
        /// </summary>
        private static Common argToCommon(XppPrePostArgs _eventArgs, string _argName)
        {
            object value = CastHelper.ObjectToCommon(_eventArgs.getArg(_argName));
            if (value != null)
            {
                return (Common)value;
            }
            Common nullRecord = new Common();
            nullRecord.SetNullCursor();
            return nullRecord;
        }

        /// <summary>
        /// Holds the registered wrappers for each trigger kind and the next* methods that step
        /// through them in list order.
        /// </summary>
        public class SMRIFTriggerOutboundEntityCoCHelper
        {
            /// <summary>
            /// Wrapper lists, each starting with room for four; a count of zero makes the entry
            /// points skip the chain.
            /// </summary>
            public static List<TriggerCreateDelegate> triggerCreateList = new List<TriggerCreateDelegate>(4);
            public static List<TriggerDeleteDelegate> triggerDeleteList = new List<TriggerDeleteDelegate>(4);
            public static List<TriggerUpdateDelegate> triggerUpdateList = new List<TriggerUpdateDelegate>(4);
            /// <summary>
            /// Advances the create chain: reads the top counter of the session stack, and if it
            /// still points inside the list it stores index + 1 and calls that wrapper; otherwise
            /// it runs triggerCreateCore. Example with two wrappers: counter 0 runs list[0] and
            /// becomes 1, list[0] calling next runs list[1] and it becomes 2, and the next call
            /// finds 2 not below 2 and runs the core.
            /// </summary>
            [DebuggerHidden]
            public static void nextTriggerCreate(SMRIFTriggerOutboundEntity instance, SMRIFMessageTypes arg0, Common arg1, Common arg2, bool arg3)
            {
                Stack<int> chainOfCommandCounters = SMRIFTriggerOutboundEntity.getTriggerCreateStack();
                Stack<int> counterStack;
                if (chainOfCommandCounters != null && triggerCreateList != null)
                {
                    counterStack = chainOfCommandCounters;
                    if (counterStack.Count > 0)
                    {
                        int index;
                        // A missing stack, an empty stack or a counter at or past the end all fall
                        // through to the core, so calling next outside a chain still does the real
                        // work.
                        if ((index = counterStack.Peek()) < triggerCreateList.Count)
                        {
                            TriggerCreateDelegate nextStep = triggerCreateList[index];
                            var tempArg0 = arg0;
                            var tempArg1 = arg1;
                            var tempArg2 = arg2;
                            Stack<int> tempStack = counterStack;
                            // The counter is raised before the wrapper runs, so a wrapper calling
                            // next reaches the following entry instead of itself.
                            tempStack.Pop();
                            tempStack.Push(index + 1);
                            // The wrapper receives three arguments only; the flag given to this
                            // call is used only if it falls through to the core.
                            nextStep(tempArg0, tempArg1, tempArg2);
                            return;
                        }
                    }
                }
               // End of chain: the actual create work with the arguments as they reached this
               // point.
               SMRIFTriggerOutboundEntity.triggerCreateCore(arg0, arg1, arg2, arg3);
            }
            /// <summary>
            /// Same stepping logic for the delete chain and its session stack, ending in
            /// triggerDeleteCore.
            /// </summary>
            [DebuggerHidden]
            public static void nextTriggerDelete(SMRIFTriggerOutboundEntity instance, SMRIFMessageTypes arg0, Common arg1, Common arg2, bool arg3)
            {
                Stack<int> chainOfCommandCounters_1 = SMRIFTriggerOutboundEntity.getTriggerDeleteStack();
                Stack<int> counterStack_1;
                if (chainOfCommandCounters_1 != null && triggerDeleteList != null)
                {
                    counterStack_1 = chainOfCommandCounters_1;
                    if (counterStack_1.Count > 0)
                    {
                        int index_1;
                        if ((index_1 = counterStack_1.Peek()) < triggerDeleteList.Count)
                        {
                            TriggerDeleteDelegate nextStep = triggerDeleteList[index_1];
                            var tempArg0 = arg0;
                            var tempArg1 = arg1;
                            var tempArg2 = arg2;
                            Stack<int> tempStack = counterStack_1;
                            tempStack.Pop();
                            tempStack.Push(index_1 + 1);
                            nextStep(tempArg0, tempArg1, tempArg2);
                            return;
                        }
                    }
                }
               SMRIFTriggerOutboundEntity.triggerDeleteCore(arg0, arg1, arg2, arg3);
            }
            /// <summary>
            /// Same stepping logic for the update chain, carrying the original record as a fourth
            /// argument and ending in triggerUpdateCore.
            /// </summary>
            [DebuggerHidden]
            public static void nextTriggerUpdate(SMRIFTriggerOutboundEntity instance, SMRIFMessageTypes arg0, Common arg1, Common arg2, Common arg3)
            {
                Stack<int> chainOfCommandCounters_2 = SMRIFTriggerOutboundEntity.getTriggerUpdateStack();
                Stack<int> counterStack_2;
                if (chainOfCommandCounters_2 != null && triggerUpdateList != null)
                {
                    counterStack_2 = chainOfCommandCounters_2;
                    if (counterStack_2.Count > 0)
                    {
                        int index_2;
                        if ((index_2 = counterStack_2.Peek()) < triggerUpdateList.Count)
                        {
                            TriggerUpdateDelegate nextStep = triggerUpdateList[index_2];
                            var tempArg0 = arg0;
                            var tempArg1 = arg1;
                            var tempArg2 = arg2;
                            var tempArg3 = arg3;
                            Stack<int> tempStack = counterStack_2;
                            tempStack.Pop();
                            tempStack.Push(index_2 + 1);
                            nextStep(tempArg0, tempArg1, tempArg2, tempArg3);
                            return;
                        }
                    }
                }
               SMRIFTriggerOutboundEntity.triggerUpdateCore(arg0, arg1, arg2, arg3);
            }
        }

        /// <summary>
        /// Signatures of the wrappers stored in the helper lists; create and delete take no flag,
        /// update adds the original record.
        /// </summary>
        public delegate void TriggerCreateDelegate(SMRIFMessageTypes p0, Common p1, Common p2);
        public delegate void TriggerDeleteDelegate(SMRIFMessageTypes p0, Common p1, Common p2);
        public delegate void TriggerUpdateDelegate(SMRIFMessageTypes p0, Common p1, Common p2, Common p3);

        /// <summary>
        /// Loads the queue row for this message type and entity (table id, RecId, company), passing
        /// true as the last argument to find. If none exists, the buffer is cleared and filled from
        /// the entity, and entityQueueExisted is set to false so callers know the row is new.
        /// </summary>
        private void setOutboundEntityQueueRecord()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::setOutboundEntityQueueRecord", 63);
                this.outboundEntityQueue = SMRIFOutboundEntityQueue.find(this.messageType, this.entityRecord.TableId, this.entityRecord.RecId, this.entityRecord.dataAreaId, true);
                // A buffer that came back empty means no queue row exists yet for this entity and
                // message type.
                if (!TrueFalseHelper.TrueFalse(this.outboundEntityQueue))
                {
                    this.entityQueueExisted = false;
                    // Clearing first removes any leftover values from the find call before
                    // initFromCommon fills the buffer from the entity.
                    this.outboundEntityQueue.Clear();
                    this.outboundEntityQueue.initFromCommon(this.entityRecord);
                    // The reference is the entity's value in the field named by the message
                    // handler, formatted as text and cut to the length of the
                    // SMRIFMessageReference type. It is set only for new rows, so an existing row
                    // keeps its reference.
                    this.outboundEntityQueue.Reference = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { this.entityRecord.LoadField(this.createOutMessage.referenceFieldId()) }), "SMRIFMessageReference");
                    this.outboundEntityQueue.MessageType = this.messageType;
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::setOutboundEntityQueueRecord", 63);
            }
        }
    
        /// <summary>
        /// Fills up to five extra reference columns. For each method name the message handler
        /// returns, that method is called on the entity record through its table dictionary, and
        /// the result is formatted and truncated to the column's type length; an empty or null name
        /// leaves the column unchanged.
        /// </summary>
        private void addExtraReferences()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::addExtraReferences", 93);
                // The dictionary of the entity's table is used to call the named methods on the
                // entity record dynamically.
                DictTable entityDictTable = (DictTable)new DictTable(this.entityRecord.TableId).VerifyKernelClass();
                if (!string.IsNullOrEmpty(this.createOutMessage.extraReference1Method()))
                {
                    this.outboundEntityQueue.ExtraReference1 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { entityDictTable.Callobject(this.createOutMessage.extraReference1Method(), this.entityRecord, new object[0]) }), "SMRIFMessageExtraReference1");
                }
                if (!string.IsNullOrEmpty(this.createOutMessage.extraReference2Method()))
                {
                    this.outboundEntityQueue.ExtraReference2 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { entityDictTable.Callobject(this.createOutMessage.extraReference2Method(), this.entityRecord, new object[0]) }), "SMRIFMessageExtraReference2");
                }
                if (!string.IsNullOrEmpty(this.createOutMessage.extraReference3Method()))
                {
                    this.outboundEntityQueue.ExtraReference3 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { entityDictTable.Callobject(this.createOutMessage.extraReference3Method(), this.entityRecord, new object[0]) }), "SMRIFMessageExtraReference3");
                }
                if (!string.IsNullOrEmpty(this.createOutMessage.extraReference4Method()))
                {
                    this.outboundEntityQueue.ExtraReference4 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { entityDictTable.Callobject(this.createOutMessage.extraReference4Method(), this.entityRecord, new object[0]) }), "SMRIFMessageExtraReference4");
                }
                if (!string.IsNullOrEmpty(this.createOutMessage.extraReference5Method()))
                {
                    this.outboundEntityQueue.ExtraReference5 = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.strfmt("%1", new object[] { entityDictTable.Callobject(this.createOutMessage.extraReference5Method(), this.entityRecord, new object[0]) }), "SMRIFMessageExtraReference5");
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::addExtraReferences", 93);
            }
        }
    
        /// <summary>
        /// Queues a create: prepares the row, sets its states and references, validates, then
        /// writes the row directly.
        /// </summary>
        private void runCreate()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runCreate", 108);
                this.setOutboundEntityQueueRecord();
                // Entity and changed record in the same table gives Create; a changed record in
                // another table, such as a line under a header, gives Update of the entity.
                // Example: with the flag on, record equals entityRecord, the table ids match, and
                // the state is Create.
                this.outboundEntityQueue.RecordState = this.entityRecord.TableId != this.record.TableId ? SMRIFRecordStates.Update : SMRIFRecordStates.Create;
                this.outboundEntityQueue.TransferState = SMRIFTransferStates.ToTransfer;
                this.addExtraReferences();
                // A failed validation throws before Write, so no partial row is saved.
                if (!this.outboundEntityQueue.Validatewrite())
                {
                    throw XppExceptions.Throw(ExceptionError);
                }
    
                this.outboundEntityQueue.Write();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runCreate", 108);
            }
        }
    
        /// <summary>
        /// Queues a delete the same way as runCreate, except that a same-table change is recorded
        /// as Delete.
        /// </summary>
        private void runDelete()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runDelete", 123);
                this.setOutboundEntityQueueRecord();
                // A delete of a record in another table than the entity is reported as an update
                // of the entity; only a same-table delete is marked Delete.
                this.outboundEntityQueue.RecordState = this.entityRecord.TableId != this.record.TableId ? SMRIFRecordStates.Update : SMRIFRecordStates.Delete;
                this.outboundEntityQueue.TransferState = SMRIFTransferStates.ToTransfer;
                this.addExtraReferences();
                if (!this.outboundEntityQueue.Validatewrite())
                {
                    throw XppExceptions.Throw(ExceptionError);
                }
    
                this.outboundEntityQueue.Write();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runDelete", 123);
            }
        }
    
        /// <summary>
        /// Queues an update only when an interface field changed. A row still waiting to send its
        /// Create is left alone, an existing row is switched to Update, and a new row is marked
        /// Create. The write runs inside its own ttsbegin/ttscommit pair.
        /// </summary>
        private void runUpdate()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runUpdate", 160);
                // An unchanged set of interface fields, including an empty set, means nothing is
                // queued.
                if (this.haveInterfaceFieldsChanged())
                {
                    this.setOutboundEntityQueueRecord();
                    if (this.entityQueueExisted)
                    {
                        // A Create not yet transferred will already send the current data, so
                        // turning it into an Update is not needed and the method returns without
                        // writing.
                        if (this.outboundEntityQueue.RecordState == SMRIFRecordStates.Create && this.outboundEntityQueue.TransferState == SMRIFTransferStates.ToTransfer)
                        {
                            return;
                        }
                        this.outboundEntityQueue.RecordState = SMRIFRecordStates.Update;
                    }
                    else
                    {
                        // No row existed, so the receiver has not seen this entity yet and the
                        // change is sent as a Create.
                        this.outboundEntityQueue.RecordState = SMRIFRecordStates.Create;
                    }
    
                    this.outboundEntityQueue.TransferState = SMRIFTransferStates.ToTransfer;
                    this.addExtraReferences();
                    if (!this.outboundEntityQueue.Validatewrite())
                    {
                        throw XppExceptions.Throw(ExceptionError);
                    }
    
                    // Validation runs before the transaction opens, so a failed validation throws
                    // without opening one.
                    PredefinedFunctions.ttsbegin();
                    this.outboundEntityQueue.Write();
                    PredefinedFunctions.ttscommit();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::runUpdate", 160);
            }
        }
    
        /// <summary>
        /// Compares record and originalRecord on each editable interface field the message handler
        /// lists for record's table and returns true at the first value that differs. An empty
        /// field set returns false.
        /// </summary>
        private bool haveInterfaceFieldsChanged()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::haveInterfaceFieldsChanged", 175);
                // Fields come as a set of ids for the changed record's table, not the entity's, so
                // child tables can define their own relevant fields.
                SetEnumerator enumerator = this.createOutMessage.getEditableInterfaceFields(this.record.TableId).getEnumerator();
                while(enumerator.Movenext())
                {
                    // Both buffers load the same field id, so the comparison is value against
                    // previous value for that one field.
                    if (!EqualHelper.Equal(this.record.LoadField(CastHelper.ObjectToInt(enumerator.Current())), this.originalRecord.LoadField(CastHelper.ObjectToInt(enumerator.Current()))))
                    {
                        return true;
                    }
                }
                return false;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFTriggerOutboundEntity.xpp", "Dynamics.AX.Application.SMRIFTriggerOutboundEntity::haveInterfaceFieldsChanged", 175);
            }
        }
    
        /// <summary>
        /// Shortest create form: passes null as the record with the flag set, so the entity record
        /// also serves as the changed record.
        /// </summary>
        [DebuggerHidden]
        public static void triggerCreate(SMRIFMessageTypes _messageType, Common _entityRecord)
        {
            SMRIFTriggerOutboundEntity.triggerCreate(_messageType, _entityRecord, null, true);
            return;
        }
    
        /// <summary>
        /// Shortest delete form, with the same substitution of the entity as the changed record.
        /// </summary>
        [DebuggerHidden]
        public static void triggerDelete(SMRIFMessageTypes _messageType, Common _entityRecord)
        {
            SMRIFTriggerOutboundEntity.triggerDelete(_messageType, _entityRecord, null, true);
            return;
        }

        /// <summary>
        /// Returns the class id resolved in the static constructor.
        /// </summary>
        public override int handle()
        {
            return __k_SMRIFTriggerOutboundEntityId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type classToCheck)
        {
            return (classToCheck == typeof(SMRIFTriggerOutboundEntity));
        }

        /// <summary>
        /// Returns the counter stack stored under key in this instance's map, creating the map and
        /// an empty stack on first use.
        /// </summary>
        private Stack<int> getCoCStack(string key)
        {
            if (this.cocStacks == null)
            {
                this.cocStacks = new Dictionary<string, Stack<int>>();
            }
            if (this.cocStacks.TryGetValue(key, out Stack<int> counterStack))
            {
                return counterStack;
            }
            counterStack = new Stack<int>();
            this.cocStacks.Add(key, counterStack);
            return counterStack;
        }

        /// <summary>
        /// Removes the stack under key; the map must already exist, as getCoCStack creates it.
        /// </summary>
        private void removeCoCStack(string key)
        {
            this.cocStacks.Remove(key);
        }
        /// <summary>
        /// Reads the create chain's counter stack from session state under a key built from this
        /// type's handle and slot 1; the result is null when nothing is stored, which triggerCreate
        /// tests before creating one.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getTriggerCreateStack()
        {
            // The session key ties the stack to this type and slot, so the create, delete and
            // update chains never share counters.
            string chainCounterKey = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 1 );
            object chainOfCommandCounterStackSessionStateObject = XppSessionStaticVariableHelper.GetObjectInSession(chainCounterKey);
            return (Stack<int>)chainOfCommandCounterStackSessionStateObject;
        }
        /// <summary>
        /// Stores the create counter stack under the same slot-1 key; storing null clears it once
        /// the outer call ends.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setTriggerCreateStack(Stack<int> counterStack)
        {
            string chainCounterKey = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 1 );
            XppSessionStaticVariableHelper.SetObjectInSession(chainCounterKey, counterStack);
        }

        /// <summary>
        /// Delete chain counter stack, read from session state under slot 2.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getTriggerDeleteStack()
        {
            string chainCounterKey_1 = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 2 );
            object chainOfCommandCounterStackSessionStateObject_1 = XppSessionStaticVariableHelper.GetObjectInSession(chainCounterKey_1);
            return (Stack<int>)chainOfCommandCounterStackSessionStateObject_1;
        }
        /// <summary>
        /// Stores or clears the delete counter stack under the slot-2 key.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setTriggerDeleteStack(Stack<int> counterStack_1)
        {
            string chainCounterKey_1 = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 2 );
            XppSessionStaticVariableHelper.SetObjectInSession(chainCounterKey_1, counterStack_1);
        }

        /// <summary>
        /// Update chain counter stack, read from session state under slot 3.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static Stack<int> getTriggerUpdateStack()
        {
            string chainCounterKey_2 = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 3 );
            object chainOfCommandCounterStackSessionStateObject_2 = XppSessionStaticVariableHelper.GetObjectInSession(chainCounterKey_2);
            return (Stack<int>)chainOfCommandCounterStackSessionStateObject_2;
        }
        /// <summary>
        /// Stores or clears the update counter stack under the slot-3 key.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public static void setTriggerUpdateStack(Stack<int> counterStack_2)
        {
            string chainCounterKey_2 = XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFTriggerOutboundEntity).TypeHandle.Value, 3 );
            XppSessionStaticVariableHelper.SetObjectInSession(chainCounterKey_2, counterStack_2);
        }

        /// <summary>
        /// Shows the extension objects attached to this instance when it is inspected in the
        /// debugger.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFTriggerOutboundEntity), this);
            }
        }
    }
}
