using Microsoft.Dynamics.AX.XppExecutionTraces;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
namespace Dynamics.AX.Application
{
    public class SMRIFMessageProcessController : SysOperationServiceController
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageProcessControllerId;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        public static XppPrePostDelegate constructForConversationPreHandler;
        public static XppPrePostDelegate constructForConversationPostHandler;
        public static XppPrePostDelegate constructForBatchProcessingThreadIdPreHandler;
        public static XppPrePostDelegate constructForBatchProcessingThreadIdPostHandler;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        protected SMRIFMessageProcessController()
        {
            if (this.__shouldCallNew(typeof(SMRIFMessageProcessController)))
            {
                this.@new();
            }
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageProcessController()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFMessageProcessController");
                __k_SMRIFMessageProcessControllerId = PredefinedFunctions.ClassName2Id("SMRIFMessageProcessController");
            }
            catch (System.Exception _exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", _exception);
            }
        }

        public override int handle()
        {
            return __k_SMRIFMessageProcessControllerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type _type)
        {
            return _type == typeof(SMRIFMessageProcessController);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool _inPublisherScope = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::new", 10u);
                _inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessController.new", 1, "ixsalio");
                base.@new();
                this.parmClassName("SMRIFMessageProcessService");
                this.parmMethodName("process");
                this.parmDialogCaption(LabelHelper.GetLabel("SYS", "@SYS605"));
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::new", 10u);
                if (_inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessController.new", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public static void main(Args args)
        {
            if (SMRIFMessageProcessControllerCoCHelper.mainList.Count <= 0)
            {
                SMRIFMessageProcessController.mainOrig(args);
                return;
            }
            try
            {
                if (SMRIFMessageProcessController.mainMethodCallCounter == null) SMRIFMessageProcessController.mainMethodCallCounter = new Stack<int>();
                SMRIFMessageProcessController.mainMethodCallCounter.Push(0);
                SMRIFMessageProcessControllerCoCHelper.mainMethodCoCDispatcher(null, args);
            }
            finally
            {
                SMRIFMessageProcessController.mainMethodCallCounter.Pop();
                if (SMRIFMessageProcessController.mainMethodCallCounter.Count <= 0) SMRIFMessageProcessController.mainMethodCallCounter = null;
            }
        }

        public static void mainOrig(Args args)
        {
            bool _inPublisherScope = false;
            XppPrePostArgs _xppPrePostArgs = null;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::main", 18u);
                _inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessController.main", 1, "ixsalio");
                if (mainPreHandler != null || mainPostHandler != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(null);
                    if (mainPreHandler != null)
                    {
                        _xppPrePostArgs.addArg("args", args);
                        mainPreHandler(_xppPrePostArgs);
                        args = (Args)_xppPrePostArgs.getArg("args");
                    }
                }
                SMRIFMessageProcessController _instance = new SMRIFMessageProcessController();
                _instance.startOperation();
                if (mainPostHandler != null)
                {
                    _xppPrePostArgs.setArg("args", args);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    mainPostHandler(_xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::main", 18u);
                if (_inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessController.main", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public static SMRIFMessageProcessController constructForConversation(string _conversationId, List _messageList)
        {
            if (SMRIFMessageProcessControllerCoCHelper.constructForConversationList.Count <= 0)
            {
                return SMRIFMessageProcessController.constructForConversationOrig(_conversationId, _messageList);
            }
            try
            {
                if (SMRIFMessageProcessController.constructForConversationMethodCallCounter == null) SMRIFMessageProcessController.constructForConversationMethodCallCounter = new Stack<int>();
                SMRIFMessageProcessController.constructForConversationMethodCallCounter.Push(0);
                return SMRIFMessageProcessControllerCoCHelper.constructForConversationMethodCoCDispatcher(null, _conversationId, _messageList);
            }
            finally
            {
                SMRIFMessageProcessController.constructForConversationMethodCallCounter.Pop();
                if (SMRIFMessageProcessController.constructForConversationMethodCallCounter.Count <= 0) SMRIFMessageProcessController.constructForConversationMethodCallCounter = null;
            }
        }

        public static SMRIFMessageProcessController constructForConversationOrig(string _conversationId, List _messageList)
        {
            XppPrePostArgs _xppPrePostArgs = null;
            bool _inPublisherScope = false;
            SMRIFMessageProcessController _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::constructForConversation", 58u);
                _inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessController.constructForConversation", 1, "ixsalio");
                if (constructForConversationPreHandler != null || constructForConversationPostHandler != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(null);
                    if (constructForConversationPreHandler != null)
                    {
                        _xppPrePostArgs.addArg("_conversationId", EdtHelper.GetEdtStringTruncated(_conversationId, "SMRIFConversationId"));
                        _xppPrePostArgs.addArg("_messageList", _messageList);
                        constructForConversationPreHandler(_xppPrePostArgs);
                        _conversationId = CastHelper.ObjectToString(_xppPrePostArgs.getArg("_conversationId"));
                        _messageList = (List)_xppPrePostArgs.getArg("_messageList");
                    }
                }
                SMRIFMessageProcessController _instance = new SMRIFMessageProcessController();
                SMRIFMessageProcessDataContract _dataContract = (SMRIFMessageProcessDataContract)_instance.getDataContractObject();
                string _messageIds = PredefinedFunctions.GetNullString();
                int _counter = 0;
                int _maxMessageIdsCount = 10;
                _conversationId = EdtHelper.GetEdtStringTruncated(_conversationId, "SMRIFConversationId");
                _instance.batchInfo().parmCaption(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF75"), _conversationId));
                Query _query = _dataContract.getQuery();
                QueryBuildDataSource _queryBuildDataSource = SysQuery.findOrCreateDataSource(_query, SMRIFMessage.__k_SMRIFMessageId);
                QueryBuildRange _queryBuildRange = SysQuery.findOrCreateRange(_queryBuildDataSource, 65534);
                QueryBuildRange _queryBuildStatus = SysQuery.findOrCreateRange(_queryBuildDataSource, SMRIFMessage.__k_Status_ID);
                _queryBuildStatus.value(PredefinedFunctions.strfmt("((%1 != %2) && (%1 != %3))", "Status", (int)SMRIFProcessStatusses.Executing, (int)SMRIFProcessStatusses.Succeeded));
                ListEnumerator _messageListEnumerator = _messageList.getEnumerator();
                while (_messageListEnumerator.Movenext())
                {
                    _counter++;
                    if (_counter > _maxMessageIdsCount)
                    {
                        break;
                    }
                    _messageIds = PlusHelper.Plus(_messageIds, EdtHelper.GetEdtStringConcatenated(PredefinedFunctions.strfmt("%1,", _messageListEnumerator.Current()), "String255", _messageIds));
                }
                if (!string.IsNullOrEmpty(_messageIds))
                {
                    _messageIds = EdtHelper.GetEdtStringTruncated(PredefinedFunctions.Substr(_messageIds, 1, PredefinedFunctions.Strlen(_messageIds) - 1), "String255");
                }
                _queryBuildRange.value(_messageIds);
                _dataContract.setQuery(_query);
                _returnValue = _instance;
                if (constructForConversationPostHandler != null)
                {
                    _xppPrePostArgs.setArg("_conversationId", _conversationId);
                    _xppPrePostArgs.setArg("_messageList", _messageList);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostArgs.setReturnValue(_returnValue);
                    constructForConversationPostHandler(_xppPrePostArgs);
                    _returnValue = (SMRIFMessageProcessController)_xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::constructForConversation", 58u);
                if (_inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessController.constructForConversation", 1, "ixsalio");
                }
            }
            return _returnValue;
        }

        [DebuggerHidden]
        public static SMRIFMessageProcessController constructForBatchProcessingThreadId(System.Guid _threadId)
        {
            if (SMRIFMessageProcessControllerCoCHelper.constructForBatchProcessingThreadIdList.Count <= 0)
            {
                return SMRIFMessageProcessController.constructForBatchProcessingThreadIdOrig(_threadId);
            }
            try
            {
                if (SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter == null) SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter = new Stack<int>();
                SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter.Push(0);
                return SMRIFMessageProcessControllerCoCHelper.constructForBatchProcessingThreadIdMethodCoCDispatcher(null, _threadId);
            }
            finally
            {
                SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter.Pop();
                if (SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter.Count <= 0) SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter = null;
            }
        }

        public static SMRIFMessageProcessController constructForBatchProcessingThreadIdOrig(System.Guid _threadId)
        {
            XppPrePostArgs _xppPrePostArgs = null;
            bool _inPublisherScope = false;
            SMRIFMessageProcessController _returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::constructForBatchProcessingThreadId", 75u);
                _inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessController.constructForBatchProcessingThreadId", 1, "ixsalio");
                if (constructForBatchProcessingThreadIdPreHandler != null || constructForBatchProcessingThreadIdPostHandler != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(null);
                    if (constructForBatchProcessingThreadIdPreHandler != null)
                    {
                        _xppPrePostArgs.addArg("_threadId", _threadId);
                        constructForBatchProcessingThreadIdPreHandler(_xppPrePostArgs);
                        _threadId = CastHelper.ObjectToGuid(_xppPrePostArgs.getArg("_threadId"));
                    }
                }
                SMRIFMessageProcessController _instance = new SMRIFMessageProcessController();
                SMRIFMessageProcessDataContract _dataContract = (SMRIFMessageProcessDataContract)_instance.getDataContractObject();
                _instance.batchInfo().parmCaption(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF76"), _threadId));
                Query _query = _dataContract.getQuery();
                QueryBuildDataSource _queryBuildDataSource = SysQuery.findOrCreateDataSource(_query, SMRIFMessage.__k_SMRIFMessageId);
                SysQuery.findOrCreateRange(_queryBuildDataSource, SMRIFMessage.__k_ConversationId_ID).value(SysQuery.valueEmptyString());
                SysQuery.findOrCreateRange(_queryBuildDataSource, SMRIFMessage.__k_BatchProcessingThreadId_ID).value(Global.queryValue(_threadId));
                SysQuery.findOrCreateRange(_queryBuildDataSource, SMRIFMessage.__k_Status_ID).value(PredefinedFunctions.strfmt("((%1 != %2) && (%1 != %3))", "Status", (int)SMRIFProcessStatusses.Executing, (int)SMRIFProcessStatusses.Succeeded));
                _dataContract.setQuery(_query);
                _returnValue = _instance;
                if (constructForBatchProcessingThreadIdPostHandler != null)
                {
                    _xppPrePostArgs.setArg("_threadId", _threadId);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostArgs.setReturnValue(_returnValue);
                    constructForBatchProcessingThreadIdPostHandler(_xppPrePostArgs);
                    _returnValue = (SMRIFMessageProcessController)_xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageProcessController.xpp", "Dynamics.AX.Application.SMRIFMessageProcessController::constructForBatchProcessingThreadId", 75u);
                if (_inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessController.constructForBatchProcessingThreadId", 1, "ixsalio");
                }
            }
            return _returnValue;
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> _callCounter;
            if (cocStacks.TryGetValue(_methodName, out _callCounter))
            {
                return _callCounter;
            }
            _callCounter = new Stack<int>();
            cocStacks.Add(_methodName, _callCounter);
            return _callCounter;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        public static Stack<int> mainMethodCallCounter
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 1), value);
            }
        }

        public static Stack<int> constructForConversationMethodCallCounter
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 2), value);
            }
        }

        public static Stack<int> constructForBatchProcessingThreadIdMethodCallCounter
        {
            get
            {
                return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 3));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageProcessController).TypeHandle.Value, 3), value);
            }
        }

        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageProcessController), this);
            }
        }

        public class SMRIFMessageProcessControllerCoCHelper
        {
            public static List<SMRIFMessageProcessController.mainDelegate> mainList = new List<SMRIFMessageProcessController.mainDelegate>(4);
            public static List<SMRIFMessageProcessController.constructForConversationDelegate> constructForConversationList = new List<SMRIFMessageProcessController.constructForConversationDelegate>(4);
            public static List<SMRIFMessageProcessController.constructForBatchProcessingThreadIdDelegate> constructForBatchProcessingThreadIdList = new List<SMRIFMessageProcessController.constructForBatchProcessingThreadIdDelegate>(4);

            [DebuggerHidden]
            public static void mainMethodCoCDispatcher(SMRIFMessageProcessController instance, Args _args)
            {
                Stack<int> _methodCallCounter = SMRIFMessageProcessController.mainMethodCallCounter;
                if (_methodCallCounter != null && SMRIFMessageProcessControllerCoCHelper.mainList != null && _methodCallCounter.Count != 0 && _methodCallCounter.Peek() < SMRIFMessageProcessControllerCoCHelper.mainList.Count)
                {
                    int _inCoCIndex = _methodCallCounter.Peek();
                    SMRIFMessageProcessController.mainDelegate _coCdelegate = SMRIFMessageProcessControllerCoCHelper.mainList[_inCoCIndex];
                    Args _ia_0 = _args;
                    _methodCallCounter.Pop();
                    _methodCallCounter.Push(_inCoCIndex + 1);
                    _coCdelegate(_ia_0);
                    return;
                }
                SMRIFMessageProcessController.mainOrig(_args);
            }

            [DebuggerHidden]
            public static SMRIFMessageProcessController constructForConversationMethodCoCDispatcher(SMRIFMessageProcessController instance, string _conversationId, List _messageList)
            {
                Stack<int> _methodCallCounter = SMRIFMessageProcessController.constructForConversationMethodCallCounter;
                if (_methodCallCounter != null && SMRIFMessageProcessControllerCoCHelper.constructForConversationList != null && _methodCallCounter.Count != 0 && _methodCallCounter.Peek() < SMRIFMessageProcessControllerCoCHelper.constructForConversationList.Count)
                {
                    int _inCoCIndex = _methodCallCounter.Peek();
                    SMRIFMessageProcessController.constructForConversationDelegate _coCdelegate = SMRIFMessageProcessControllerCoCHelper.constructForConversationList[_inCoCIndex];
                    string _ia_0 = _conversationId;
                    List _ia_1 = _messageList;
                    _methodCallCounter.Pop();
                    _methodCallCounter.Push(_inCoCIndex + 1);
                    return _coCdelegate(_ia_0, _ia_1);
                }
                return SMRIFMessageProcessController.constructForConversationOrig(_conversationId, _messageList);
            }

            [DebuggerHidden]
            public static SMRIFMessageProcessController constructForBatchProcessingThreadIdMethodCoCDispatcher(SMRIFMessageProcessController instance, System.Guid _threadId)
            {
                Stack<int> _methodCallCounter = SMRIFMessageProcessController.constructForBatchProcessingThreadIdMethodCallCounter;
                if (_methodCallCounter != null && SMRIFMessageProcessControllerCoCHelper.constructForBatchProcessingThreadIdList != null && _methodCallCounter.Count != 0 && _methodCallCounter.Peek() < SMRIFMessageProcessControllerCoCHelper.constructForBatchProcessingThreadIdList.Count)
                {
                    int _inCoCIndex = _methodCallCounter.Peek();
                    SMRIFMessageProcessController.constructForBatchProcessingThreadIdDelegate _coCdelegate = SMRIFMessageProcessControllerCoCHelper.constructForBatchProcessingThreadIdList[_inCoCIndex];
                    System.Guid _ia_0 = _threadId;
                    _methodCallCounter.Pop();
                    _methodCallCounter.Push(_inCoCIndex + 1);
                    return _coCdelegate(_ia_0);
                }
                return SMRIFMessageProcessController.constructForBatchProcessingThreadIdOrig(_threadId);
            }
        }

        public delegate SMRIFMessageProcessController constructForBatchProcessingThreadIdDelegate(System.Guid _threadId);

        public delegate SMRIFMessageProcessController constructForConversationDelegate(string _conversationId, List _messageList);

        public delegate void mainDelegate(Args _args);
    }
}
