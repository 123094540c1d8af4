namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using Microsoft.Dynamics.Ax.Xpp;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    public partial class SMRIFJsonParser : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFJsonParserId;
        public List keyValueList;
        public static XppPrePostDelegate PreDelegatesFor_construct;
        public static XppPrePostDelegate PostDelegatesFor_construct;
        public static XppPrePostDelegate PreDelegatesFor_addKeyValue;
        public static XppPrePostDelegate PostDelegatesFor_addKeyValue;
        public static XppPrePostDelegate PreDelegatesFor_addCollectionKeyValue;
        public static XppPrePostDelegate PostDelegatesFor_addCollectionKeyValue;
        public static XppPrePostDelegate PreDelegatesFor_getJsonString;
        public static XppPrePostDelegate PostDelegatesFor_getJsonString;
        public static XppPrePostDelegate PreDelegatesFor_addFieldValue;
        public static XppPrePostDelegate PostDelegatesFor_addFieldValue;
        public static XppPrePostDelegate PreDelegatesFor_getFieldAsJsonKeyValue;
        public static XppPrePostDelegate PostDelegatesFor_getFieldAsJsonKeyValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [DebuggerHidden]
        protected SMRIFJsonParser()
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(SMRIFJsonParser)))
            {
                this.@new();
            }
        }

        [DebuggerHidden]
        public static SMRIFJsonParser construct()
        {
            if (SMRIFJsonParserCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (constructCallStack() == null)
                    {
                        constructCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    constructCallStack().Push(0);
                    return SMRIFJsonParserCoCHelper.nextConstruct(null);
                }
                finally
                {
                    constructCallStack().Pop();
                    if (constructCallStack().Count <= 0)
                    {
                        constructCallStack(null);
                    }
                }
            }
            return constructCore();
        }

        public static SMRIFJsonParser constructCore()
        {
            SMRIFJsonParser parser1 = null;
            bool flag = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::construct", 0xb);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.construct", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_construct;
                XppPrePostDelegate delegate3 = PostDelegatesFor_construct;
                if ((delegate2 != null) || (delegate3 != null))
                {
                    XppPrePostArgs args2 = new XppPrePostArgs(null);
                    if (delegate2 != null)
                    {
                        delegate2(args2);
                    }
                    parser1 = new SMRIFJsonParser();
                    if (delegate3 != null)
                    {
                        args2.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args2.setReturnValue(parser1);
                        delegate3(args2);
                        parser1 = (SMRIFJsonParser) args2.getReturnValue();
                    }
                }
                else
                {
                    parser1 = new SMRIFJsonParser();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::construct", 0xb);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.construct", 1, "ixsalio");
                }
            }
            return parser1;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        public virtual void addKeyValue(string _key, object _value, int _enumId = 0, int _numberOfDecimals = 2, [In] bool _enumIdUsedDefault = false, [In] bool _numberOfDecimalsUsedDefault = false)
        {
            if (_enumIdUsedDefault)
            {
                _enumId = 0;
            }
            if (_numberOfDecimalsUsedDefault)
            {
                _numberOfDecimals = 2;
            }
            if (SMRIFJsonParserCoCHelper.addKeyValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = getCoCStack("addKeyValue");
                    stack.Push(0);
                    SMRIFJsonParserCoCHelper.nextAddKeyValue(this, _key, _value, _enumId, _numberOfDecimals, _enumIdUsedDefault, _numberOfDecimalsUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCoCStack("addKeyValue");
                    }
                }
            }
            else
            {
                this.addKeyValueCore(_key, _value, _enumId, _numberOfDecimals, _enumIdUsedDefault, _numberOfDecimalsUsedDefault);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public void addKeyValueCore(string _key, object _value, int _enumId, int _numberOfDecimals, [DefaultParameterValue(true), In] bool _enumIdUsedDefault, [DefaultParameterValue(true), In] bool _numberOfDecimalsUsedDefault)
        {
            XppPrePostArgs args = new XppPrePostArgs(this);
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addKeyValue", 0x17);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.addKeyValue", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_addKeyValue;
                XppPrePostDelegate delegate3 = PostDelegatesFor_addKeyValue;
                if ((delegate2 != null) || (delegate3 != null))
                {
                    if (delegate2 != null)
                    {
                        args.addArg("_key", _key);
                        args.addArg("_value", _value);
                        args.addArg("_enumId", _enumId);
                        args.addArg("_numberOfDecimals", _numberOfDecimals);
                        delegate2(args);
                        _key = CastHelper.ObjectToString(args.getArg("_key"));
                        _value = args.getArg("_value");
                        _enumId = CastHelper.ObjectToInt(args.getArg("_enumId"));
                        _numberOfDecimals = CastHelper.ObjectToInt(args.getArg("_numberOfDecimals"));
                    }
                    keyValueList.addEnd((object) SMRIFJsonKeyValue.keyValue(_key, _value, _enumId, _numberOfDecimals));
                    if (delegate3 != null)
                    {
                        args.setArg("_key", _key);
                        args.setArg("_value", _value);
                        args.setArg("_enumId", _enumId);
                        args.setArg("_numberOfDecimals", _numberOfDecimals);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        delegate3(args);
                    }
                }
                else
                {
                    keyValueList.addEnd((object) SMRIFJsonKeyValue.keyValue(_key, _value, _enumId, _numberOfDecimals));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addKeyValue", 0x17);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.addKeyValue", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public virtual void addCollectionKeyValue(string _key, object _value)
        {
            if (SMRIFJsonParserCoCHelper.addCollectionKeyValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = getCoCStack("addCollectionKeyValue");
                    stack.Push(0);
                    SMRIFJsonParserCoCHelper.nextAddCollectionKeyValue(this, _key, _value);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCoCStack("addCollectionKeyValue");
                    }
                }
            }
            else
            {
                this.addCollectionKeyValueCore(_key, _value);
            }
        }

        public void addCollectionKeyValueCore(string _key, object _value)
        {
            XppPrePostArgs args = new XppPrePostArgs(this);
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addCollectionKeyValue", 30);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.addCollectionKeyValue", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_addCollectionKeyValue;
                XppPrePostDelegate delegate3 = PostDelegatesFor_addCollectionKeyValue;
                if ((delegate2 != null) || (delegate3 != null))
                {
                    if (delegate2 != null)
                    {
                        args.addArg("_key", _key);
                        args.addArg("_value", _value);
                        delegate2(args);
                        _key = CastHelper.ObjectToString(args.getArg("_key"));
                        _value = args.getArg("_value");
                    }
                    SMRIFJsonKeyValue item = SMRIFJsonKeyValue.keyValue(_key, _value, 0, 2);
                    item.setIsCollection(true);
                    keyValueList.addEnd(item);
                    if (delegate3 != null)
                    {
                        args.setArg("_key", _key);
                        args.setArg("_value", _value);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        delegate3(args);
                    }
                }
                else
                {
                    SMRIFJsonKeyValue item = SMRIFJsonKeyValue.keyValue(_key, _value, 0, 2);
                    item.setIsCollection(true);
                    keyValueList.addEnd(item);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addCollectionKeyValue", 30);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.addCollectionKeyValue", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public virtual string getJsonString()
        {
            if (SMRIFJsonParserCoCHelper.getJsonStringList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = getCoCStack("getJsonString");
                    stack.Push(0);
                    return SMRIFJsonParserCoCHelper.nextGetJsonString(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCoCStack("getJsonString");
                    }
                }
            }
            return this.getJsonStringCore();
        }

        public string getJsonStringCore()
        {
            XppPrePostArgs args = new XppPrePostArgs(this);
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getJsonString", 0x35);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.getJsonString", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_getJsonString;
                XppPrePostDelegate delegate3 = PostDelegatesFor_getJsonString;
                if ((delegate2 != null) || (delegate3 != null))
                {
                    if (delegate2 != null)
                    {
                        delegate2(args);
                    }
                    string str = PredefinedFunctions.GetNullString();
                    bool flag2 = true;
                    ListEnumerator enumerator = keyValueList.getEnumerator();
                    str = "{";
                    while (enumerator.Movenext())
                    {
                        object[] args2 = new object[] {
                            flag2 ? "" : ",",
                            null,
                            null
                        };
                        int index = 1;
                        object obj2 = enumerator.Current();
                        object[] objArray2 = new object[0];
                        args2[index] = XppObjectBase.MakeReflectionCallOnObjectType(obj2, "key", objArray2);
                        args2[2] = this.getStringValue((SMRIFJsonKeyValue) enumerator.Current());
                        str = str + PredefinedFunctions.strfmt("%1\"%2\": %3", args2);
                        flag2 = false;
                    }
                    str = str + "}";
                    if (delegate3 != null)
                    {
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        args.setReturnValue(str);
                        delegate3(args);
                        str = CastHelper.ObjectToString(args.getReturnValue());
                    }
                    return str;
                }
                string str2 = PredefinedFunctions.GetNullString();
                bool flag3 = true;
                ListEnumerator enumerator2 = keyValueList.getEnumerator();
                str2 = "{";
                while (enumerator2.Movenext())
                {
                    string[] strArray = new string[] { str2, PredefinedFunctions.strfmt("%1\"%2\": %3", new object[] { flag3 ? "" : ",", XppObjectBase.MakeReflectionCallOnObjectType(enumerator2.Current(), "key", new object[0]), this.getStringValue((SMRIFJsonKeyValue) enumerator2.Current()) }) };
                    str2 = string.Concat(strArray);
                    flag3 = false;
                }
                str2 = str2 + "}";
                return str2;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getJsonString", 0x35);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.getJsonString", 1, "ixsalio");
                }
            }
        }

        private string getStringValue(SMRIFJsonKeyValue _keyValue)
        {
            string str2;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getStringValue", 0x61);
            try
            {
                Types types = PredefinedFunctions.Typeof(_keyValue.value());
                string str = PredefinedFunctions.GetNullString();
                if (types == Types.String)
                {
                    str = CastHelper.ObjectToString(_keyValue.value());
                    if (!_keyValue.isCollection())
                    {
                        str = Global.strReplace(str, @"\", @"\\");
                        str = Global.strReplace(str, "\"", @"\""");
                        str = Global.strReplace(str, "\n", @"\n");
                        str = Global.strReplace(str, "\r", @"\r");
                        str = Global.strReplace(str, "\t", @"\t");
                        str = Global.strReplace(str, "\b", @"\b");
                        str = Global.strReplace(str, "\f", @"\f");
                        str2 = PredefinedFunctions.strfmt("\"%1\"", new object[] { str });
                    }
                    else
                    {
                        str2 = str;
                    }
                }
                else if (types == Types.Real)
                {
                    str2 = PredefinedFunctions.Num2Str(CastHelper.ObjectToReal(_keyValue.value()), 0, _keyValue.numberOfDecimals(), 1, 0);
                }
                else if (types == Types.UtcDateTime)
                {
                    str2 = PredefinedFunctions.strfmt("\"%1\"", new object[] { DateTimeUtil.toStr(CastHelper.ObjectToDateTime(_keyValue.value())) });
                }
                else if (types == Types.Date)
                {
                    str2 = PredefinedFunctions.strfmt("\"%1\"", new object[] { DateTimeUtil.toStr(CastHelper.ObjectToDateTime(_keyValue.value())) });
                }
                else if ((types == Types.Enum) && TrueFalseHelper.TrueFalse(_keyValue.enumId()))
                {
                    str2 = PredefinedFunctions.strfmt("\"%1.%2\"", new object[] { Global.enumId2Name(_keyValue.enumId()), Global.enum2Symbol(_keyValue.enumId(), CastHelper.ObjectToInt(_keyValue.value())) });
                }
                else
                {
                    str2 = PredefinedFunctions.strfmt("%1", new object[] { _keyValue.value() });
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getStringValue", 0x61);
            }
            return str2;
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::new", 0x66);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.new", 1, "ixsalio");
                this.keyValueList = new List(Types.Class);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::new", 0x66);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.new", 1, "ixsalio");
                }
            }
        }

        [DebuggerHidden]
        public virtual void addFieldValue(Common _record, int _fieldId)
        {
            if (SMRIFJsonParserCoCHelper.addFieldValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = getCoCStack("addFieldValue");
                    stack.Push(0);
                    SMRIFJsonParserCoCHelper.nextAddFieldValue(this, _record, _fieldId);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeCoCStack("addFieldValue");
                    }
                }
            }
            else
            {
                this.addFieldValueCore(_record, _fieldId);
            }
        }

        public void addFieldValueCore(Common _record, int _fieldId)
        {
            XppPrePostArgs args = new XppPrePostArgs(this);
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addFieldValue", 0x72);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.addFieldValue", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_addFieldValue;
                XppPrePostDelegate delegate3 = PostDelegatesFor_addFieldValue;
                if ((delegate2 != null) || (delegate3 != null))
                {
                    if (delegate2 != null)
                    {
                        args.addArg("_record", _record);
                        args.addArg("_fieldId", _fieldId);
                        delegate2(args);
                        _record = CastHelper.ObjectToCommon(args.getArg("_record"));
                        if (_record == null)
                        {
                            _record = new Common();
                            _record.SetNullCursor();
                        }
                        _fieldId = CastHelper.ObjectToInt(args.getArg("_fieldId"));
                    }
                    DictField field = (DictField) new DictField(_record.TableId, _fieldId).VerifyKernelClass();
                    this.addKeyValue(field.name(), _record.LoadField(_fieldId), field.enumId(), this.numberOfDecimals(_record.TableId, _fieldId));
                    if (delegate3 != null)
                    {
                        args.setArg("_record", _record);
                        args.setArg("_fieldId", _fieldId);
                        args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                        delegate3(args);
                    }
                }
                else
                {
                    DictField field2 = (DictField) new DictField(_record.TableId, _fieldId).VerifyKernelClass();
                    this.addKeyValue(field2.name(), _record.LoadField(_fieldId), field2.enumId(), this.numberOfDecimals(_record.TableId, _fieldId));
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::addFieldValue", 0x72);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.addFieldValue", 1, "ixsalio");
                }
            }
        }

        private int numberOfDecimals(int _tableId, int _fieldId)
        {
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::numberOfDecimals", 0x7f);
            try
            {
                Map map = SMRIFConstants.numberOfDecimalExceptions();
                string key = SMRIFConstants.numberOfDecimalsExceptionsKey(_tableId, _fieldId);
                if (map.exists(key))
                {
                    return CastHelper.ObjectToInt(map.lookup(key));
                }
                return 2;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::numberOfDecimals", 0x7f);
            }
        }

        [DebuggerHidden]
        public static string getFieldAsJsonKeyValue(Common _record, int _fieldId)
        {
            if (SMRIFJsonParserCoCHelper.getFieldAsJsonKeyValueList.Count > 0)
            {
                try
                {
                    if (getFieldAsJsonKeyValueCallStack() == null)
                    {
                        getFieldAsJsonKeyValueCallStack(new System.Collections.Generic.Stack<int>());
                    }
                    getFieldAsJsonKeyValueCallStack().Push(0);
                    return SMRIFJsonParserCoCHelper.nextGetFieldAsJsonKeyValue(null, _record, _fieldId);
                }
                finally
                {
                    getFieldAsJsonKeyValueCallStack().Pop();
                    if (getFieldAsJsonKeyValueCallStack().Count <= 0)
                    {
                        getFieldAsJsonKeyValueCallStack(null);
                    }
                }
            }
            return getFieldAsJsonKeyValueCore(_record, _fieldId);
        }

        public static string getFieldAsJsonKeyValueCore(Common _record, int _fieldId)
        {
            XppPrePostArgs args = new XppPrePostArgs(null);
            bool flag = false;
            Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getFieldAsJsonKeyValue", 0xa5);
            try
            {
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonParser.getFieldAsJsonKeyValue", 1, "ixsalio");
                XppPrePostDelegate delegate2 = PreDelegatesFor_getFieldAsJsonKeyValue;
                XppPrePostDelegate delegate3 = PostDelegatesFor_getFieldAsJsonKeyValue;
                if (delegate2 != null)
                {
                    args.addArg("_record", _record);
                    args.addArg("_fieldId", _fieldId);
                    delegate2(args);
                    _record = CastHelper.ObjectToCommon(args.getArg("_record"));
                    if (_record == null)
                    {
                        _record = new Common();
                        _record.SetNullCursor();
                    }
                    _fieldId = CastHelper.ObjectToInt(args.getArg("_fieldId"));
                }
                DictField field = (DictField) new DictField(_record.TableId, _fieldId).VerifyKernelClass();
                SMRIFJsonParser parser1 = new SMRIFJsonParser();
                parser1.addKeyValue(SMRIFConstants.key, field.name());
                Types baseType = field.baseType();
                if (EqualHelper.Equal(baseType, Types.String))
                {
                    parser1.addKeyValue(SMRIFConstants.stringValue, _record.LoadField(_fieldId));
                }
                else if (EqualHelper.Equal(baseType, Types.Real))
                {
                    parser1.addKeyValue(SMRIFConstants.realValue, _record.LoadField(_fieldId));
                }
                else if (EqualHelper.Equal(baseType, Types.Integer) || EqualHelper.Equal(baseType, Types.Int64))
                {
                    parser1.addKeyValue(SMRIFConstants.intValue, _record.LoadField(_fieldId));
                }
                else if (EqualHelper.Equal(baseType, Types.Enum))
                {
                    string str3 = Global.enumId2Name(field.enumId()) + ".";
                    str3 += Global.enum2Symbol(field.enumId(), CastHelper.ObjectToInt(_record.LoadField(_fieldId)));
                    parser1.addKeyValue(SMRIFConstants.enumValue, str3);
                }
                else if (EqualHelper.Equal(baseType, Types.Date))
                {
                    parser1.addKeyValue(SMRIFConstants.dateValue, _record.LoadField(_fieldId));
                }
                else if (EqualHelper.Equal(baseType, Types.UtcDateTime))
                {
                    parser1.addKeyValue(SMRIFConstants.dateTimeValue, _record.LoadField(_fieldId));
                }
                else if (EqualHelper.Equal(baseType, Types.Container))
                {
                    parser1.addKeyValue(SMRIFConstants.stringValue, _record.LoadField(_fieldId));
                }
                else
                {
                    throw XppExceptions.Throw(Global.error(LabelHelper.GetLabel("SYS", "@SYS334857")));
                }
                string jsonString = parser1.getJsonString();
                if (delegate3 != null)
                {
                    args.setArg("_record", _record);
                    args.setArg("_fieldId", _fieldId);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(jsonString);
                    delegate3(args);
                    jsonString = CastHelper.ObjectToString(args.getReturnValue());
                }
                return jsonString;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFJsonParser.xpp", "Dynamics.AX.Application.SMRIFJsonParser::getFieldAsJsonKeyValue", 0xa5);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonParser.getFieldAsJsonKeyValue", 1, "ixsalio");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFJsonParser), this);
            }
        }

        private System.Collections.Generic.Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> stack = null;
            if (cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> constructCallStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFJsonParser).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void constructCallStack(System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFJsonParser).TypeHandle.Value, 1), value);
        }

        [SpecialName]
        public static System.Collections.Generic.Stack<int> getFieldAsJsonKeyValueCallStack()
        {
            return (System.Collections.Generic.Stack<int>) XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFJsonParser).TypeHandle.Value, 2));
        }

        [SpecialName]
        public static void getFieldAsJsonKeyValueCallStack(System.Collections.Generic.Stack<int> value)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long) typeof(SMRIFJsonParser).TypeHandle.Value, 2), value);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFJsonParser()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFJsonParser");
                __k_SMRIFJsonParserId = PredefinedFunctions.ClassName2Id("SMRIFJsonParser");
            }
            catch (System.Exception exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
        }

        public override int handle()
        {
            return __k_SMRIFJsonParserId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return (type == typeof(SMRIFJsonParser));
        }

        public class SMRIFJsonParserCoCHelper
        {
            public static System.Collections.Generic.List<ConstructDelegate> constructList = new System.Collections.Generic.List<ConstructDelegate>(4);
            public static System.Collections.Generic.List<AddKeyValueDelegate> addKeyValueList = new System.Collections.Generic.List<AddKeyValueDelegate>(4);
            public static System.Collections.Generic.List<System.Type> addKeyValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<AddCollectionKeyValueDelegate> addCollectionKeyValueList = new System.Collections.Generic.List<AddCollectionKeyValueDelegate>(4);
            public static System.Collections.Generic.List<System.Type> addCollectionKeyValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetJsonStringDelegate> getJsonStringList = new System.Collections.Generic.List<GetJsonStringDelegate>(4);
            public static System.Collections.Generic.List<System.Type> getJsonStringTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<AddFieldValueDelegate> addFieldValueList = new System.Collections.Generic.List<AddFieldValueDelegate>(4);
            public static System.Collections.Generic.List<System.Type> addFieldValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<GetFieldAsJsonKeyValueDelegate> getFieldAsJsonKeyValueList = new System.Collections.Generic.List<GetFieldAsJsonKeyValueDelegate>(4);

            [DebuggerHidden]
            public static SMRIFJsonParser nextConstruct(SMRIFJsonParser instance)
            {
                System.Collections.Generic.Stack<int> stack1 = SMRIFJsonParser.constructCallStack();
                if ((stack1 != null) && (constructList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < constructList.Count)
                    {
                        ConstructDelegate constructWrapper = constructList[index];
                        stack1.Pop();
                        stack1.Push(index + 1);
                        return constructWrapper();
                    }
                }
                return SMRIFJsonParser.constructCore();
            }

            [DebuggerHidden]
            public static void nextAddKeyValue(SMRIFJsonParser instance, string arg0, object arg1, int arg2, int arg3, bool arg4, bool arg5)
            {
                System.Collections.Generic.Stack<int> stack1 = instance.getCoCStack("addKeyValue");
                if ((stack1 != null) && (addKeyValueList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < addKeyValueList.Count)
                    {
                        while ((index < addKeyValueTypeList.Count)
                            && !(instance.GetType().Equals(addKeyValueTypeList[index]) || instance.GetType().IsSubclassOf(addKeyValueTypeList[index])))
                        {
                            index++;
                        }
                        if (index < addKeyValueList.Count)
                        {
                            AddKeyValueDelegate addKeyValueWrapper = addKeyValueList[index];
                            stack1.Pop();
                            stack1.Push(index + 1);
                            addKeyValueWrapper(instance, arg0, arg1, arg2, arg3);
                            return;
                        }
                        stack1.Pop();
                        stack1.Push(index);
                    }
                }
                instance.addKeyValueCore(arg0, arg1, arg2, arg3, arg4, arg5);
            }

            [DebuggerHidden]
            public static void nextAddCollectionKeyValue(SMRIFJsonParser instance, string arg0, object arg1)
            {
                System.Collections.Generic.Stack<int> stack1 = instance.getCoCStack("addCollectionKeyValue");
                if ((stack1 != null) && (addCollectionKeyValueList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < addCollectionKeyValueList.Count)
                    {
                        while ((index < addCollectionKeyValueTypeList.Count)
                            && !(instance.GetType().Equals(addCollectionKeyValueTypeList[index]) || instance.GetType().IsSubclassOf(addCollectionKeyValueTypeList[index])))
                        {
                            index++;
                        }
                        if (index < addCollectionKeyValueList.Count)
                        {
                            AddCollectionKeyValueDelegate addCollectionKeyValueWrapper = addCollectionKeyValueList[index];
                            stack1.Pop();
                            stack1.Push(index + 1);
                            addCollectionKeyValueWrapper(instance, arg0, arg1);
                            return;
                        }
                        stack1.Pop();
                        stack1.Push(index);
                    }
                }
                instance.addCollectionKeyValueCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static string nextGetJsonString(SMRIFJsonParser instance)
            {
                System.Collections.Generic.Stack<int> stack1 = instance.getCoCStack("getJsonString");
                if ((stack1 != null) && (getJsonStringList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < getJsonStringList.Count)
                    {
                        while ((index < getJsonStringTypeList.Count)
                            && !(instance.GetType().Equals(getJsonStringTypeList[index]) || instance.GetType().IsSubclassOf(getJsonStringTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getJsonStringList.Count)
                        {
                            GetJsonStringDelegate getJsonStringWrapper = getJsonStringList[index];
                            stack1.Pop();
                            stack1.Push(index + 1);
                            return getJsonStringWrapper(instance);
                        }
                        stack1.Pop();
                        stack1.Push(index);
                    }
                }
                return instance.getJsonStringCore();
            }

            [DebuggerHidden]
            public static void nextAddFieldValue(SMRIFJsonParser instance, Common arg0, int arg1)
            {
                System.Collections.Generic.Stack<int> stack1 = instance.getCoCStack("addFieldValue");
                if ((stack1 != null) && (addFieldValueList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < addFieldValueList.Count)
                    {
                        while ((index < addFieldValueTypeList.Count)
                            && !(instance.GetType().Equals(addFieldValueTypeList[index]) || instance.GetType().IsSubclassOf(addFieldValueTypeList[index])))
                        {
                            index++;
                        }
                        if (index < addFieldValueList.Count)
                        {
                            AddFieldValueDelegate addFieldValueWrapper = addFieldValueList[index];
                            stack1.Pop();
                            stack1.Push(index + 1);
                            addFieldValueWrapper(instance, arg0, arg1);
                            return;
                        }
                        stack1.Pop();
                        stack1.Push(index);
                    }
                }
                instance.addFieldValueCore(arg0, arg1);
            }

            [DebuggerHidden]
            public static string nextGetFieldAsJsonKeyValue(SMRIFJsonParser instance, Common arg0, int arg1)
            {
                System.Collections.Generic.Stack<int> stack1 = SMRIFJsonParser.getFieldAsJsonKeyValueCallStack();
                if ((stack1 != null) && (getFieldAsJsonKeyValueList != null) && (stack1.Count != 0))
                {
                    int index = stack1.Peek();
                    if (index < getFieldAsJsonKeyValueList.Count)
                    {
                        GetFieldAsJsonKeyValueDelegate getFieldAsJsonKeyValueWrapper = getFieldAsJsonKeyValueList[index];
                        stack1.Pop();
                        stack1.Push(index + 1);
                        return getFieldAsJsonKeyValueWrapper(arg0, arg1);
                    }
                }
                return SMRIFJsonParser.getFieldAsJsonKeyValueCore(arg0, arg1);
            }
        }

        public delegate SMRIFJsonParser ConstructDelegate();
        public delegate void AddCollectionKeyValueDelegate(SMRIFJsonParser p0, string p1, object p2);
        public delegate void AddFieldValueDelegate(SMRIFJsonParser p0, Common p1, int p2);
        public delegate string GetFieldAsJsonKeyValueDelegate(Common p0, int p1);
        public delegate void AddKeyValueDelegate(SMRIFJsonParser p0, string p1, object p2, int p3, int p4);
        public delegate string GetJsonStringDelegate(SMRIFJsonParser p0);
    }
}
