namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Linq;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;

    [CompilerTypeAttribute(CompilerElementType.Table), DebuggerTypeProxy(typeof(SMRIFMessage.SMRIFMessageDebuggerProxy)), Serializable]
    public class SMRIFMessage : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SequenceNumber_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Reference_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Type_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXCreatedDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Direction_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Status_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProcessType_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Company_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderCreatedDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXRecordId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Environment_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderSystem_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SenderSentDateTime_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UserId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_UserName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TargetSystem_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConversationId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXTableId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXTableName_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_RecordState_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXDataAreaId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExtraReference1_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExtraReference2_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExtraReference3_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExtraReference4_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ExtraReference5_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ProcessLogic_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_BatchProcessingThreadId_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SequenceNumberIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_TypeIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_AXRecordIdIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_StatusTypeIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ConversationIdIdx_Idx_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_ReferenceIdx_Idx_ID;

        public SMRIFMessage() : base(__k_SMRIFMessageId) { }


        #region Constructor and maketable
        
[GeneratedCode("xppc", "7.0.0.0")]
static SMRIFMessage()
        {
            try
            {
                // Init table,field,index ids for the modern execution engine
                __k_SMRIFMessageId = PredefinedFunctions.Tablename2id( "SMRIFMessage");
                ReflectionCallHelper.InitializeXppType( "SMRIFMessage");
                __k_SequenceNumber_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "SequenceNumber");
                __k_Reference_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Reference");
                __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Type");
                __k_AXCreatedDateTime_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "AXCreatedDateTime");
                __k_Direction_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Direction");
                __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Status");
                __k_StatusDateTime_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "StatusDateTime");
                __k_ProcessType_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ProcessType");
                __k_Company_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Company");
                __k_SenderCreatedDateTime_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "SenderCreatedDateTime");
                __k_AXRecordId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "AXRecordId");
                __k_Environment_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "Environment");
                __k_SenderSystem_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "SenderSystem");
                __k_SenderSentDateTime_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "SenderSentDateTime");
                __k_UserId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "UserId");
                __k_UserName_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "UserName");
                __k_TargetSystem_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "TargetSystem");
                __k_ConversationId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ConversationId");
                __k_AXTableId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "AXTableId");
                __k_AXTableName_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "AXTableName");
                __k_RecordState_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "RecordState");
                __k_AXDataAreaId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "AXDataAreaId");
                __k_ExtraReference1_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ExtraReference1");
                __k_ExtraReference2_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ExtraReference2");
                __k_ExtraReference3_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ExtraReference3");
                __k_ExtraReference4_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ExtraReference4");
                __k_ExtraReference5_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ExtraReference5");
                __k_ProcessLogic_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "ProcessLogic");
                __k_BatchProcessingThreadId_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFMessageId, "BatchProcessingThreadId");
                __k_SequenceNumberIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "SequenceNumberIdx");
                __k_TypeIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "TypeIdx");
                __k_AXRecordIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "AXRecordIdIdx");
                __k_StatusTypeIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "StatusTypeIdx");
                __k_ConversationIdIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "ConversationIdIdx");
                __k_ReferenceIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFMessageId, "ReferenceIdx");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }


        public SMRIFMessage(int _cursorId) : base(_cursorId) { }


        public SMRIFMessage(ICursor _cursor) : base(_cursor) { }

        
        public override Common makeRecord()
        {
            return new SMRIFMessage();
        }
        #endregion
        #region Field Accessors
        #region Field 'SequenceNumber' Properties

        public long SequenceNumber { get { return (long)Field(__k_SequenceNumber_ID); } set { FieldSet(value, __k_SequenceNumber_ID); } }

        #endregion // Field 'SequenceNumber' Properties

        #region Field 'Reference' Properties

        public string Reference { get { return (string)Field(__k_Reference_ID); } set { FieldSet(value, __k_Reference_ID); } }

        #endregion // Field 'Reference' Properties

        #region Field 'Type' Properties

        public SMRIFMessageTypes Type { get { return (SMRIFMessageTypes)Field(__k_Type_ID); } set { FieldSet(value, __k_Type_ID); } }

        #endregion // Field 'Type' Properties

        #region Field 'AXCreatedDateTime' Properties

        public utcdatetime AXCreatedDateTime { get { return (utcdatetime)Field(__k_AXCreatedDateTime_ID); } set { FieldSet(value, __k_AXCreatedDateTime_ID); } }

        #endregion // Field 'AXCreatedDateTime' Properties

        #region Field 'Direction' Properties

        public SMRIFDirections Direction { get { return (SMRIFDirections)Field(__k_Direction_ID); } set { FieldSet(value, __k_Direction_ID); } }

        #endregion // Field 'Direction' Properties

        #region Field 'Status' Properties

        public SMRIFProcessStatusses Status { get { return (SMRIFProcessStatusses)Field(__k_Status_ID); } set { FieldSet(value, __k_Status_ID); } }

        #endregion // Field 'Status' Properties

        #region Field 'StatusDateTime' Properties

        public utcdatetime StatusDateTime { get { return (utcdatetime)Field(__k_StatusDateTime_ID); } set { FieldSet(value, __k_StatusDateTime_ID); } }

        #endregion // Field 'StatusDateTime' Properties

        #region Field 'ProcessType' Properties

        public SMRIFProcessTypes ProcessType { get { return (SMRIFProcessTypes)Field(__k_ProcessType_ID); } set { FieldSet(value, __k_ProcessType_ID); } }

        #endregion // Field 'ProcessType' Properties

        #region Field 'Company' Properties

        public string Company { get { return (string)Field(__k_Company_ID); } set { FieldSet(value, __k_Company_ID); } }

        #endregion // Field 'Company' Properties

        #region Field 'SenderCreatedDateTime' Properties

        public utcdatetime SenderCreatedDateTime { get { return (utcdatetime)Field(__k_SenderCreatedDateTime_ID); } set { FieldSet(value, __k_SenderCreatedDateTime_ID); } }

        #endregion // Field 'SenderCreatedDateTime' Properties

        #region Field 'AXRecordId' Properties

        public long AXRecordId { get { return (long)Field(__k_AXRecordId_ID); } set { FieldSet(value, __k_AXRecordId_ID); } }

        #endregion // Field 'AXRecordId' Properties

        #region Field 'Environment' Properties

        public string Environment { get { return (string)Field(__k_Environment_ID); } set { FieldSet(value, __k_Environment_ID); } }

        #endregion // Field 'Environment' Properties

        #region Field 'SenderSystem' Properties

        public string SenderSystem { get { return (string)Field(__k_SenderSystem_ID); } set { FieldSet(value, __k_SenderSystem_ID); } }

        #endregion // Field 'SenderSystem' Properties

        #region Field 'SenderSentDateTime' Properties

        public utcdatetime SenderSentDateTime { get { return (utcdatetime)Field(__k_SenderSentDateTime_ID); } set { FieldSet(value, __k_SenderSentDateTime_ID); } }

        #endregion // Field 'SenderSentDateTime' Properties

        #region Field 'UserId' Properties

        public string UserId { get { return (string)Field(__k_UserId_ID); } set { FieldSet(value, __k_UserId_ID); } }

        #endregion // Field 'UserId' Properties

        #region Field 'UserName' Properties

        public string UserName { get { return (string)Field(__k_UserName_ID); } set { FieldSet(value, __k_UserName_ID); } }

        #endregion // Field 'UserName' Properties

        #region Field 'TargetSystem' Properties

        public string TargetSystem { get { return (string)Field(__k_TargetSystem_ID); } set { FieldSet(value, __k_TargetSystem_ID); } }

        #endregion // Field 'TargetSystem' Properties

        #region Field 'ConversationId' Properties

        public string ConversationId { get { return (string)Field(__k_ConversationId_ID); } set { FieldSet(value, __k_ConversationId_ID); } }

        #endregion // Field 'ConversationId' Properties

        #region Field 'AXTableId' Properties

        public int AXTableId { get { return (int)Field(__k_AXTableId_ID); } set { FieldSet(value, __k_AXTableId_ID); } }

        #endregion // Field 'AXTableId' Properties

        #region Field 'AXTableName' Properties

        public string AXTableName { get { return (string)Field(__k_AXTableName_ID); } set { FieldSet(value, __k_AXTableName_ID); } }

        #endregion // Field 'AXTableName' Properties

        #region Field 'RecordState' Properties

        public SMRIFRecordStates RecordState { get { return (SMRIFRecordStates)Field(__k_RecordState_ID); } set { FieldSet(value, __k_RecordState_ID); } }

        #endregion // Field 'RecordState' Properties

        #region Field 'AXDataAreaId' Properties

        public string AXDataAreaId { get { return (string)Field(__k_AXDataAreaId_ID); } set { FieldSet(value, __k_AXDataAreaId_ID); } }

        #endregion // Field 'AXDataAreaId' Properties

        #region Field 'ExtraReference1' Properties

        public string ExtraReference1 { get { return (string)Field(__k_ExtraReference1_ID); } set { FieldSet(value, __k_ExtraReference1_ID); } }

        #endregion // Field 'ExtraReference1' Properties

        #region Field 'ExtraReference2' Properties

        public string ExtraReference2 { get { return (string)Field(__k_ExtraReference2_ID); } set { FieldSet(value, __k_ExtraReference2_ID); } }

        #endregion // Field 'ExtraReference2' Properties

        #region Field 'ExtraReference3' Properties

        public string ExtraReference3 { get { return (string)Field(__k_ExtraReference3_ID); } set { FieldSet(value, __k_ExtraReference3_ID); } }

        #endregion // Field 'ExtraReference3' Properties

        #region Field 'ExtraReference4' Properties

        public string ExtraReference4 { get { return (string)Field(__k_ExtraReference4_ID); } set { FieldSet(value, __k_ExtraReference4_ID); } }

        #endregion // Field 'ExtraReference4' Properties

        #region Field 'ExtraReference5' Properties

        public string ExtraReference5 { get { return (string)Field(__k_ExtraReference5_ID); } set { FieldSet(value, __k_ExtraReference5_ID); } }

        #endregion // Field 'ExtraReference5' Properties

        #region Field 'ProcessLogic' Properties

        public SMRIFProcessLogicOptions ProcessLogic { get { return (SMRIFProcessLogicOptions)Field(__k_ProcessLogic_ID); } set { FieldSet(value, __k_ProcessLogic_ID); } }

        #endregion // Field 'ProcessLogic' Properties

        #region Field 'BatchProcessingThreadId' Properties

        public Guid BatchProcessingThreadId { get { return (Guid)Field(__k_BatchProcessingThreadId_ID); } set { FieldSet(value, __k_BatchProcessingThreadId_ID); } }

        #endregion // Field 'BatchProcessingThreadId' Properties
        #endregion // Field Accessors
        #region Table Details

        public override int __tablehandle()
        {
            return __k_SMRIFMessageId;
        }

        #region Record Level Inspection

        public new SMRIFMessage orig()
        {
            Common _result = base.orig();
            SMRIFMessage _out;
            if (_result.GetType() != typeof(Common))
            {
                _out = (SMRIFMessage)_result.GetMapTable();
            }
            else
            {
                _out = new SMRIFMessage();
                _out.SetNullCursor();
            }
            return _out;
        }



        public new SMRIFMessage data()
        {
            Common _result = base.data();
            SMRIFMessage _out;
            if (_result.GetType() != typeof(Common))
            {
                _out = (SMRIFMessage)_result.GetMapTable();
            }
            else
            {
                _out = new SMRIFMessage();
                _out.SetNullCursor();
            }
            return _out;
        }



        public new SMRIFMessage data(Common _rec)
        {
            Common _result = base.data(_rec);
            SMRIFMessage _out;
            if (_result.GetType() != typeof(Common))
            {
                _out = (SMRIFMessage)_result.GetMapTable();
            }
            else
            {
                _out = new SMRIFMessage();
                _out.SetNullCursor();
            }
            return _out;
        }

        #endregion

        #region Table Methods
        public delegate void initValueEventHandler(SMRIFMessage _instance);

        public static XppPrePostDelegate initValuePreHandler;
        public static XppPrePostDelegate initValuePostHandler;

        [DebuggerHidden]
        public override void initValue()
        {
            if(SMRIFMessageCoCHelper.initValueList.Count <= 0)
            {
                this.initValueMain();
                return;
            }

            Stack<int> stackCount = null;
            try
            {
                stackCount = this.GetStack("initValue");
                stackCount.Push(0);
                SMRIFMessageCoCHelper.initValue(this);
            }
            finally
            {
                stackCount.Pop();
                if (stackCount.Count <= 0)
                {
                    this.DestroyStack("initValue");
                }
            }
        }
        
        public void initValueMain()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            #region Xpp Code Profiler
            Boolean profilerOn = false;
            #endregion
            try
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::initValue", 8);
                #endregion
                #region Xpp Code Profiler
                profilerOn = ManagedSessionState.EnterPublisherScope("table:SMRIFMessage.initValue", 1/*XppPublisherType.TABLE*/, "ixsalio");
                #endregion

                #region Invoke pre-event handlers
                if (SMRIFMessage.initValuePreHandler != null || SMRIFMessage.initValuePostHandler != null)
                { prePostArgs = new XppPrePostArgs(this); }
                if (SMRIFMessage.initValuePreHandler != null)
                {
                    SMRIFMessage.initValuePreHandler(prePostArgs);
                }
                #endregion

                base.Initvalue();
                this.AXCreatedDateTime = DateTimeUtil.getSystemDateTime();
            
                #region Invoke post event handlers
                if (SMRIFMessage.initValuePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFMessage.initValuePostHandler(prePostArgs);
                }
                
                #endregion
            }
            finally
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::initValue", 8);
                #endregion
                #region Xpp Code Profiler
                if (profilerOn)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessage.initValue", 1/*XppPublisherType.TABLE*/, "ixsalio");
                }
                #endregion
            }
        }
        public delegate long getNextSequenceNumberEventHandler(SMRIFMessage _instance);

        public static XppPrePostDelegate getNextSequenceNumberPreHandler;
        public static XppPrePostDelegate getNextSequenceNumberPostHandler;

        [DebuggerHidden]
        public virtual long getNextSequenceNumber()
        {
            if(SMRIFMessageCoCHelper.getNextSequenceNumberList.Count <= 0)
            {
                return this.getNextSequenceNumberMain();
            }

            Stack<int> stackCount = null;
            try
            {
                stackCount = this.GetStack("getNextSequenceNumber");
                stackCount.Push(0);
                return SMRIFMessageCoCHelper.getNextSequenceNumber(this);
            }
            finally
            {
                stackCount.Pop();
                if (stackCount.Count <= 0)
                {
                    this.DestroyStack("getNextSequenceNumber");
                }
            }
        }
        
        public long getNextSequenceNumberMain()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            #region Xpp Code Profiler
            Boolean profilerOn = false;
            #endregion
            try
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::getNextSequenceNumber", 16);
                #endregion
                #region Xpp Code Profiler
                profilerOn = ManagedSessionState.EnterPublisherScope("table:SMRIFMessage.getNextSequenceNumber", 1/*XppPublisherType.TABLE*/, "ixsalio");
                #endregion

                #region Invoke pre-event handlers
                if (SMRIFMessage.getNextSequenceNumberPreHandler != null || SMRIFMessage.getNextSequenceNumberPostHandler != null)
                { prePostArgs = new XppPrePostArgs(this); }
                if (SMRIFMessage.getNextSequenceNumberPreHandler != null)
                {
                    SMRIFMessage.getNextSequenceNumberPreHandler(prePostArgs);
                }
                #endregion

		NumberSeq numberSeq = NumberSeq.newGetNum(NumberSeqReference.findReference(PredefinedFunctions.Typename2id("SMRIFSequenceNumberString")));
        numberSeq.used();
        long sequenceNumber = PredefinedFunctions.str2int(numberSeq.num());
		
                #region Invoke post event handlers
                if (SMRIFMessage.getNextSequenceNumberPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(sequenceNumber);
                    SMRIFMessage.getNextSequenceNumberPostHandler(prePostArgs);
                    sequenceNumber = CastHelper.ObjectToInt64(prePostArgs.getReturnValue());
                }
                #endregion

                return sequenceNumber;
            }
            finally
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::getNextSequenceNumber", 16);
                #endregion
                #region Xpp Code Profiler
                if (profilerOn)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessage.getNextSequenceNumber", 1/*XppPublisherType.TABLE*/, "ixsalio");
                }
                #endregion
            }
        }
        public delegate SMRIFAbstractMessageType typeEventHandler(SMRIFMessage _instance);

        public static XppPrePostDelegate typePreHandler;
        public static XppPrePostDelegate typePostHandler;

        [DebuggerHidden]
        public virtual SMRIFAbstractMessageType type()
        {
            if(SMRIFMessageCoCHelper.typeList.Count <= 0)
            {
                return this.typeMain();
            }

            Stack<int> stackCount = null;
            try
            {
                stackCount = this.GetStack("type");
                stackCount.Push(0);
                return SMRIFMessageCoCHelper.type(this);
            }
            finally
            {
                stackCount.Pop();
                if (stackCount.Count <= 0)
                {
                    this.DestroyStack("type");
                }
            }
        }
        
        public SMRIFAbstractMessageType typeMain()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            #region Xpp Code Profiler
            Boolean profilerOn = false;
            #endregion
            try
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::type", 25);
                #endregion
                #region Xpp Code Profiler
                profilerOn = ManagedSessionState.EnterPublisherScope("table:SMRIFMessage.type", 1/*XppPublisherType.TABLE*/, "ixsalio");
                #endregion

                #region Invoke pre-event handlers
                if (SMRIFMessage.typePreHandler != null || SMRIFMessage.typePostHandler != null)
                { prePostArgs = new XppPrePostArgs(this); }
                if (SMRIFMessage.typePreHandler != null)
                {
                    SMRIFMessage.typePreHandler(prePostArgs);
                }
                #endregion

                SMRIFAbstractMessageType messageType = SMRIFAbstractMessageType.construct(this);
		
                #region Invoke post event handlers
                if (SMRIFMessage.typePostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(messageType);
                    SMRIFMessage.typePostHandler(prePostArgs);
                    messageType = (SMRIFAbstractMessageType)prePostArgs.getReturnValue();
                }
                #endregion

                return messageType;
            }
            finally
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::type", 25);
                #endregion
                #region Xpp Code Profiler
                if (profilerOn)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessage.type", 1/*XppPublisherType.TABLE*/, "ixsalio");
                }
                #endregion
            }
        }
        public delegate void processEventHandler(SMRIFMessage _instance, bool _allowCustomProcessing);

        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual void process([In] bool _allowCustomProcessing = false, [In] bool _useDefaults = false)
        {
            if (_useDefaults)
            {
                _allowCustomProcessing = false;
            }

            if(SMRIFMessageCoCHelper.processList.Count <= 0)
            {
                this.processMain(_allowCustomProcessing, _useDefaults);
                return;
            }

            Stack<int> stackCount = null;
            try
            {
                stackCount = this.GetStack("process");
                stackCount.Push(0);
                SMRIFMessageCoCHelper.process(this, _allowCustomProcessing, _useDefaults);
            }
            finally
            {
                stackCount.Pop();
                if (stackCount.Count <= 0)
                {
                    this.DestroyStack("process");
                }
            }
        }
        
        public void processMain([In] bool _allowCustomProcessing, [In] bool _useDefaults = true)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            #region Xpp Code Profiler
            Boolean profilerOn = false;
            #endregion
            try
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::process", 43);
                #endregion
                #region Xpp Code Profiler
                profilerOn = ManagedSessionState.EnterPublisherScope("table:SMRIFMessage.process", 1/*XppPublisherType.TABLE*/, "ixsalio");
                #endregion

                #region Invoke pre-event handlers
                if (SMRIFMessage.processPreHandler != null || SMRIFMessage.processPostHandler != null)
                { prePostArgs = new XppPrePostArgs(this); }
                if (SMRIFMessage.processPreHandler != null)
                {
                    prePostArgs.addArg("_allowCustomProcessing", (_allowCustomProcessing));
                    SMRIFMessage.processPreHandler(prePostArgs);
                    _allowCustomProcessing = CastHelper.ToBoolean(prePostArgs.getArg("_allowCustomProcessing"));
                }
                #endregion

                Args args = (Args)(new Args()).VerifyKernelClass();
			    args.record(this);

			    if (_allowCustomProcessing)
			    {
				    args.parmEnumType(Global.enumName2Id("SMRIFProcessLogicOptions"));
				    
                    args.parmEnum((int) Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions_Values.Custom);
			    }

			    SMRIFMessageProcess.main(args);
            
                #region Invoke post event handlers
                if (SMRIFMessage.processPostHandler != null)
                {
                    prePostArgs.setArg("_allowCustomProcessing", (_allowCustomProcessing));
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFMessage.processPostHandler(prePostArgs);
                }
                #endregion
            }
            finally
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::process", 43);
                #endregion
                #region Xpp Code Profiler
                if (profilerOn)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessage.process", 1/*XppPublisherType.TABLE*/, "ixsalio");
                }
                #endregion
            }
        }
        public delegate SMRIFMessage findRecIdEventHandler(long _recId, bool _forUpdate);

        public static XppPrePostDelegate findRecIdPreHandler;
        public static XppPrePostDelegate findRecIdPostHandler;
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        [System.Diagnostics.DebuggerHidden]
        static public SMRIFMessage findRecId([In] long _recId, [In] bool _forUpdate, [In] bool _useDefaults = true)
        {
            if (_useDefaults)
            {
                _forUpdate = false;
            }

            if(SMRIFMessageCoCHelper.findRecIdList.Count <= 0)
            {
                return findRecIdMain(_recId, _forUpdate, _useDefaults);
            }

            try
            {
                if(GetStack() == null)
                {
                    SetStack(new Stack<int>());
                }
                GetStack().Push(0);
                return SMRIFMessageCoCHelper.findRecId(null, _recId, _forUpdate, _useDefaults);
            }
            finally
            {
                GetStack().Pop();
                if(GetStack().Count <= 0)
                {
                    SetStack(null);
                }
            }
        }

        [System.Diagnostics.DebuggerHidden]
        static public SMRIFMessage findRecId([In] long _recId)
        {
            bool _forUpdate = false;

            return findRecId(_recId, _forUpdate, true);
        }
        [System.Diagnostics.DebuggerHidden]
        static public SMRIFMessage findRecId([In] long _recId, [In] bool _forUpdate)
        {
            return findRecId(_recId, _forUpdate, false);
        }
        
        static public SMRIFMessage findRecIdMain([In] long _recId, [In] bool _forUpdate, [In] bool _useDefaults = true)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            #region Xpp Code Profiler
            Boolean profilerOn = false;
            #endregion
            try
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::findRecId", 63);
                #endregion
                #region Xpp Code Profiler
                profilerOn = ManagedSessionState.EnterPublisherScope("table:SMRIFMessage.findRecId", 1/*XppPublisherType.TABLE*/, "ixsalio");
                #endregion

                #region Invoke pre-event handlers
                if (SMRIFMessage.findRecIdPreHandler != null || SMRIFMessage.findRecIdPostHandler != null)
                { prePostArgs = new XppPrePostArgs(null); }
                if (SMRIFMessage.findRecIdPreHandler != null)
                {
                    prePostArgs.addArg("_recId", (_recId));
                    prePostArgs.addArg("_forUpdate", (_forUpdate));
                    SMRIFMessage.findRecIdPreHandler(prePostArgs);
                    _recId = CastHelper.ObjectToInt64(prePostArgs.getArg("_recId"));
                    _forUpdate = CastHelper.ToBoolean(prePostArgs.getArg("_forUpdate"));
                }
                #endregion

                SMRIFMessage record = new SMRIFMessage();

			    if (TrueFalseHelper.TrueFalse(_recId))
			    {
				    record.selectForUpdate(_forUpdate);
				    record.Find(record.__tablehandle());
				    record.FirstOnly();
				    SMRIFMessage recInst1 = record;
				    PredefinedFunctions.Where(PredefinedFunctions.newBinNode
				        (PredefinedFunctions.newFieldExpr(recInst1, PredefinedFunctions.Fieldname2id(recInst1.__tablehandle(), "RecId")),
				        new valueNode(_recId), 
				        18/*exprOperator.EQ*/), 
				        record);
                    record.EndFind();
                }
			    var _out = record;
			    
                #region Invoke post event handlers
                if (SMRIFMessage.findRecIdPostHandler != null)
                {
                    prePostArgs.setArg("_recId", (_recId));
                    prePostArgs.setArg("_forUpdate", (_forUpdate));
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue((object)_out);
                    SMRIFMessage.findRecIdPostHandler(prePostArgs);
                    Common arg_out = CastHelper.ObjectToCommon(prePostArgs.getReturnValue());
                    if (arg_out != null && arg_out.GetType() != typeof(Common))
                    {
                        _out = (SMRIFMessage)arg_out.GetMapTable();
                    }
                    else
                    {
                        _out = new SMRIFMessage();
                        _out.SetNullCursor();
                    }
                }
                #endregion

                return _out;
            }
            finally
            {
                #region Xpp Execution Trace
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFMessage.xpp", "Dynamics.AX.Application.SMRIFMessage::findRecId", 63);
                #endregion
                #region Xpp Code Profiler
                if (profilerOn)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessage.findRecId", 1/*XppPublisherType.TABLE*/, "ixsalio");
                }
                #endregion
            }
        }
        


        
        #endregion // Table Methods
        #region Table Validate methods (called from table windows)

        #endregion // Table validate methods (called from table windows)

        #region Table Datafield/index Methods
        #endregion // Table Datafield/index Methods
        #endregion // Table Details
        
        #region Xpp class code coverage helpers

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> stackCounts;

        private Stack<int> GetStack(string methodName)
        {
            if(stackCounts == null)
            {
                stackCounts = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if(stackCounts.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();
            stackCounts.Add(methodName, stack);
            
            return stack;
        }

        private void DestroyStack(string methodName)
        {
            stackCounts.Remove(methodName);
        }

        [SpecialName]
        static public Stack<int> GetStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(
                    (long)typeof(SMRIFMessage).TypeHandle.Value, 
                    1));
        }

        [SpecialName]
        static public void SetStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(
                    (long)typeof(SMRIFMessage).TypeHandle.Value, 
                    1), 
                _stack);
        }
        #endregion

        //Coc Helper Class
        public class SMRIFMessageCoCHelper
        {
            #region CoC Helpers

            public static List<initValueEventHandler> initValueList = new List<initValueEventHandler>(4);
            public static List<Type> initValueTypeList = new List<Type>(4);
            public static List<getNextSequenceNumberEventHandler> getNextSequenceNumberList = new List<getNextSequenceNumberEventHandler>(4);
            public static List<Type> getNextSequenceNumberTypeList = new List<Type>(4);
            public static List<typeEventHandler> typeList = new List<typeEventHandler>(4);
            public static List<Type> typeTypeList = new List<Type>(4);
            public static List<processEventHandler> processList = new List<processEventHandler>(4);
            public static List<Type> processTypeList = new List<Type>(4);
            public static List<findRecIdEventHandler> findRecIdList = new List<findRecIdEventHandler>(4);

            [DebuggerHidden]
            public static void initValue(SMRIFMessage instance)
            {
                Stack<int> stackCount = instance.GetStack("initValue");
                if ((stackCount != null) && (initValueList != null) && (stackCount.Count != 0))
                {
                    int i = stackCount.Peek();

                    if (i < initValueList.Count)
                    {
                        while ((i < initValueTypeList.Count) && (!(instance.GetType().Equals(initValueTypeList[i]) || instance.GetType().IsSubclassOf(initValueTypeList[i]))))
                        {
                            i++;
                        }

                        if (i < initValueList.Count)
                        {
                            //Increase the count for the next delegate.
                            stackCount.Pop();
                            stackCount.Push(i + 1);

                            //Call the delegate.
                            initValueList[i](instance);
                            return;
                        }

                        stackCount.Pop();
                        stackCount.Push(i);
                    }
                }

                instance.initValueMain();
            }

            [DebuggerHidden]
            public static long getNextSequenceNumber(SMRIFMessage instance)
            {
                Stack<int> stackCount = instance.GetStack("getNextSequenceNumber");
                if ((stackCount != null) && (getNextSequenceNumberList != null) && (stackCount.Count != 0))
                {
                    int i = stackCount.Peek();

                    if (i < getNextSequenceNumberList.Count)
                    {
                        while ((i < getNextSequenceNumberTypeList.Count) && (!(instance.GetType().Equals(getNextSequenceNumberTypeList[i]) || instance.GetType().IsSubclassOf(getNextSequenceNumberTypeList[i]))))
                        {
                            i++;
                        }

                        if (i < getNextSequenceNumberList.Count)
                        {
                            //Increase the count for the next delegate.
                            stackCount.Pop();
                            stackCount.Push(i + 1);

                            //Call the delegate.
                            return getNextSequenceNumberList[i](instance);
                        }

                        stackCount.Pop();
                        stackCount.Push(i);
                    }
                }

                return instance.getNextSequenceNumberMain();
            }

            [DebuggerHidden]
            public static SMRIFAbstractMessageType type(SMRIFMessage instance)
            {
                Stack<int> stackCount = instance.GetStack("type");
                if ((stackCount != null) && (typeList != null) && (stackCount.Count != 0))
                {
                    int i = stackCount.Peek();

                    if (i < typeList.Count)
                    {
                        while ((i < typeTypeList.Count) && (!(instance.GetType().Equals(typeTypeList[i]) || instance.GetType().IsSubclassOf(typeTypeList[i]))))
                        {
                            i++;
                        }

                        if (i < typeList.Count)
                        {
                            //Increase the count for the next delegate.
                            stackCount.Pop();
                            stackCount.Push(i + 1);

                            //Call the delegate.
                            return typeList[i](instance);
                        }

                        stackCount.Pop();
                        stackCount.Push(i);
                    }
                }

                return instance.typeMain();
            }

            [DebuggerHidden]
            public static void process(SMRIFMessage instance, bool arg0, bool useDefaults)
            {
                Stack<int> stackCount = instance.GetStack("process");
                if ((stackCount != null) && (processList != null) && (stackCount.Count != 0))
                {
                    int i = stackCount.Peek();

                    if (i < processList.Count)
                    {
                        while ((i < processTypeList.Count) && (!(instance.GetType().Equals(processTypeList[i]) || instance.GetType().IsSubclassOf(processTypeList[i]))))
                        {
                            i++;
                        }

                        if (i < processList.Count)
                        {
                            //Increase the count for the next delegate.
                            stackCount.Pop();
                            stackCount.Push(i + 1);

                            //Call the delegate.
                            processList[i](instance, arg0);
                            return;
                        }

                        stackCount.Pop();
                        stackCount.Push(i);
                    }
                }

                instance.processMain(arg0, useDefaults);
            }

            [DebuggerHidden]
            public static SMRIFMessage findRecId(SMRIFMessage instance, long arg0, bool arg1, bool useDefaults)
            {
                Stack<int> stackCount = SMRIFMessage.GetStack();
                if ((stackCount != null) && (findRecIdList != null) && (stackCount.Count != 0))
                {
                    int i = stackCount.Peek();

                    if (i < findRecIdList.Count)
                    {
                        //Increase the count for the next delegate.
                        stackCount.Pop();
                        stackCount.Push(i + 1);

                        //Call the delegate.
                        return findRecIdList[i](arg0, arg1);
                    }
                }

                return SMRIFMessage.findRecIdMain(arg0, arg1, useDefaults);
            }
        }



    #endregion



        #region debugger proxy class

        /// <summary>
        /// Extensible X++ datatype SMRIFMessage Debugger Proxy
        /// </summary>
        public class SMRIFMessageDebuggerProxy
        {
            private SMRIFMessage debuggedObject;

            /// <summary>
            /// SMRIFMessage Debugger Proxy constructor
            /// </summary>
            /// <param name="debuggedObject">SMRIFMessage</param>
            public SMRIFMessageDebuggerProxy(SMRIFMessage debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            /// <summary>
            /// Gets or sets field SequenceNumber
            /// </summary>
            public object SequenceNumber { get { return debuggedObject.GetDebuggerDisplay("SequenceNumber"); } set { debuggedObject.SetInt64FieldValue("SequenceNumber", value); } }
            /// <summary>
            /// Gets or sets field Reference
            /// </summary>
            public string Reference { get { return (string)debuggedObject.GetDebuggerDisplay("Reference"); } set { debuggedObject.SetNullableFieldValue("Reference", value); } }
            /// <summary>
            /// Gets or sets field Type
            /// </summary>
            public SMRIFMessageTypes? Type { get { object val = debuggedObject.GetDebuggerDisplay("Type"); return val != null ? (SMRIFMessageTypes?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("Type", value); } }
            /// <summary>
            /// Gets or sets field AXCreatedDateTime
            /// </summary>
            public utcdatetime? AXCreatedDateTime { get { return (utcdatetime?)debuggedObject.GetDebuggerDisplay("AXCreatedDateTime"); } set { debuggedObject.SetNullableFieldValue("AXCreatedDateTime", value); } }
            /// <summary>
            /// Gets or sets field Direction
            /// </summary>
            public SMRIFDirections? Direction { get { object val = debuggedObject.GetDebuggerDisplay("Direction"); return val != null ? (SMRIFDirections?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("Direction", value); } }
            /// <summary>
            /// Gets or sets field Status
            /// </summary>
            public SMRIFProcessStatusses? Status { get { object val = debuggedObject.GetDebuggerDisplay("Status"); return val != null ? (SMRIFProcessStatusses?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("Status", value); } }
            /// <summary>
            /// Gets or sets field StatusDateTime
            /// </summary>
            public utcdatetime? StatusDateTime { get { return (utcdatetime?)debuggedObject.GetDebuggerDisplay("StatusDateTime"); } set { debuggedObject.SetNullableFieldValue("StatusDateTime", value); } }
            /// <summary>
            /// Gets or sets field ProcessType
            /// </summary>
            public SMRIFProcessTypes? ProcessType { get { object val = debuggedObject.GetDebuggerDisplay("ProcessType"); return val != null ? (SMRIFProcessTypes?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("ProcessType", value); } }
            /// <summary>
            /// Gets or sets field Company
            /// </summary>
            public string Company { get { return (string)debuggedObject.GetDebuggerDisplay("Company"); } set { debuggedObject.SetNullableFieldValue("Company", value); } }
            /// <summary>
            /// Gets or sets field SenderCreatedDateTime
            /// </summary>
            public utcdatetime? SenderCreatedDateTime { get { return (utcdatetime?)debuggedObject.GetDebuggerDisplay("SenderCreatedDateTime"); } set { debuggedObject.SetNullableFieldValue("SenderCreatedDateTime", value); } }
            /// <summary>
            /// Gets or sets field AXRecordId
            /// </summary>
            public object AXRecordId { get { return debuggedObject.GetDebuggerDisplay("AXRecordId"); } set { debuggedObject.SetInt64FieldValue("AXRecordId", value); } }
            /// <summary>
            /// Gets or sets field Environment
            /// </summary>
            public string Environment { get { return (string)debuggedObject.GetDebuggerDisplay("Environment"); } set { debuggedObject.SetNullableFieldValue("Environment", value); } }
            /// <summary>
            /// Gets or sets field SenderSystem
            /// </summary>
            public string SenderSystem { get { return (string)debuggedObject.GetDebuggerDisplay("SenderSystem"); } set { debuggedObject.SetNullableFieldValue("SenderSystem", value); } }
            /// <summary>
            /// Gets or sets field SenderSentDateTime
            /// </summary>
            public utcdatetime? SenderSentDateTime { get { return (utcdatetime?)debuggedObject.GetDebuggerDisplay("SenderSentDateTime"); } set { debuggedObject.SetNullableFieldValue("SenderSentDateTime", value); } }
            /// <summary>
            /// Gets or sets field UserId
            /// </summary>
            public string UserId { get { return (string)debuggedObject.GetDebuggerDisplay("UserId"); } set { debuggedObject.SetNullableFieldValue("UserId", value); } }
            /// <summary>
            /// Gets or sets field UserName
            /// </summary>
            public string UserName { get { return (string)debuggedObject.GetDebuggerDisplay("UserName"); } set { debuggedObject.SetNullableFieldValue("UserName", value); } }
            /// <summary>
            /// Gets or sets field TargetSystem
            /// </summary>
            public string TargetSystem { get { return (string)debuggedObject.GetDebuggerDisplay("TargetSystem"); } set { debuggedObject.SetNullableFieldValue("TargetSystem", value); } }
            /// <summary>
            /// Gets or sets field ConversationId
            /// </summary>
            public string ConversationId { get { return (string)debuggedObject.GetDebuggerDisplay("ConversationId"); } set { debuggedObject.SetNullableFieldValue("ConversationId", value); } }
            /// <summary>
            /// Gets or sets field AXTableId
            /// </summary>
            public int? AXTableId { get { return (int?)debuggedObject.GetDebuggerDisplay("AXTableId"); } set { debuggedObject.SetNullableFieldValue("AXTableId", value); } }
            /// <summary>
            /// Gets or sets field AXTableName
            /// </summary>
            public string AXTableName { get { return (string)debuggedObject.GetDebuggerDisplay("AXTableName"); } set { debuggedObject.SetNullableFieldValue("AXTableName", value); } }
            /// <summary>
            /// Gets or sets field RecordState
            /// </summary>
            public SMRIFRecordStates? RecordState { get { object val = debuggedObject.GetDebuggerDisplay("RecordState"); return val != null ? (SMRIFRecordStates?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("RecordState", value); } }
            /// <summary>
            /// Gets or sets field AXDataAreaId
            /// </summary>
            public string AXDataAreaId { get { return (string)debuggedObject.GetDebuggerDisplay("AXDataAreaId"); } set { debuggedObject.SetNullableFieldValue("AXDataAreaId", value); } }
            /// <summary>
            /// Gets or sets field ExtraReference1
            /// </summary>
            public string ExtraReference1 { get { return (string)debuggedObject.GetDebuggerDisplay("ExtraReference1"); } set { debuggedObject.SetNullableFieldValue("ExtraReference1", value); } }
            /// <summary>
            /// Gets or sets field ExtraReference2
            /// </summary>
            public string ExtraReference2 { get { return (string)debuggedObject.GetDebuggerDisplay("ExtraReference2"); } set { debuggedObject.SetNullableFieldValue("ExtraReference2", value); } }
            /// <summary>
            /// Gets or sets field ExtraReference3
            /// </summary>
            public string ExtraReference3 { get { return (string)debuggedObject.GetDebuggerDisplay("ExtraReference3"); } set { debuggedObject.SetNullableFieldValue("ExtraReference3", value); } }
            /// <summary>
            /// Gets or sets field ExtraReference4
            /// </summary>
            public string ExtraReference4 { get { return (string)debuggedObject.GetDebuggerDisplay("ExtraReference4"); } set { debuggedObject.SetNullableFieldValue("ExtraReference4", value); } }
            /// <summary>
            /// Gets or sets field ExtraReference5
            /// </summary>
            public string ExtraReference5 { get { return (string)debuggedObject.GetDebuggerDisplay("ExtraReference5"); } set { debuggedObject.SetNullableFieldValue("ExtraReference5", value); } }
            /// <summary>
            /// Gets or sets field ProcessLogic
            /// </summary>
            public SMRIFProcessLogicOptions? ProcessLogic { get { object val = debuggedObject.GetDebuggerDisplay("ProcessLogic"); return val != null ? (SMRIFProcessLogicOptions?)(int)val : null; } set { debuggedObject.SetNullableFieldValue("ProcessLogic", value); } }
            /// <summary>
            /// Gets or sets field BatchProcessingThreadId
            /// </summary>
            public Guid? BatchProcessingThreadId { get { return (Guid?)debuggedObject.GetDebuggerDisplay("BatchProcessingThreadId"); } set { debuggedObject.SetNullableFieldValue("BatchProcessingThreadId", value); } }

            public object Base_Fields { get { var f = new TableSystemFields(this.debuggedObject); return f; } }
            public object Extension_Fields { get { var f = new TableExtensionFields(this.debuggedObject); return f; } }
        }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessage), this);
            }
        }
    }
}
