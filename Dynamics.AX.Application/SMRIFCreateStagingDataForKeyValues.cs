using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    public class SMRIFCreateStagingDataForKeyValues : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFCreateStagingDataForKeyValuesId;
        public SMRIFMessage message;
        public SMRIFKeyValue mainKeyValue;
        public SMRIFAbstractMessageInType type;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate createPostHandler;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [System.Diagnostics.DebuggerHidden()]
        protected SMRIFCreateStagingDataForKeyValues()
        {
            __InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFCreateStagingDataForKeyValues()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFCreateStagingDataForKeyValues");
                __k_SMRIFCreateStagingDataForKeyValuesId = PredefinedFunctions.ClassName2Id("SMRIFCreateStagingDataForKeyValues");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFCreateStagingDataForKeyValuesId;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFCreateStagingDataForKeyValues);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] SMRIFMessage _message, [In] SMRIFKeyValue _keyValue)
        {
            bool __publishersScopeEntered = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::new", 15U);
                __publishersScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateStagingDataForKeyValues.new", 1, "ixsalio");
                message = _message;
                mainKeyValue = _keyValue;
                type = (SMRIFAbstractMessageInType)message.type();
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::new", 15U);
                if (__publishersScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateStagingDataForKeyValues.new", 1, "ixsalio");
                }
            }
        }

        protected SMRIFCreateStagingDataForKeyValues(SMRIFMessage _message, SMRIFKeyValue _keyValue)
        {
            __InitFields();
            if (__shouldCallNew(typeof(SMRIFCreateStagingDataForKeyValues)))
                @new(_message, _keyValue);
        }

        [System.Diagnostics.DebuggerHidden()]
        public static void create([In] SMRIFMessage _message, [In] SMRIFKeyValue _keyValue)
        {
            if (SMRIFCreateStagingDataForKeyValuesCoCHelper.createList.Count <= 0)
                create__Original(_message, _keyValue);
            else
            {
                try
                {
                    if (createCoCStack == null)
                        createCoCStack = new System.Collections.Generic.Stack<int>();
                    createCoCStack.Push(0);
                    SMRIFCreateStagingDataForKeyValuesCoCHelper.createStatic(null, _message, _keyValue);
                }
                finally
                {
                    createCoCStack.Pop();
                    if (createCoCStack.Count <= 0)
                        createCoCStack = null;
                }
            }
        }

        public static void create__Original([In] SMRIFMessage _message, [In] SMRIFKeyValue _keyValue)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(XppPrePostArgs);
            bool __publishersScopeEntered = false;

            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::create", 20U);
                __publishersScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFCreateStagingDataForKeyValues.create", 1, "ixsalio");
                if (createPreHandler != null || createPostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (createPreHandler != null)
                    {
                        __xppPrePostArgs.addArg(@"_message", _message);
                        __xppPrePostArgs.addArg(@"_keyValue", _keyValue);
                        createPreHandler(__xppPrePostArgs);
                        object __messageArg = CastHelper.ObjectToCommon(__xppPrePostArgs.getArg(@"_message"));
                        SMRIFMessage __message;
                        if (__messageArg != null && __messageArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common) && __messageArg is Microsoft.Dynamics.Ax.Xpp.Common)
                        {
                            __message = (SMRIFMessage)((Microsoft.Dynamics.Ax.Xpp.Common)__messageArg).GetMapTable();
                        }
                        else
                        {
                            __message = new SMRIFMessage();
                            __message.SetNullCursor();
                        }
                        _message = __message;
                        _keyValue = (SMRIFKeyValue)__xppPrePostArgs.getArg(@"_keyValue");
                    }
                }
                new SMRIFCreateStagingDataForKeyValues(_message, _keyValue).run();
                if (createPostHandler != null)
                {
                    __xppPrePostArgs.setArg(@"_message", _message);
                    __xppPrePostArgs.setArg(@"_keyValue", _keyValue);
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    createPostHandler(__xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::create", 20U);
                if (__publishersScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFCreateStagingDataForKeyValues.create", 1, "ixsalio");
                }
            }
        }

        private void writeKeyValue([In] SMRIFKeyValue _keyValue, [In] Microsoft.Dynamics.Ax.Xpp.Common _record)
        {
            System.Int32 id;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::writeKeyValue", 30U);
                id = PredefinedFunctions.Fieldname2id(_record.TableId, _keyValue.parmKey(null, true));
                if (id == 0)
                {
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"SMRIF", @"SMRIF42"), _keyValue.parmKey(null, true), PredefinedFunctions.Tableid2name(_record.TableId))));
                }
                _record.FieldSetNum(id, _keyValue.value());
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::writeKeyValue", 30U);
            }
        }

        private long createRecord([In] SMRIFKeyValue _keyValue, [In] System.Int32 _tableId, [In] System.Int32 _parentFieldId, [In] System.Int64 _parentRecId)
        {
            long __return;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::createRecord", 55U);

                Microsoft.Dynamics.Ax.Xpp.DictTable _dictTable = (Microsoft.Dynamics.Ax.Xpp.DictTable)new Microsoft.Dynamics.Ax.Xpp.DictTable(_tableId).VerifyKernelClass();
                Microsoft.Dynamics.Ax.Xpp.Common _record = _dictTable.Makerecord();
                if (_record == null)
                {
                    _record = new Microsoft.Dynamics.Ax.Xpp.Common();
                    _record.SetNullCursor();
                }

                _record.Initvalue();
                _record.FieldSetNum(_parentFieldId, _parentRecId);

                ListEnumerator _keyValueIterator = _keyValue.parmListValue(null, true).getEnumerator();
                while (_keyValueIterator.Movenext())
                {
                    object _obj = _keyValueIterator.Current();
                    if (TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(_obj, "parmListValue", new object[0])))
                        continue;
                    writeKeyValue((SMRIFKeyValue)_obj, _record);
                }

                if (!_record.Validatewrite())
                {
                    throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                }
                _record.Insert();
                __return = _record.RecId;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::createRecord", 55U);
            }
            return __return;
        }

        private void createChildRecords([In] SMRIFKeyValue _keyValue, [In] System.Int64 _parentRecId)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::createChildRecords", 81U);

                ListEnumerator _keyValueListIterator = _keyValue.parmListValue(null, true).getEnumerator();
                while (_keyValueListIterator.Movenext())
                {
                    object _obj = _keyValueListIterator.Current();
                    if (!TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(_obj, "parmListValue", new object[0])))
                        continue;

                    SMRIFTableField _tableField = type.getTableFieldForKey(CastHelper.ObjectToString(XppObjectBase.MakeReflectionCallOnObjectType(_obj, "parmKey", new object[0])));
                    if (EqualHelper.Equal(XppObjectBase.MakeReflectionCallOnObjectType(_obj, "parmKey", new object[0]), (object)SMRIFConstants.content))
                    {
                        writeListKeyValue((SMRIFKeyValue)_obj, _tableField.tableId(), _tableField.fieldId(), _parentRecId);
                        break;
                    }

                    object _objIterator = XppObjectBase.MakeReflectionCallOnObjectType(XppObjectBase.MakeReflectionCallOnObjectType(_obj, "parmListValue", new object[0]), "getEnumerator", new object[0]);
                    while (TrueFalseHelper.TrueFalse(XppObjectBase.MakeReflectionCallOnObjectType(_objIterator, "moveNext", new object[0])))
                        writeListKeyValue((SMRIFKeyValue)XppObjectBase.MakeReflectionCallOnObjectType(_objIterator, "current", new object[0]), _tableField.tableId(), _tableField.fieldId(), _parentRecId);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::createChildRecords", 81U);
            }
        }

        private void writeListKeyValue([In] SMRIFKeyValue _keyValue, [In] System.Int32 _tableId, [In] System.Int32 _parentFieldId, [In] System.Int64 _parentRecId)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::writeListKeyValue", 88U);

                var _recordId = createRecord(_keyValue, _tableId, _parentFieldId, _parentRecId);
                createChildRecords(_keyValue, _recordId);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::writeListKeyValue", 88U);
            }
        }

        private void validate()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::validate", 95U);

                if (!EqualHelper.Equal(mainKeyValue.parmKey(null, true), SMRIFConstants.content) || !TrueFalseHelper.TrueFalse((XppObjectBase)mainKeyValue.parmListValue(null, true)))
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel(@"SMRIF", @"SMRIF44")));
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::validate", 95U);
            }
        }

        private void run()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::run", 102U);

                validate();

                SMRIFTableField _tableField = type.getTableFieldForKey(SMRIFConstants.content);

                writeListKeyValue(mainKeyValue, _tableField.tableId(), _tableField.fieldId(), message.RecId);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFCreateStagingDataForKeyValues.xpp", @"Dynamics.AX.Application.SMRIFCreateStagingDataForKeyValues::run", 102U);
            }
        }

        private System.Collections.Generic.Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> positions;
            if (cocStacks.TryGetValue(_methodName, out positions))
            {
                return positions;
            }
            positions = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(_methodName, positions);
            return positions;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        public static System.Collections.Generic.Stack<int> createCoCStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFCreateStagingDataForKeyValues).TypeHandle.Value, 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFCreateStagingDataForKeyValues).TypeHandle.Value, 1), value);
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFCreateStagingDataForKeyValues), this);
            }
        }
        public class SMRIFCreateStagingDataForKeyValuesCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFCreateStagingDataForKeyValues.createHandler> createList = new System.Collections.Generic.List<SMRIFCreateStagingDataForKeyValues.createHandler>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static void createStatic(SMRIFCreateStagingDataForKeyValues instance, SMRIFMessage arg0, SMRIFKeyValue arg1)
            {
                System.Collections.Generic.Stack<System.Int32> __positions = SMRIFCreateStagingDataForKeyValues.createCoCStack;
                if (__positions != null && createList != null)
                {
                    if (__positions.Count != 0 && __positions.Peek() < createList.Count)
                    {
                        int __handlerIndex = __positions.Peek();
                        SMRIFCreateStagingDataForKeyValues.createHandler handler = createList[__handlerIndex];
                        SMRIFMessage handlerarg0 = arg0;
                        SMRIFKeyValue handlerarg1 = arg1;
                        System.Collections.Generic.Stack<System.Int32> __tempPositions = __positions;
                        __tempPositions.Pop();
                        __tempPositions.Push(__handlerIndex + 1);
                        handler(handlerarg0, handlerarg1);
                        return;
                    }
                }
                create__Original(arg0, arg1);
            }
        }
        public delegate void createHandler(SMRIFMessage _message, SMRIFKeyValue _keyValue);
    }
}
