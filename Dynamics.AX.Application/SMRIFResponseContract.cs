namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Runtime.InteropServices;
    using System.CodeDom.Compiler;
    
    [System.Runtime.Serialization.DataContractAttribute, Dynamics.AX.Application.Attributes.DataContractAttribute]
    public class SMRIFResponseContract : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFResponseContractId;
        public long messageRecId;
        public string type;
        public NoYes success;
        public string errorMessage;
        public SMRIFKeyValue keyValue;
        public static XppPrePostDelegate tc;
    
        public static XppPrePostDelegate td;
    
        public static XppPrePostDelegate te;
    
        public static XppPrePostDelegate tf;
    
        public static XppPrePostDelegate tg;
    
        public static XppPrePostDelegate th;
    
        public static XppPrePostDelegate ti;
    
        public static XppPrePostDelegate tj;
    
        public static XppPrePostDelegate tk;
    
        public static XppPrePostDelegate tl;
    
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodCallStacks;
        
        [DebuggerHidden]
        public SMRIFResponseContract()
        {
            this.__InitFields();
        }
    
        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFResponseContract()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFResponseContract");
                __k_SMRIFResponseContractId = PredefinedFunctions.ClassName2Id("SMRIFResponseContract");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
    
        private void __InitFields()
        {
            this.type = PredefinedFunctions.GetNullString();
            this.errorMessage = PredefinedFunctions.GetNullString();
        }
    
        public override int handle()
        {
            return __k_SMRIFResponseContractId;
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.DataMemberAttribute("MessageRecId"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual long parmMessageRecId([In] long _messageRecId, [In] bool _keepCurrentValue = false)
        {
            if (_keepCurrentValue)
            {
                _messageRecId = this.messageRecId;
            }
            if (SMRIFResponseContractCoCHelper.parmMessageRecIdList.Count <= 0)
            {
                return this.tn(_messageRecId, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmMessageRecId");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.aor(this, _messageRecId, _keepCurrentValue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.RemoveCallStack("parmMessageRecId");
                }
            }
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public long tn([In] long _messageRecId, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool value = false;
            long returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmMessageRecId", 18u);
                value = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmMessageRecId", 1, "delaware");
                if (SMRIFResponseContract.tc != null || SMRIFResponseContract.td != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.tc != null)
                    {
                        xppPrePostArgs.addArg("_messageRecId", _messageRecId);
                        SMRIFResponseContract.tc(xppPrePostArgs);
                        _messageRecId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_messageRecId"));
                    }
                }
                this.messageRecId = _messageRecId;
                long result = this.messageRecId;
                if (SMRIFResponseContract.td != null)
                {
                    xppPrePostArgs.setArg("_messageRecId", _messageRecId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.td(xppPrePostArgs);
                    result = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmMessageRecId", 18u);
                if (value)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFResponseContract.parmMessageRecId", 1, "delaware");
                }
            }
            return returnValue;
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.DataMemberAttribute("Type"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmType([In] string _type, [In] bool _keepCurrentValue = false)
        {
            if (_keepCurrentValue)
            {
                _type = this.type;
            }
            if (SMRIFResponseContractCoCHelper.parmTypeList.Count <= 0)
            {
                return this.to(_type, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmType");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.aos(this, _type, _keepCurrentValue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.RemoveCallStack("parmType");
                }
            }
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public string to([In] string _type, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool value = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmType", 25u);
                value = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmType", 1, "delaware");
                if (SMRIFResponseContract.te != null || SMRIFResponseContract.tf != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.te != null)
                    {
                        xppPrePostArgs.addArg("_type", EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType"));
                        SMRIFResponseContract.te(xppPrePostArgs);
                        _type = CastHelper.ObjectToString(xppPrePostArgs.getArg("_type"));
                    }
                }
                _type = EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType");
                this.type = EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType");
                string result = this.type;
                if (SMRIFResponseContract.tf != null)
                {
                    xppPrePostArgs.setArg("_type", _type);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.tf(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmType", 25u);
                if (value)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFResponseContract.parmType", 1, "delaware");
                }
            }
            return returnValue;
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.DataMemberAttribute("Success"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual NoYes parmSuccess([In] NoYes _success, [In] bool _keepCurrentValue = false)
        {
            if (_keepCurrentValue)
            {
                _success = this.success;
            }
            if (SMRIFResponseContractCoCHelper.parmSuccessList.Count <= 0)
            {
                return this.tp(_success, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmSuccess");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.aot(this, _success, _keepCurrentValue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.RemoveCallStack("parmSuccess");
                }
            }
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public NoYes tp([In] NoYes _success, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool value = false;
            NoYes returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmSuccess", 32u);
                value = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmSuccess", 1, "delaware");
                if (SMRIFResponseContract.tg != null || SMRIFResponseContract.th != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.tg != null)
                    {
                        xppPrePostArgs.addArg("_success", _success);
                        SMRIFResponseContract.tg(xppPrePostArgs);
                        _success = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_success"));
                    }
                }
                this.success = _success;
                NoYes result = this.success;
                if (SMRIFResponseContract.th != null)
                {
                    xppPrePostArgs.setArg("_success", _success);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.th(xppPrePostArgs);
                    result = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmSuccess", 32u);
                if (value)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFResponseContract.parmSuccess", 1, "delaware");
                }
            }
            return returnValue;
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.DataMemberAttribute("ErrorMessage"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string parmErrorMessage([In] string _errorMessage, [In] bool _keepCurrentValue = false)
        {
            if (_keepCurrentValue)
            {
                _errorMessage = this.errorMessage;
            }
            if (SMRIFResponseContractCoCHelper.parmErrorMessageList.Count <= 0)
            {
                return this.tq(_errorMessage, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmErrorMessage");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.aou(this, _errorMessage, _keepCurrentValue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.RemoveCallStack("parmErrorMessage");
                }
            }
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public string tq([In] string _errorMessage, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool value = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmErrorMessage", 39u);
                value = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmErrorMessage", 1, "delaware");
                if (SMRIFResponseContract.ti != null || SMRIFResponseContract.tj != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.ti != null)
                    {
                        xppPrePostArgs.addArg("_errorMessage", EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage"));
                        SMRIFResponseContract.ti(xppPrePostArgs);
                        _errorMessage = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorMessage"));
                    }
                }
                _errorMessage = EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage");
                this.errorMessage = EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage");
                string result = this.errorMessage;
                if (SMRIFResponseContract.tj != null)
                {
                    xppPrePostArgs.setArg("_errorMessage", _errorMessage);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.tj(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmErrorMessage", 39u);
                if (value)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFResponseContract.parmErrorMessage", 1, "delaware");
                }
            }
            return returnValue;
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, Dynamics.AX.Application.Attributes.DataMemberAttribute("KeyValue"), DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
        public virtual SMRIFKeyValue parmKeyValue([In] SMRIFKeyValue _keyValue, [In] bool _keepCurrentValue = false)
        {
            if (_keepCurrentValue)
            {
                _keyValue = this.keyValue;
            }
            if (SMRIFResponseContractCoCHelper.parmKeyValueList.Count <= 0)
            {
                return this.tr(_keyValue, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmKeyValue");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.aov(this, _keyValue, _keepCurrentValue);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.RemoveCallStack("parmKeyValue");
                }
            }
        }
    
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute, EditorBrowsable(EditorBrowsableState.Never)]
        public SMRIFKeyValue tr([In] SMRIFKeyValue _keyValue, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool value = false;
            SMRIFKeyValue returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmKeyValue", 46u);
                value = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmKeyValue", 1, "delaware");
                if (SMRIFResponseContract.tk != null || SMRIFResponseContract.tl != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.tk != null)
                    {
                        xppPrePostArgs.addArg("_keyValue", _keyValue);
                        SMRIFResponseContract.tk(xppPrePostArgs);
                        _keyValue = (SMRIFKeyValue)xppPrePostArgs.getArg("_keyValue");
                    }
                }
                this.keyValue = _keyValue;
                SMRIFKeyValue result = this.keyValue;
                if (SMRIFResponseContract.tl != null)
                {
                    xppPrePostArgs.setArg("_keyValue", _keyValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.tl(xppPrePostArgs);
                    result = (SMRIFKeyValue)xppPrePostArgs.getReturnValue();
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmKeyValue", 46u);
                if (value)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFResponseContract.parmKeyValue", 1, "delaware");
                }
            }
            return returnValue;
        }
    
        private Stack<int> GetCallStack(string _methodName)
        {
            if (this.methodCallStacks == null)
            {
                this.methodCallStacks = new Dictionary<string, Stack<int>>();
            }
            Stack<int> result;
            if (this.methodCallStacks.TryGetValue(_methodName, out result))
            {
                return result;
            }
            result = new Stack<int>();
            this.methodCallStacks.Add(_methodName, result);
            return result;
        }
    
        private void RemoveCallStack(string _methodName)
        {
            this.methodCallStacks.Remove(_methodName);
        }
    
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFResponseContract), this);
            }
        }
    
        [DataMemberAttribute(Name = "MessageRecId"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual long __k_parmMessageRecId
        {
            get
            {
                return this.parmMessageRecId(default(long), true);
            }
            set
            {
                this.parmMessageRecId(value, false);
            }
        }
    
        [DataMemberAttribute(Name = "Type"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmType
        {
            get
            {
                return this.parmType(default(string), true);
            }
            set
            {
                this.parmType(value, false);
            }
        }
    
        [DataMemberAttribute(Name = "Success"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual NoYes __k_parmSuccess
        {
            get
            {
                return this.parmSuccess(default(NoYes), true);
            }
            set
            {
                this.parmSuccess(value, false);
            }
        }
    
        [DataMemberAttribute(Name = "ErrorMessage"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual string __k_parmErrorMessage
        {
            get
            {
                return this.parmErrorMessage(default(string), true);
            }
            set
            {
                this.parmErrorMessage(value, false);
            }
        }
    
        [DataMemberAttribute(Name = "KeyValue"), DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public virtual SMRIFKeyValue __k_parmKeyValue
        {
            get
            {
                return this.parmKeyValue(default(SMRIFKeyValue), true);
            }
            set
            {
                this.parmKeyValue(value, false);
            }
        }
    
        [OnDeserializing]
        private void OnDeserializing(StreamingContext _xppContext)
        {
            this.__InitFields();
        }
    
        public class SMRIFResponseContractCoCHelper
        {
            public static List<ct> parmMessageRecIdList = new List<ct>(4);
    
            public static List<System.Type> parmMessageRecIdTypeList = new List<System.Type>(4);
    
            public static List<cu> parmTypeList = new List<cu>(4);
    
            public static List<System.Type> parmTypeTypeList = new List<System.Type>(4);
    
            public static List<cv> parmSuccessList = new List<cv>(4);
    
            public static List<System.Type> parmSuccessTypeList = new List<System.Type>(4);
    
            public static List<cw> parmErrorMessageList = new List<cw>(4);
    
            public static List<System.Type> parmErrorMessageTypeList = new List<System.Type>(4);
    
            public static List<cx> parmKeyValueList = new List<cx>(4);
    
            public static List<System.Type> parmKeyValueTypeList = new List<System.Type>(4);
            
            [DebuggerHidden]
            public static long aor(SMRIFResponseContract instance, long arg0, bool _keepCurrentValue)
            {
                Stack<int> callStack = instance.GetCallStack("parmMessageRecId");
                if (callStack != null && parmMessageRecIdList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmMessageRecIdList.Count)
                    {
                        while (index < parmMessageRecIdTypeList.Count
                            && !instance.GetType().Equals(parmMessageRecIdTypeList[index])
                            && !instance.GetType().IsSubclassOf(parmMessageRecIdTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmMessageRecIdList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmMessageRecIdList[index].Invoke(instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                return instance.tn(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static string aos(SMRIFResponseContract instance, string arg0, bool _keepCurrentValue)
            {
                Stack<int> callStack = instance.GetCallStack("parmType");
                if (callStack != null && parmTypeList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmTypeList.Count)
                    {
                        while (index < parmTypeTypeList.Count
                            && !instance.GetType().Equals(parmTypeTypeList[index])
                            && !instance.GetType().IsSubclassOf(parmTypeTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmTypeList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmTypeList[index].Invoke(instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                return instance.to(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static NoYes aot(SMRIFResponseContract instance, NoYes arg0, bool _keepCurrentValue)
            {
                Stack<int> callStack = instance.GetCallStack("parmSuccess");
                if (callStack != null && parmSuccessList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmSuccessList.Count)
                    {
                        while (index < parmSuccessTypeList.Count
                            && !instance.GetType().Equals(parmSuccessTypeList[index])
                            && !instance.GetType().IsSubclassOf(parmSuccessTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmSuccessList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmSuccessList[index].Invoke(instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                return instance.tp(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static string aou(SMRIFResponseContract instance, string arg0, bool _keepCurrentValue)
            {
                Stack<int> callStack = instance.GetCallStack("parmErrorMessage");
                if (callStack != null && parmErrorMessageList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmErrorMessageList.Count)
                    {
                        while (index < parmErrorMessageTypeList.Count
                            && !instance.GetType().Equals(parmErrorMessageTypeList[index])
                            && !instance.GetType().IsSubclassOf(parmErrorMessageTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmErrorMessageList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmErrorMessageList[index].Invoke(instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                return instance.tq(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static SMRIFKeyValue aov(SMRIFResponseContract instance, SMRIFKeyValue arg0, bool _keepCurrentValue)
            {
                Stack<int> callStack = instance.GetCallStack("parmKeyValue");
                if (callStack != null && parmKeyValueList != null && callStack.Count != 0)
                {
                    int index = callStack.Peek();
                    if (index < parmKeyValueList.Count)
                    {
                        while (index < parmKeyValueTypeList.Count
                            && !instance.GetType().Equals(parmKeyValueTypeList[index])
                            && !instance.GetType().IsSubclassOf(parmKeyValueTypeList[index]))
                        {
                            index++;
                        }
                        callStack.Pop();
                        if (index < parmKeyValueList.Count)
                        {
                            callStack.Push(index + 1);
                            return parmKeyValueList[index].Invoke(instance, arg0);
                        }
                        callStack.Push(index);
                    }
                }
                return instance.tr(arg0, _keepCurrentValue);
            }
        }
    
        public delegate long ct(SMRIFResponseContract p0, long p1);
    
        public delegate string cu(SMRIFResponseContract p0, string p1);
    
        public delegate NoYes cv(SMRIFResponseContract p0, NoYes p1);
    
        public delegate string cw(SMRIFResponseContract p0, string p1);
    
        public delegate SMRIFKeyValue cx(SMRIFResponseContract p0, SMRIFKeyValue p1);
    }
}
