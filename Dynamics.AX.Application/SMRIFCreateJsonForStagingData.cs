using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    public class SMRIFCreateJsonForStagingData : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFCreateJsonForStagingDataId;

        public SMRIFMessage message;

        public static XppPrePostDelegate create_Pre_Event;

        public static XppPrePostDelegate create_Post_Event;

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFCreateJsonForStagingData), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        protected SMRIFCreateJsonForStagingData()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFCreateJsonForStagingData()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType(@"SMRIFCreateJsonForStagingData");
                __k_SMRIFCreateJsonForStagingDataId = PredefinedFunctions.ClassName2Id(@"SMRIFCreateJsonForStagingData");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFCreateJsonForStagingDataId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFCreateJsonForStagingData);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] SMRIFMessage _message)
        {
            bool enteredMethod = false;
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::new", 12U);
                enteredMethod = ManagedSessionState.EnterPublisherScope(@"class:SMRIFCreateJsonForStagingData.new", 1, @"ixsalio");
                message = _message;
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::new", 12U);
                if (enteredMethod)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFCreateJsonForStagingData.new", 1, @"ixsalio");
                }
            }
        }

        protected SMRIFCreateJsonForStagingData(SMRIFMessage initParmMessage)
        {
            this.__InitFields();
            if (__shouldCallNew(typeof(SMRIFCreateJsonForStagingData)))
            {
                this.@new(initParmMessage);
            }
        }

        [DebuggerHidden]
        public static string create([In] SMRIFMessage _message)
        {
            if (SMRIFCreateJsonForStagingData.SMRIFCreateJsonForStagingDataCoCHelper.createList.Count <= 0)
            {
                return SMRIFCreateJsonForStagingData.create_Original(_message);
            }

            try
            {
                if (SMRIFCreateJsonForStagingData.getStaticCoCStack() == null)
                {
                    SMRIFCreateJsonForStagingData.setStaticCoCStack(new Stack<int>());
                }
                SMRIFCreateJsonForStagingData.getStaticCoCStack().Push(0);
                return SMRIFCreateJsonForStagingData.SMRIFCreateJsonForStagingDataCoCHelper.create(null, _message);
            }
            finally
            {
                SMRIFCreateJsonForStagingData.getStaticCoCStack().Pop();
                if (SMRIFCreateJsonForStagingData.getStaticCoCStack().Count <= 0)
                {
                    SMRIFCreateJsonForStagingData.setStaticCoCStack(null);
                }
            }
        }

        public static string create_Original([In] SMRIFMessage _message)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool enteredMethod = false;
            string resStr;
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::create", 17U);
                enteredMethod = ManagedSessionState.EnterPublisherScope(@"class:SMRIFCreateJsonForStagingData.create", 1, @"ixsalio");
                if (create_Pre_Event != null || create_Post_Event != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (create_Pre_Event != null)
                    {
                        xppPrePostArgs.addArg(@"_message", _message);
                        create_Pre_Event(xppPrePostArgs);
                        object messageArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_message"));
                        Common messageRecord = messageArg as Common;
                        if (messageArg != null && messageArg.GetType() != typeof(Common) && messageRecord != null)
                        {
                            _message = (SMRIFMessage)messageRecord.GetMapTable();
                        }
                        else
                        {
                            _message = new SMRIFMessage();
                            _message.SetNullCursor();
                        }
                    }
                }

                resStr = new SMRIFCreateJsonForStagingData(_message).run();
                if (create_Post_Event != null)
                {
                    xppPrePostArgs.setArg(@"_message", _message);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(resStr);
                    create_Post_Event(xppPrePostArgs);
                    resStr = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::create", 17U);
                if (enteredMethod)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFCreateJsonForStagingData.create", 1, @"ixsalio");
                }
            }

            return resStr;
        }

        string run()
        {
            string resStr;
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::run", 22U);
                resStr = this.getRecordJson(@"", message.RecId);
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::run", 22U);
            }
            return resStr;
        }

        /// <summary>
        /// Creates JSON document from supplied record
        /// </summary>
        /// <param name = "_key"></param>
        /// <param name = "_parentRecId"></param>
        /// <returns>Message JSON</returns>
        string getRecordJson([In] string _key,[In] long _parentRecId)
        {
            string result;
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::getRecordJson", 73U);

                string recordsDocument = PredefinedFunctions.GetNullString();
                SMRIFTableField tableField = message.type().getTableFieldForKey(String.IsNullOrEmpty(_key) ? SMRIFConstants.content : _key);
                SysDictTable tbl = (SysDictTable)new SysDictTable(tableField.tableId()).VerifyKernelClass();

                Query query = (Query)new Query().VerifyKernelClass();
                QueryBuildDataSource qbd = query.addDataSource(tableField.tableId());
                qbd.addRange(tableField.fieldId()).value(Global.queryValue(_parentRecId));

                QueryRun qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj(@"", new Args(null, query));

                while (qr.next())
                {
                    var parser = SMRIFJsonParser.construct();

                    Common tblBuffer = qr.get(tableField.tableId());
                    if (tblBuffer == null)
                    {
                        tblBuffer = new Common();
                        tblBuffer.SetNullCursor();
                    }

                    Set fields = tbl.fields(false, false, false, false);
                    SetEnumerator se = fields.getEnumerator();

                    while(se.Movenext())
                    {
                        SysDictField field = (SysDictField)se.Current();

                        if ((field.id() == tableField.fieldId()) ||
                            (field.isSystem() == true))
                        {
                            continue;
                        }

                        parser.addFieldValue(tblBuffer, field.id());
                    }

                    MapEnumerator me = message.type().tableRelationsMap().getEnumerator();

                    while (me.Movenext())
                    {
                        var childTableField = (SMRIFTableField)me.currentValue();

                        if (childTableField.parentTableId() == tableField.tableId())
                        {
                            parser.addCollectionKeyValue(CastHelper.ObjectToString(me.currentKey()), getRecordJson(CastHelper.ObjectToString(me.currentKey()), tblBuffer.RecId));
                        }
                    }

                    recordsDocument += PredefinedFunctions.strfmt(@"%1,", parser.getJsonString());
                }

                if (!String.IsNullOrEmpty(recordsDocument))
                {
                    recordsDocument = PredefinedFunctions.Substr(recordsDocument, 1, PredefinedFunctions.Strlen(recordsDocument) - 1);
                }

                if (!String.IsNullOrEmpty(_key))
                {
                    result = @"[" + recordsDocument + @"]";
                }
                else
                {
                    result = recordsDocument;
                }
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateJsonForStagingData.xpp", @"Dynamics.AX.Application.SMRIFCreateJsonForStagingData::getRecordJson", 73U);
            }
            return result;
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();

            cocStacks.Add(_methodName, stack);

            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        public static Stack<int> getStaticCoCStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFCreateJsonForStagingData).TypeHandle.Value.ToInt64(), 1));
        }

        public static void setStaticCoCStack([In] Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFCreateJsonForStagingData).TypeHandle.Value.ToInt64(), 1), _stack);
        }

        public class SMRIFCreateJsonForStagingDataCoCHelper
        {
            public static List<createDelegate> createList = new List<createDelegate>(4);

            [DebuggerHidden]
            public static string create(SMRIFCreateJsonForStagingData instance, SMRIFMessage arg0)
            {
                Stack<int> stack = SMRIFCreateJsonForStagingData.getStaticCoCStack();
                if (stack != null && SMRIFCreateJsonForStagingData.SMRIFCreateJsonForStagingDataCoCHelper.createList != null && stack.Count > 0)
                {
                    var peek = stack.Peek();
                    if (peek < SMRIFCreateJsonForStagingData.SMRIFCreateJsonForStagingDataCoCHelper.createList.Count)
                    {
                        stack.Pop();
                        stack.Push(peek + 1);
                        return SMRIFCreateJsonForStagingData.SMRIFCreateJsonForStagingDataCoCHelper.createList[peek](arg0);
                    }
                    else
                    {
                        return SMRIFCreateJsonForStagingData.create_Original(arg0);
                    }
                }
                else
                {
                    return SMRIFCreateJsonForStagingData.create_Original(arg0);
                }
            }
        }

        public delegate string createDelegate(SMRIFMessage p0);
    }
}
