namespace Dynamics.AX.Application
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using Microsoft.Dynamics.AX.XppExecutionTraces;

    [Serializable, DebuggerTypeProxy(typeof(SMRIFMessageLog.SMRIFMessageLogDebuggerProxy))]
    public class SMRIFMessageLog : Common
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageLogId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Message_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Text_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_Type_ID;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_MessageIdx_Idx_ID;

        public static XppPrePostDelegate __findErrorLogPre;
        public static XppPrePostDelegate __findErrorLogPost;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __coCStacks;

        public SMRIFMessageLog() : base(__k_SMRIFMessageLogId)
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageLog()
        {
            try
            {
                __k_SMRIFMessageLogId = PredefinedFunctions.Tablename2id("SMRIFMessageLog");
                ReflectionCallHelper.InitializeXppType("SMRIFMessageLog");
                SMRIFMessageLog.__k_Message_ID = PredefinedFunctions.Fieldname2id(SMRIFMessageLog.__k_SMRIFMessageLogId, "Message");
                SMRIFMessageLog.__k_Text_ID = PredefinedFunctions.Fieldname2id(SMRIFMessageLog.__k_SMRIFMessageLogId, "Text");
                SMRIFMessageLog.__k_Type_ID = PredefinedFunctions.Fieldname2id(SMRIFMessageLog.__k_SMRIFMessageLogId, "Type");
                SMRIFMessageLog.__k_MessageIdx_Idx_ID = PredefinedFunctions.Indexname2id(SMRIFMessageLog.__k_SMRIFMessageLogId, "MessageIdx");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public SMRIFMessageLog(int _tablehandle) : base(_tablehandle)
        {
        }

        public SMRIFMessageLog(ICursor _cursor) : base(_cursor)
        {
        }

        public override Common makeRecord()
        {
            return new SMRIFMessageLog();
        }

        public long Message
        {
            get
            {
                return (long) base.Field(SMRIFMessageLog.__k_Message_ID);
            }
            set
            {
                base.FieldSet(value, SMRIFMessageLog.__k_Message_ID);
            }
        }

        public string Text
        {
            get
            {
                return (string) base.Field(SMRIFMessageLog.__k_Text_ID);
            }
            set
            {
                base.FieldSet(value, SMRIFMessageLog.__k_Text_ID);
            }
        }

        public SMRIFMessageLogTypes Type
        {
            get
            {
                return (SMRIFMessageLogTypes) base.Field(SMRIFMessageLog.__k_Type_ID);
            }
            set
            {
                base.FieldSet(value, SMRIFMessageLog.__k_Type_ID);
            }
        }

        public override int __tablehandle()
        {
            return SMRIFMessageLog.__k_SMRIFMessageLogId;
        }

        public SMRIFMessageLog orig()
        {
            Common tableData = base.orig();
            SMRIFMessageLog ret = (tableData.GetType() != typeof(Common)) ? ((SMRIFMessageLog) tableData.GetMapTable()) : new SMRIFMessageLog();
            if (tableData.GetType() == typeof(Common))
            {
                ret.SetNullCursor();
            }
            return ret;
        }

        public SMRIFMessageLog data()
        {
            Common common = base.data();
            SMRIFMessageLog ret;
            if (common.GetType() != typeof(Common))
            {
                ret = (SMRIFMessageLog) common.GetMapTable();
            }
            else
            {
                ret = new SMRIFMessageLog();
                ret.SetNullCursor();
            }
            return ret;
        }

        public new SMRIFMessageLog data(Common _record)
        {
            Common common = base.data(_record);
            SMRIFMessageLog ret;
            if (common.GetType() != typeof(Common))
            {
                ret = (SMRIFMessageLog) common.GetMapTable();
            }
            else
            {
                ret = new SMRIFMessageLog();
                ret.SetNullCursor();
            }
            return ret;
        }

        [DebuggerHidden]
        public static string findErrorLog([In] long _messageRecid)
        {
            // If no CoC implementation exists for this method, directly call the method and return
            if (SMRIFMessageLogCoCHelper.findErrorLogList.Count <= 0)
            {
                return SMRIFMessageLog.findErrorLog_Wrapper_Original(_messageRecid);
            }
            Stack<int> runCountStack = __findErrorLogCoCStack;
            if (runCountStack == null)
            {
                runCountStack = __findErrorLogCoCStack = new Stack<int>();
            }
            try
            {
                runCountStack.Push(0);
                return SMRIFMessageLogCoCHelper.findErrorLogCoC(null, _messageRecid);
            }
            finally
            {
                runCountStack.Pop();
                if (runCountStack.Count <= 0)
                {
                    __findErrorLogCoCStack = null;
                }
            }
        }

        public static string findErrorLog_Wrapper_Original([In] long _messageRecid)
        {
            XppPrePostArgs _xppPrePostArgs = null;
            SMRIFMessageLog _errorLog = null;
            bool publisherCallVar = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxTable_SMRIFMessageLog.xpp", @"Dynamics.AX.Application.SMRIFMessageLog::findErrorLog", 18);
                publisherCallVar = ManagedSessionState.EnterPublisherScope("table:SMRIFMessageLog.findErrorLog", PublisherLayer.Application, "ixsalio");
                if (SMRIFMessageLog.__findErrorLogPre != null || SMRIFMessageLog.__findErrorLogPost != null)
                {
                    _xppPrePostArgs = new XppPrePostArgs(null);
                    if (SMRIFMessageLog.__findErrorLogPre != null)
                    {
                        _xppPrePostArgs.addArg("_messageRecid", _messageRecid);
                        SMRIFMessageLog.__findErrorLogPre(_xppPrePostArgs);
                        _messageRecid = CastHelper.ObjectToInt64(_xppPrePostArgs.getArg("_messageRecid"));
                    }
                }
                string messageText = PredefinedFunctions.GetNullString();
                _errorLog = new SMRIFMessageLog();
                _errorLog.Search(_errorLog.__tablehandle());

                exprNode node = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_errorLog, SMRIFMessageLog.__k_Message_ID), new valueNode(_messageRecid), 18);
                PredefinedFunctions.Where(node, _errorLog);
                while (_errorLog.NextRec())
                {
                    if (!string.IsNullOrEmpty(messageText))
                    {
                        messageText = PlusHelper.Plus(messageText, EdtHelper.GetEdtStringConcatenated(PlusHelper.Plus("\n", _errorLog.Text), "SMRIFMessageLogText", messageText));
                    }
                    else
                    {
                        messageText = EdtHelper.GetEdtStringTruncated(_errorLog.Text, "SMRIFMessageLogText");
                    }
                }

                returnValue = messageText;
                if (SMRIFMessageLog.__findErrorLogPost != null)
                {
                    _xppPrePostArgs.setArg("_messageRecid", _messageRecid);
                    _xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    _xppPrePostArgs.setReturnValue(returnValue);
                    SMRIFMessageLog.__findErrorLogPost(_xppPrePostArgs);
                    returnValue = CastHelper.ObjectToString(_xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxTable_SMRIFMessageLog.xpp", @"Dynamics.AX.Application.SMRIFMessageLog::findErrorLog", 18);
                if (publisherCallVar)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFMessageLog.findErrorLog", PublisherLayer.Application, "ixsalio");
                }
                if (_errorLog != null)
                {
                    _errorLog.dispose();
                }
            }
            return returnValue;
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (__coCStacks == null)
            {
                __coCStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (__coCStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            __coCStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            __coCStacks.Remove(_methodName);
        }

        public static Stack<int> __findErrorLogCoCStack
        {
            get
            {
                return (Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFMessageLog).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFMessageLog).TypeHandle.Value, 1), value);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageLog), this);
            }
        }

        #region Chain of command code (if any)

        public class SMRIFMessageLogCoCHelper
        {
            //Track all add on methods in a static list
            public static List<FindErrorLogDelegate> findErrorLogList = new List<FindErrorLogDelegate>(4);

            [DebuggerHidden]
            public static string findErrorLogCoC(SMRIFMessageLog instance, long _messageRecid)
            {
                Stack<int> runCountStack = __findErrorLogCoCStack;
                if ((runCountStack != null) && (findErrorLogList != null) && (runCountStack.Count != 0))
                {
                    int index = runCountStack.Peek();
                    if (index < findErrorLogList.Count)
                    {
                        FindErrorLogDelegate nextWrapper = findErrorLogList[index];

                        runCountStack.Pop();
                        runCountStack.Push(index + 1);

                        return nextWrapper(_messageRecid);
                    }
                }
                return SMRIFMessageLog.findErrorLog_Wrapper_Original(_messageRecid);
            }
        }
        #endregion

        public class SMRIFMessageLogDebuggerProxy
        {
            private SMRIFMessageLog debuggedObject;

            public SMRIFMessageLogDebuggerProxy(SMRIFMessageLog debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }

            public object Message
            {
                get
                {
                    return this.debuggedObject.GetDebuggerDisplay("Message");
                }
                set
                {
                    this.debuggedObject.SetInt64FieldValue("Message", value);
                }
            }

            public string Text
            {
                get
                {
                    return (string) this.debuggedObject.GetDebuggerDisplay("Text");
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Text", value);
                }
            }

            public SMRIFMessageLogTypes? Type
            {
                get
                {
                    object debuggerDisplay = this.debuggedObject.GetDebuggerDisplay("Type");
                    return ((debuggerDisplay != null) ? new SMRIFMessageLogTypes?((SMRIFMessageLogTypes) (int) debuggerDisplay) : (SMRIFMessageLogTypes?) null);
                }
                set
                {
                    this.debuggedObject.SetNullableFieldValue("Type", value);
                }
            }

            public object Base_Fields
            {
                get
                {
                    TableSystemFields fields = new TableSystemFields(this.debuggedObject);
                    return fields;
                }
            }

            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields fields = new TableExtensionFields(this.debuggedObject);
                    return fields;
                }
            }
        }

        public delegate string FindErrorLogDelegate(long _messageRecid);
    }
}
