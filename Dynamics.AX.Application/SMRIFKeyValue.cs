 namespace Dynamics.AX.Application
 {
     using System;
     using System.CodeDom.Compiler;
     using System.ComponentModel;
     using System.Collections.Generic;
     using System.Diagnostics;
     using System.Runtime.InteropServices;
     using System.Runtime.Serialization;
     using Microsoft.Dynamics.Ax.Xpp;
     using Microsoft.Dynamics.Ax.Xpp.AxShared;
     using ExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces;

    [CompilerType(CompilerElementType.Class)]
    [DataContractAttribute]
    [Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class SMRIFKeyValue : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFKeyValueId;
        public string key;
        public string stringValue;
        public int intValue;
        public decimal realValue;
        public string dateTimeValue;
        public Date dateValue;
        public string enumValue;
        public Microsoft.Dynamics.Ax.Xpp.List listValue;
        public static XppPrePostDelegate getEnumFromStringValuePre;
        public static XppPrePostDelegate getEnumFromStringValuePost;
        public static XppPrePostDelegate parmKeyPre;
        public static XppPrePostDelegate parmKeyPost;
        public static XppPrePostDelegate parmStringValuePre;
        public static XppPrePostDelegate parmStringValuePost;
        public static XppPrePostDelegate parmIntValuePre;
        public static XppPrePostDelegate parmIntValuePost;
        public static XppPrePostDelegate parmRealValuePre;
        public static XppPrePostDelegate parmRealValuePost;
        public static XppPrePostDelegate parmDateTimeValuePre;
        public static XppPrePostDelegate parmDateTimeValuePost;
        public static XppPrePostDelegate parmDateValuePre;
        public static XppPrePostDelegate parmDateValuePost;
        public static XppPrePostDelegate parmEnumValuePre;
        public static XppPrePostDelegate parmEnumValuePost;
        public static XppPrePostDelegate parmListValuePre;
        public static XppPrePostDelegate parmListValuePost;
        public static XppPrePostDelegate valuePre;
        public static XppPrePostDelegate valuePost;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> chainStacks;
        
        [DebuggerHidden]
        public SMRIFKeyValue()
        {
            __InitFields();
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFKeyValue()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFKeyValue");
                __k_SMRIFKeyValueId = PredefinedFunctions.ClassName2Id("SMRIFKeyValue");
            }
            catch (System.Exception e)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }
        
        private void __InitFields()
        {
            key                 = PredefinedFunctions.GetNullString();
            stringValue         = PredefinedFunctions.GetNullString();
            dateTimeValue       = PredefinedFunctions.GetNullString();
            dateValue           = PredefinedFunctions.GetNullDate();
            enumValue           = PredefinedFunctions.GetNullString();
        }
        
        public override int handle()
        {
            return __k_SMRIFKeyValueId;
        }

        [DebuggerHidden]
        public static int getEnumFromStringValue(string _enumValue)
        {
            if (SMRIFKeyValueCoCHelper.getEnumFromStringValueList.Count > 0)
            {
                try
                {
                    if (SMRIFKeyValue.getStaticChainStack() == null)
                    {
                        SMRIFKeyValue.setStaticChainStack(new Stack<int>());
                    }
                    SMRIFKeyValue.getStaticChainStack().Push(0);
                    return SMRIFKeyValueCoCHelper.nextGetEnumFromStringValue(null, _enumValue);
                }
                finally
                {
                    SMRIFKeyValue.getStaticChainStack().Pop();
                    if (SMRIFKeyValue.getStaticChainStack().Count <= 0)
                    {
                        SMRIFKeyValue.setStaticChainStack(null);
                    }
                }
            }
            return SMRIFKeyValue.getEnumFromStringValueCore(_enumValue);
        }
        
        public static int getEnumFromStringValueCore(string _enumValue)
        {
            XppPrePostArgs               xppPrePostArgs  = null;
            bool                         xppEnd          = false;
            int                          ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::getEnumFromStringValue", 26U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.getEnumFromStringValue", 1, "ixsalio");
                if (SMRIFKeyValue.getEnumFromStringValuePre != null || SMRIFKeyValue.getEnumFromStringValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (SMRIFKeyValue.getEnumFromStringValuePre != null)
                    {
                        xppPrePostArgs.addArg("_enumValue", _enumValue);
                        SMRIFKeyValue.getEnumFromStringValuePre(xppPrePostArgs);
                        _enumValue = CastHelper.ObjectToString(xppPrePostArgs.getArg("_enumValue"));
                    }
                }
                SMRIFKeyValue keyValue = new SMRIFKeyValue();
                keyValue.parmEnumValue(_enumValue, false);
                ret = keyValue.getEnumValue();
                if (SMRIFKeyValue.getEnumFromStringValuePost != null)
                {
                    xppPrePostArgs.setArg("_enumValue", _enumValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.getEnumFromStringValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::getEnumFromStringValue", 26U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.getEnumFromStringValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("Key")]
        public virtual string parmKey(string _key, [DefaultParameterValue(true)] bool _keyUsedDefault)
        {
            if (_keyUsedDefault)
            {
                _key = key;
            }
            if (SMRIFKeyValueCoCHelper.parmKeyList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmKey");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmKey(this, _key, _keyUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmKey");
                    }
                }
            }
            return parmKeyCore(_key, _keyUsedDefault);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmKeyCore(string _key, [DefaultParameterValue(true)] bool _keyUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs  = null;
            bool             xppEnd          = false;
            string           ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmKey", 33U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmKey", 1, "ixsalio");
                if (SMRIFKeyValue.parmKeyPre != null || SMRIFKeyValue.parmKeyPost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmKeyPre != null)
                    {
                        xppPrePostArgs.addArg("_key", _key);
                        SMRIFKeyValue.parmKeyPre(xppPrePostArgs);
                        _key = CastHelper.ObjectToString(xppPrePostArgs.getArg("_key"));
                    }
                }
                this.key = _key;
                ret = this.key;
                if (SMRIFKeyValue.parmKeyPost != null)
                {
                    xppPrePostArgs.setArg("_key", _key);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmKeyPost(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmKey", 33U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmKey", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("StringValue")]
        public virtual string parmStringValue(string _stringValue, [DefaultParameterValue(true)] bool _stringValueUsedDefault)
        {
            if (_stringValueUsedDefault)
            {
                _stringValue = stringValue;
            }
            if (SMRIFKeyValueCoCHelper.parmStringValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmStringValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmStringValue(this, _stringValue, _stringValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmStringValue");
                    }
                }
            }
            return parmStringValueCore(_stringValue, _stringValueUsedDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmStringValueCore(string _stringValue, [DefaultParameterValue(true)] bool _stringValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs  = null;
            bool             xppEnd          = false;
            string           ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmStringValue", 40U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmStringValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmStringValuePre != null || SMRIFKeyValue.parmStringValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmStringValuePre != null)
                    {
                        xppPrePostArgs.addArg("_stringValue", _stringValue);
                        SMRIFKeyValue.parmStringValuePre(xppPrePostArgs);
                        _stringValue = CastHelper.ObjectToString(xppPrePostArgs.getArg("_stringValue"));
                    }
                }
                this.stringValue = _stringValue;
                ret              = this.stringValue;
                if (SMRIFKeyValue.parmStringValuePost != null)
                {
                    xppPrePostArgs.setArg("_stringValue", _stringValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmStringValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmStringValue", 40U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmStringValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("IntValue")]
        public virtual int parmIntValue(int _intValue, [DefaultParameterValue(true)] bool _intValueUsedDefault)
        {
            if (_intValueUsedDefault)
            {
                _intValue = intValue;
            }
            if (SMRIFKeyValueCoCHelper.parmIntValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmIntValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmIntValue(this, _intValue, _intValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmIntValue");
                    }
                }
            }
            return parmIntValueCore(_intValue, _intValueUsedDefault);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public int parmIntValueCore(int _intValue, [DefaultParameterValue(true)] bool _intValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs = null;
            bool             xppEnd         = false;
            int              ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmIntValue", 47U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmIntValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmIntValuePre != null || SMRIFKeyValue.parmIntValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmIntValuePre != null)
                    {
                        xppPrePostArgs.addArg("_intValue", _intValue);
                        SMRIFKeyValue.parmIntValuePre(xppPrePostArgs);
                        _intValue = CastHelper.ObjectToInt(xppPrePostArgs.getArg("_intValue"));
                    }
                }
                this.intValue = _intValue;
                ret = this.intValue;
                if (SMRIFKeyValue.parmIntValuePost != null)
                {
                    xppPrePostArgs.setArg("_intValue", _intValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmIntValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmIntValue", 47U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmIntValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("RealValue")]
        public virtual decimal parmRealValue(decimal _realValue, [DefaultParameterValue(true)] bool _realValueUsedDefault)
        {
            if (_realValueUsedDefault)
            {
                _realValue = realValue;
            }
            if (SMRIFKeyValueCoCHelper.parmRealValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmRealValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmRealValue(this, _realValue, _realValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmRealValue");
                    }
                }
            }
            return parmRealValueCore(_realValue, _realValueUsedDefault);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public decimal parmRealValueCore(decimal _realValue, [DefaultParameterValue(true)] bool _realValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs = null;
            bool             xppEnd         = false;
            decimal          ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmRealValue", 54U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmRealValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmRealValuePre != null || SMRIFKeyValue.parmRealValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmRealValuePre != null)
                    {
                        xppPrePostArgs.addArg("_realValue", _realValue);
                        SMRIFKeyValue.parmRealValuePre(xppPrePostArgs);
                        _realValue = CastHelper.ObjectToReal(xppPrePostArgs.getArg("_realValue"));
                    }
                }
                this.realValue = _realValue;
                ret = this.realValue;
                if (SMRIFKeyValue.parmRealValuePost != null)
                {
                    xppPrePostArgs.setArg("_realValue", _realValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmRealValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToReal(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmRealValue", 54U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmRealValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("DateTimeValue")]
        public virtual string parmDateTimeValue(string _dateTimeValue, [DefaultParameterValue(true)] bool _dateTimeValueUsedDefault)
        {
            if (_dateTimeValueUsedDefault)
            {
                _dateTimeValue = dateTimeValue;
            }
            if (SMRIFKeyValueCoCHelper.parmDateTimeValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmDateTimeValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmDateTimeValue(this, _dateTimeValue, _dateTimeValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmDateTimeValue");
                    }
                }
            }
            return parmDateTimeValueCore(_dateTimeValue, _dateTimeValueUsedDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmDateTimeValueCore(string _dateTimeValue, [DefaultParameterValue(true)] bool _dateTimeValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs  = null;
            bool             xppEnd          = false;
            string           ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmDateTimeValue", 61U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmDateTimeValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmDateTimeValuePre != null || SMRIFKeyValue.parmDateTimeValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmDateTimeValuePre != null)
                    {
                        xppPrePostArgs.addArg("_dateTimeValue", _dateTimeValue);
                        SMRIFKeyValue.parmDateTimeValuePre(xppPrePostArgs);
                        _dateTimeValue = CastHelper.ObjectToString(xppPrePostArgs.getArg("_dateTimeValue"));
                    }
                }
                this.dateTimeValue = _dateTimeValue;
                ret                = this.dateTimeValue;
                if (SMRIFKeyValue.parmDateTimeValuePost != null)
                {
                    xppPrePostArgs.setArg("_dateTimeValue", _dateTimeValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmDateTimeValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmDateTimeValue", 61U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmDateTimeValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("DateValue")]
        public virtual Date parmDateValue(Date _dateValue, [DefaultParameterValue(true)] bool _dateValueUsedDefault)
        {
            if (_dateValueUsedDefault)
            {
                _dateValue = dateValue;
            }
            if (SMRIFKeyValueCoCHelper.parmDateValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmDateValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmDateValue(this, _dateValue, _dateValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmDateValue");
                    }
                }
            }
            return parmDateValueCore(_dateValue, _dateValueUsedDefault);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public Date parmDateValueCore(Date _dateValue, [DefaultParameterValue(true)] bool _dateValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs  = null;
            bool             xppEnd          = false;
            Date             ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmDateValue", 68U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmDateValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmDateValuePre != null || SMRIFKeyValue.parmDateValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmDateValuePre != null)
                    {
                        xppPrePostArgs.addArg("_dateValue", _dateValue);
                        SMRIFKeyValue.parmDateValuePre(xppPrePostArgs);
                        _dateValue = CastHelper.ObjectToDate(xppPrePostArgs.getArg("_dateValue"));
                    }
                }
                this.dateValue = _dateValue;
                ret = this.dateValue;
                if (SMRIFKeyValue.parmDateValuePost != null)
                {
                    xppPrePostArgs.setArg("_dateValue", _dateValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmDateValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToDate(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmDateValue", 68U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmDateValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("EnumValue")]
        public virtual string parmEnumValue(string _enumValue, [DefaultParameterValue(true)] bool _enumValueUsedDefault)
        {
            if (_enumValueUsedDefault)
            {
                _enumValue = enumValue;
            }
            if (SMRIFKeyValueCoCHelper.parmEnumValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmEnumValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmEnumValue(this, _enumValue, _enumValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmEnumValue");
                    }
                }
            }
            return parmEnumValueCore(_enumValue, _enumValueUsedDefault);
        }

        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public string parmEnumValueCore(string _enumValue, [DefaultParameterValue(true)] bool _enumValueUsedDefault)
        {
            XppPrePostArgs   xppPrePostArgs  = null;
            bool             xppEnd          = false;
            string           ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmEnumValue", 75U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmEnumValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmEnumValuePre != null || SMRIFKeyValue.parmEnumValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmEnumValuePre != null)
                    {
                        xppPrePostArgs.addArg("_enumValue", _enumValue);
                        SMRIFKeyValue.parmEnumValuePre(xppPrePostArgs);
                        _enumValue = CastHelper.ObjectToString(xppPrePostArgs.getArg("_enumValue"));
                    }
                }
                this.enumValue = _enumValue;
                ret            = this.enumValue;
                if (SMRIFKeyValue.parmEnumValuePost != null)
                {
                    xppPrePostArgs.setArg("_enumValue", _enumValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmEnumValuePost(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmEnumValue", 75U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmEnumValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod, DebuggerHidden]
        [Dynamics.AX.Application.Attributes.DataMember("ListValue"), Dynamics.AX.Application.Attributes.AifCollectionType("_listValue", Types.Class, "SMRIFKeyValue"), Dynamics.AX.Application.Attributes.AifCollectionType("return", Types.Class, "SMRIFKeyValue")]
        public virtual Microsoft.Dynamics.Ax.Xpp.List parmListValue(Microsoft.Dynamics.Ax.Xpp.List _listValue, [DefaultParameterValue(true)] bool _listValueUsedDefault)
        {
            if (_listValueUsedDefault)
            {
                _listValue = listValue;
            }
            if (SMRIFKeyValueCoCHelper.parmListValueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("parmListValue");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextParmListValue(this, _listValue, _listValueUsedDefault);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("parmListValue");
                    }
                }
            }
            return parmListValueCore(_listValue, _listValueUsedDefault);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), OptionalParameterGeneratedMethod]
        public Microsoft.Dynamics.Ax.Xpp.List parmListValueCore(Microsoft.Dynamics.Ax.Xpp.List _listValue, [DefaultParameterValue(true)] bool _listValueUsedDefault)
        {
            XppPrePostArgs               xppPrePostArgs = null;
            bool                         xppEnd         = false;
            Microsoft.Dynamics.Ax.Xpp.List ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmListValue", 84U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.parmListValue", 1, "ixsalio");
                if (SMRIFKeyValue.parmListValuePre != null || SMRIFKeyValue.parmListValuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.parmListValuePre != null)
                    {
                        xppPrePostArgs.addArg("_listValue", _listValue);
                        SMRIFKeyValue.parmListValuePre(xppPrePostArgs);
                        _listValue = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getArg("_listValue");
                    }
                }
                this.listValue = _listValue;
                ret            = this.listValue;
                if (SMRIFKeyValue.parmListValuePost != null)
                {
                    xppPrePostArgs.setArg("_listValue", _listValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.parmListValuePost(xppPrePostArgs);
                    ret = (Microsoft.Dynamics.Ax.Xpp.List)xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::parmListValue", 84U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.parmListValue", 1, "ixsalio");
                }
            }
            return ret;
        }
        
        [DebuggerHidden]
        public virtual object value()
        {
            if (SMRIFKeyValueCoCHelper.valueList.Count > 0)
            {
                Stack<int> stack = null;
                try
                {
                    stack = getChainStack("value");
                    stack.Push(0);
                    return SMRIFKeyValueCoCHelper.nextValue(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        removeChainStack("value");
                    }
                }
            }
            return valueCore();
        }
        
        public object valueCore()
        {
            XppPrePostArgs               xppPrePostArgs = null;
            bool                         xppEnd         = false;
            object                       ret;

            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::value", 111U);
                xppEnd = ManagedSessionState.EnterPublisherScope("class:SMRIFKeyValue.value", 1, "ixsalio");
                if (SMRIFKeyValue.valuePre != null || SMRIFKeyValue.valuePost != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFKeyValue.valuePre != null)
                    {
                        SMRIFKeyValue.valuePre(xppPrePostArgs);
                    }
                }
                if (!string.IsNullOrEmpty(this.stringValue))
                {
                    ret = this.stringValue;
                }
                else if (TrueFalseHelper.TrueFalse(this.intValue))
                {
                    ret = this.intValue;
                }
                else if (TrueFalseHelper.TrueFalse(this.realValue))
                {
                    ret = this.realValue;
                }
                else if (!string.IsNullOrEmpty(this.dateTimeValue))
                {
                    ret = SMRIFConvertStringToUTCDateTime.convert(this.dateTimeValue);
                }
                else if (TrueFalseHelper.TrueFalse(this.dateValue))
                {
                    ret = this.dateValue;
                }
                else if (!string.IsNullOrEmpty(this.enumValue))
                {
                    ret = this.getEnumValue();
                }
                else
                {
                    ret = null;
                }
                if (SMRIFKeyValue.valuePost != null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    SMRIFKeyValue.valuePost(xppPrePostArgs);
                    ret = xppPrePostArgs.getReturnValue();
                }
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::value", 111U);
                if (xppEnd)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFKeyValue.value", 1, "ixsalio");
                }
            }
            return ret;
        }

        private int getEnumValue()
        {
            try
            {
                ExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::getEnumValue", 141U);
                var             enumList     = Global.strSplit(enumValue, ".");

                if (!(enumList.elements() == 2))
                {
                    object[] formatArgs = new object[1];
                    string errorLabel = LabelHelper.GetLabel("SMRIF", "SMRIF55");
                    formatArgs[0] = enumValue;
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(errorLabel, formatArgs)));
                }

                var enumListEnumerator = enumList.getEnumerator();
                enumListEnumerator.Movenext();

                string enumName = CastHelper.ObjectToString(enumListEnumerator.Current());
                enumListEnumerator.Movenext();
                string enumSymbol = CastHelper.ObjectToString(enumListEnumerator.Current());
                DictEnum dictEnum = (DictEnum)new DictEnum(Global.enumName2Id(enumName)).VerifyKernelClass();

                if (!TrueFalseHelper.TrueFalse(dictEnum))
                {
                    object[] formatArgs = new object[1];
                    string errorLabel = LabelHelper.GetLabel("SMRIF", "SMRIF62");
                    formatArgs[0] = enumName;
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(errorLabel, formatArgs)));
                }

                int symbolValue = dictEnum.symbol2Value(enumSymbol);

                if (symbolValue == 255)
                {
                    object[] formatArgs = new object[2];
                    string errorLabel = LabelHelper.GetLabel("SMRIF", "SMRIF91");
                    formatArgs[0] = enumSymbol;
                    formatArgs[1] = enumName;
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(errorLabel, formatArgs)));
                }
                return symbolValue;
            }
            finally
            {
                ExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFKeyValue.xpp", "Dynamics.AX.Application.SMRIFKeyValue::getEnumValue", 141U);
            }
        }

        private Stack<int> getChainStack(string _methodName)
        {
            if (chainStacks == null)
            {
                chainStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> stack;
            if (chainStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
            stack = new Stack<int>();
            chainStacks.Add(_methodName, stack);
            return stack;
        }

        private void removeChainStack(string _methodName)
        {
            chainStacks.Remove(_methodName);
        }

        public static Stack<int> getStaticChainStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFKeyValue).TypeHandle.Value, 1));
        }
        
        public static void setStaticChainStack(Stack<int> _v)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFKeyValue).TypeHandle.Value, 1), _v);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFKeyValue), this);

        [OnDeserializing]
        private void onDeserializing(StreamingContext _streaming)
        {
            __InitFields();
        }

        [System.Runtime.Serialization.DataMember(Name = "Key"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmKey
        {
            get
            {
                return parmKey(null, true);
            }
            set
            {
                parmKey(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "StringValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmStringValue
        {
            get
            {
                return parmStringValue(null, true);
            }
            set
            {
                parmStringValue(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "IntValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual int __k_parmIntValue
        {
            get
            {
                return parmIntValue(0, true);
            }
            set
            {
                parmIntValue(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "RealValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual decimal __k_parmRealValue
        {
            get
            {
                return parmRealValue(0m, true);
            }
            set
            {
                parmRealValue(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "DateTimeValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmDateTimeValue
        {
            get
            {
                return parmDateTimeValue(null, true);
            }
            set
            {
                parmDateTimeValue(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "DateValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual DateTime __k_parmDateValue
        {
            get
            {
                return parmDateValue(default(Date), true).DateValue;
            }
            set
            {
                parmDateValue(new Date
                {
                    DateValue = value
                }, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "EnumValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmEnumValue
        {
            get
            {
                return parmEnumValue(null, true);
            }
            set
            {
                parmEnumValue(value, false);
            }
        }

        [System.Runtime.Serialization.DataMember(Name = "ListValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual List<SMRIFKeyValue> __k_parmListValue
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.List.XppCollectionToDotNetCollection<SMRIFKeyValue>(parmListValue(null, true));
            }
            set
            {
                parmListValue(Microsoft.Dynamics.Ax.Xpp.List.DotNetCollectionToXppCollection<SMRIFKeyValue>(value, Types.Class), false);
            }
        }

        public class SMRIFKeyValueCoCHelper
        {
            public static List<GetEnumFromStringValueDelegate> getEnumFromStringValueList = new List<GetEnumFromStringValueDelegate>(4);
            public static List<ParmKeyDelegate> parmKeyList = new List<ParmKeyDelegate>(4);
            public static List<Type> parmKeyTypeList = new List<Type>(4);
            public static List<ParmStringValueDelegate> parmStringValueList = new List<ParmStringValueDelegate>(4);
            public static List<Type> parmStringValueTypeList = new List<Type>(4);
            public static List<ParmIntValueDelegate> parmIntValueList = new List<ParmIntValueDelegate>(4);
            public static List<Type> parmIntValueTypeList = new List<Type>(4);
            public static List<ParmRealValueDelegate> parmRealValueList = new List<ParmRealValueDelegate>(4);
            public static List<Type> parmRealValueTypeList = new List<Type>(4);
            public static List<ParmDateTimeValueDelegate> parmDateTimeValueList = new List<ParmDateTimeValueDelegate>(4);
            public static List<Type> parmDateTimeValueTypeList = new List<Type>(4);
            public static List<ParmDateValueDelegate> parmDateValueList = new List<ParmDateValueDelegate>(4);
            public static List<Type> parmDateValueTypeList = new List<Type>(4);
            public static List<ParmEnumValueDelegate> parmEnumValueList = new List<ParmEnumValueDelegate>(4);
            public static List<Type> parmEnumValueTypeList = new List<Type>(4);
            public static List<ParmListValueDelegate> parmListValueList = new List<ParmListValueDelegate>(4);
            public static List<Type> parmListValueTypeList = new List<Type>(4);
            public static List<ValueDelegate> valueList = new List<ValueDelegate>(4);
            public static List<Type> valueTypeList = new List<Type>(4);

            [DebuggerHidden]
            public static int nextGetEnumFromStringValue(SMRIFKeyValue instance, string _enumValue)
            {
                Stack<int> stack = SMRIFKeyValue.getStaticChainStack();
                int index;
                if (stack != null && getEnumFromStringValueList != null && stack.Count != 0 && (index = stack.Peek()) < getEnumFromStringValueList.Count)
                {
                    GetEnumFromStringValueDelegate next = getEnumFromStringValueList[index];
                    stack.Pop();
                    stack.Push(index + 1);
                    return next(_enumValue);
                }
                return SMRIFKeyValue.getEnumFromStringValueCore(_enumValue);
            }

            [DebuggerHidden]
            public static string nextParmKey(SMRIFKeyValue instance, string _key, bool _keyUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmKey");
                int index;
                if (stack != null && parmKeyList != null && stack.Count != 0 && (index = stack.Peek()) < parmKeyList.Count)
                {
                    while (index < parmKeyTypeList.Count && !instance.GetType().Equals(parmKeyTypeList[index]) && !instance.GetType().IsSubclassOf(parmKeyTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmKeyList.Count)
                    {
                        stack.Push(index + 1);
                        return parmKeyList[index](instance, _key);
                    }
                    stack.Push(index);
                }
                return instance.parmKeyCore(_key, _keyUsedDefault);
            }

            [DebuggerHidden]
            public static string nextParmStringValue(SMRIFKeyValue instance, string _stringValue, bool _stringValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmStringValue");
                int index;
                if (stack != null && parmStringValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmStringValueList.Count)
                {
                    while (index < parmStringValueTypeList.Count && !instance.GetType().Equals(parmStringValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmStringValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmStringValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmStringValueList[index](instance, _stringValue);
                    }
                    stack.Push(index);
                }
                return instance.parmStringValueCore(_stringValue, _stringValueUsedDefault);
            }

            [DebuggerHidden]
            public static int nextParmIntValue(SMRIFKeyValue instance, int _intValue, bool _intValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmIntValue");
                int index;
                if (stack != null && parmIntValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmIntValueList.Count)
                {
                    while (index < parmIntValueTypeList.Count && !instance.GetType().Equals(parmIntValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmIntValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmIntValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmIntValueList[index](instance, _intValue);
                    }
                    stack.Push(index);
                }
                return instance.parmIntValueCore(_intValue, _intValueUsedDefault);
            }

            [DebuggerHidden]
            public static decimal nextParmRealValue(SMRIFKeyValue instance, decimal _realValue, bool _realValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmRealValue");
                int index;
                if (stack != null && parmRealValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmRealValueList.Count)
                {
                    while (index < parmRealValueTypeList.Count && !instance.GetType().Equals(parmRealValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmRealValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmRealValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmRealValueList[index](instance, _realValue);
                    }
                    stack.Push(index);
                }
                return instance.parmRealValueCore(_realValue, _realValueUsedDefault);
            }

            [DebuggerHidden]
            public static string nextParmDateTimeValue(SMRIFKeyValue instance, string _dateTimeValue, bool _dateTimeValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmDateTimeValue");
                int index;
                if (stack != null && parmDateTimeValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmDateTimeValueList.Count)
                {
                    while (index < parmDateTimeValueTypeList.Count && !instance.GetType().Equals(parmDateTimeValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmDateTimeValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmDateTimeValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmDateTimeValueList[index](instance, _dateTimeValue);
                    }
                    stack.Push(index);
                }
                return instance.parmDateTimeValueCore(_dateTimeValue, _dateTimeValueUsedDefault);
            }

            [DebuggerHidden]
            public static Date nextParmDateValue(SMRIFKeyValue instance, Date _dateValue, bool _dateValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmDateValue");
                int index;
                if (stack != null && parmDateValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmDateValueList.Count)
                {
                    while (index < parmDateValueTypeList.Count && !instance.GetType().Equals(parmDateValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmDateValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmDateValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmDateValueList[index](instance, _dateValue);
                    }
                    stack.Push(index);
                }
                return instance.parmDateValueCore(_dateValue, _dateValueUsedDefault);
            }

            [DebuggerHidden]
            public static string nextParmEnumValue(SMRIFKeyValue instance, string _enumValue, bool _enumValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmEnumValue");
                int index;
                if (stack != null && parmEnumValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmEnumValueList.Count)
                {
                    while (index < parmEnumValueTypeList.Count && !instance.GetType().Equals(parmEnumValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmEnumValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmEnumValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmEnumValueList[index](instance, _enumValue);
                    }
                    stack.Push(index);
                }
                return instance.parmEnumValueCore(_enumValue, _enumValueUsedDefault);
            }

            [DebuggerHidden]
            public static Microsoft.Dynamics.Ax.Xpp.List nextParmListValue(SMRIFKeyValue instance, Microsoft.Dynamics.Ax.Xpp.List _listValue, bool _listValueUsedDefault)
            {
                Stack<int> stack = instance.getChainStack("parmListValue");
                int index;
                if (stack != null && parmListValueList != null && stack.Count != 0 && (index = stack.Peek()) < parmListValueList.Count)
                {
                    while (index < parmListValueTypeList.Count && !instance.GetType().Equals(parmListValueTypeList[index]) && !instance.GetType().IsSubclassOf(parmListValueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < parmListValueList.Count)
                    {
                        stack.Push(index + 1);
                        return parmListValueList[index](instance, _listValue);
                    }
                    stack.Push(index);
                }
                return instance.parmListValueCore(_listValue, _listValueUsedDefault);
            }

            [DebuggerHidden]
            public static object nextValue(SMRIFKeyValue instance)
            {
                Stack<int> stack = instance.getChainStack("value");
                int index;
                if (stack != null && valueList != null && stack.Count != 0 && (index = stack.Peek()) < valueList.Count)
                {
                    while (index < valueTypeList.Count && !instance.GetType().Equals(valueTypeList[index]) && !instance.GetType().IsSubclassOf(valueTypeList[index]))
                    {
                        index++;
                    }
                    stack.Pop();
                    if (index < valueList.Count)
                    {
                        stack.Push(index + 1);
                        return valueList[index](instance);
                    }
                    stack.Push(index);
                }
                return instance.valueCore();
            }
        }

        public delegate int GetEnumFromStringValueDelegate(string p0);
        public delegate string ParmDateTimeValueDelegate(SMRIFKeyValue p0, string p1);
        public delegate Date ParmDateValueDelegate(SMRIFKeyValue p0, Date p1);
        public delegate string ParmEnumValueDelegate(SMRIFKeyValue p0, string p1);
        public delegate int ParmIntValueDelegate(SMRIFKeyValue p0, int p1);
        public delegate string ParmKeyDelegate(SMRIFKeyValue p0, string p1);
        public delegate Microsoft.Dynamics.Ax.Xpp.List ParmListValueDelegate(SMRIFKeyValue p0, Microsoft.Dynamics.Ax.Xpp.List p1);
        public delegate decimal ParmRealValueDelegate(SMRIFKeyValue p0, decimal p1);
        public delegate string ParmStringValueDelegate(SMRIFKeyValue p0, string p1);
        public delegate object ValueDelegate(SMRIFKeyValue p0);
    }
}
