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
        public static XppPrePostDelegate parmMessageRecIdPreHandler;
    
        public static XppPrePostDelegate parmMessageRecIdPostHandler;
    
        public static XppPrePostDelegate parmTypePreHandler;
    
        public static XppPrePostDelegate parmTypePostHandler;
    
        public static XppPrePostDelegate parmSuccessPreHandler;
    
        public static XppPrePostDelegate parmSuccessPostHandler;
    
        public static XppPrePostDelegate parmErrorMessagePreHandler;
    
        public static XppPrePostDelegate parmErrorMessagePostHandler;
    
        public static XppPrePostDelegate parmKeyValuePreHandler;
    
        public static XppPrePostDelegate parmKeyValuePostHandler;
    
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
                return this.parmMessageRecIdCore(_messageRecId, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmMessageRecId");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.nextParmMessageRecId(this, _messageRecId, _keepCurrentValue);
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
        public long parmMessageRecIdCore([In] long _messageRecId, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            long returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmMessageRecId", 18u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmMessageRecId", 1, "delaware");
                if (SMRIFResponseContract.parmMessageRecIdPreHandler != null || SMRIFResponseContract.parmMessageRecIdPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.parmMessageRecIdPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_messageRecId", _messageRecId);
                        SMRIFResponseContract.parmMessageRecIdPreHandler(xppPrePostArgs);
                        _messageRecId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_messageRecId"));
                    }
                }
                this.messageRecId = _messageRecId;
                long result = this.messageRecId;
                if (SMRIFResponseContract.parmMessageRecIdPostHandler != null)
                {
                    xppPrePostArgs.setArg("_messageRecId", _messageRecId);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.parmMessageRecIdPostHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToInt64(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmMessageRecId", 18u);
                if (publisherScopeEntered)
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
                return this.parmTypeCore(_type, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmType");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.nextParmType(this, _type, _keepCurrentValue);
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
        public string parmTypeCore([In] string _type, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmType", 25u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmType", 1, "delaware");
                if (SMRIFResponseContract.parmTypePreHandler != null || SMRIFResponseContract.parmTypePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.parmTypePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_type", EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType"));
                        SMRIFResponseContract.parmTypePreHandler(xppPrePostArgs);
                        _type = CastHelper.ObjectToString(xppPrePostArgs.getArg("_type"));
                    }
                }
                _type = EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType");
                this.type = EdtHelper.GetEdtStringTruncated(_type, "SMRIFResponseType");
                string result = this.type;
                if (SMRIFResponseContract.parmTypePostHandler != null)
                {
                    xppPrePostArgs.setArg("_type", _type);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.parmTypePostHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmType", 25u);
                if (publisherScopeEntered)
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
                return this.parmSuccessCore(_success, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmSuccess");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.nextParmSuccess(this, _success, _keepCurrentValue);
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
        public NoYes parmSuccessCore([In] NoYes _success, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            NoYes returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmSuccess", 32u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmSuccess", 1, "delaware");
                if (SMRIFResponseContract.parmSuccessPreHandler != null || SMRIFResponseContract.parmSuccessPostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.parmSuccessPreHandler != null)
                    {
                        xppPrePostArgs.addArg("_success", _success);
                        SMRIFResponseContract.parmSuccessPreHandler(xppPrePostArgs);
                        _success = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getArg("_success"));
                    }
                }
                this.success = _success;
                NoYes result = this.success;
                if (SMRIFResponseContract.parmSuccessPostHandler != null)
                {
                    xppPrePostArgs.setArg("_success", _success);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.parmSuccessPostHandler(xppPrePostArgs);
                    result = (NoYes)CastHelper.ObjectToInt(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmSuccess", 32u);
                if (publisherScopeEntered)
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
                return this.parmErrorMessageCore(_errorMessage, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmErrorMessage");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.nextParmErrorMessage(this, _errorMessage, _keepCurrentValue);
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
        public string parmErrorMessageCore([In] string _errorMessage, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            string returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmErrorMessage", 39u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmErrorMessage", 1, "delaware");
                if (SMRIFResponseContract.parmErrorMessagePreHandler != null || SMRIFResponseContract.parmErrorMessagePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.parmErrorMessagePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_errorMessage", EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage"));
                        SMRIFResponseContract.parmErrorMessagePreHandler(xppPrePostArgs);
                        _errorMessage = CastHelper.ObjectToString(xppPrePostArgs.getArg("_errorMessage"));
                    }
                }
                _errorMessage = EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage");
                this.errorMessage = EdtHelper.GetEdtStringTruncated(_errorMessage, "SMRIFErrorMessage");
                string result = this.errorMessage;
                if (SMRIFResponseContract.parmErrorMessagePostHandler != null)
                {
                    xppPrePostArgs.setArg("_errorMessage", _errorMessage);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.parmErrorMessagePostHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmErrorMessage", 39u);
                if (publisherScopeEntered)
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
                return this.parmKeyValueCore(_keyValue, _keepCurrentValue);
            }
            Stack<int> stack = null;
            try
            {
                stack = this.GetCallStack("parmKeyValue");
                stack.Push(0);
                return SMRIFResponseContractCoCHelper.nextParmKeyValue(this, _keyValue, _keepCurrentValue);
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
        public SMRIFKeyValue parmKeyValueCore([In] SMRIFKeyValue _keyValue, [DefaultParameterValue(true), In] bool _keepCurrentValue)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            SMRIFKeyValue returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmKeyValue", 46u);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFResponseContract.parmKeyValue", 1, "delaware");
                if (SMRIFResponseContract.parmKeyValuePreHandler != null || SMRIFResponseContract.parmKeyValuePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponseContract.parmKeyValuePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_keyValue", _keyValue);
                        SMRIFResponseContract.parmKeyValuePreHandler(xppPrePostArgs);
                        _keyValue = (SMRIFKeyValue)xppPrePostArgs.getArg("_keyValue");
                    }
                }
                this.keyValue = _keyValue;
                SMRIFKeyValue result = this.keyValue;
                if (SMRIFResponseContract.parmKeyValuePostHandler != null)
                {
                    xppPrePostArgs.setArg("_keyValue", _keyValue);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    SMRIFResponseContract.parmKeyValuePostHandler(xppPrePostArgs);
                    result = (SMRIFKeyValue)xppPrePostArgs.getReturnValue();
                }
                returnValue = result;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFResponseContract.xpp", "Dynamics.AX.Application.SMRIFResponseContract::parmKeyValue", 46u);
                if (publisherScopeEntered)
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
            public static List<ParmMessageRecIdDelegate> parmMessageRecIdList = new List<ParmMessageRecIdDelegate>(4);
    
            public static List<System.Type> parmMessageRecIdTypeList = new List<System.Type>(4);
    
            public static List<ParmTypeDelegate> parmTypeList = new List<ParmTypeDelegate>(4);
    
            public static List<System.Type> parmTypeTypeList = new List<System.Type>(4);
    
            public static List<ParmSuccessDelegate> parmSuccessList = new List<ParmSuccessDelegate>(4);
    
            public static List<System.Type> parmSuccessTypeList = new List<System.Type>(4);
    
            public static List<ParmErrorMessageDelegate> parmErrorMessageList = new List<ParmErrorMessageDelegate>(4);
    
            public static List<System.Type> parmErrorMessageTypeList = new List<System.Type>(4);
    
            public static List<ParmKeyValueDelegate> parmKeyValueList = new List<ParmKeyValueDelegate>(4);
    
            public static List<System.Type> parmKeyValueTypeList = new List<System.Type>(4);
            
            [DebuggerHidden]
            public static long nextParmMessageRecId(SMRIFResponseContract instance, long arg0, bool _keepCurrentValue)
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
                return instance.parmMessageRecIdCore(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static string nextParmType(SMRIFResponseContract instance, string arg0, bool _keepCurrentValue)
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
                return instance.parmTypeCore(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static NoYes nextParmSuccess(SMRIFResponseContract instance, NoYes arg0, bool _keepCurrentValue)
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
                return instance.parmSuccessCore(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static string nextParmErrorMessage(SMRIFResponseContract instance, string arg0, bool _keepCurrentValue)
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
                return instance.parmErrorMessageCore(arg0, _keepCurrentValue);
            }
            
            [DebuggerHidden]
            public static SMRIFKeyValue nextParmKeyValue(SMRIFResponseContract instance, SMRIFKeyValue arg0, bool _keepCurrentValue)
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
                return instance.parmKeyValueCore(arg0, _keepCurrentValue);
            }
        }
    
        public delegate long ParmMessageRecIdDelegate(SMRIFResponseContract p0, long p1);
    
        public delegate string ParmTypeDelegate(SMRIFResponseContract p0, string p1);
    
        public delegate NoYes ParmSuccessDelegate(SMRIFResponseContract p0, NoYes p1);
    
        public delegate string ParmErrorMessageDelegate(SMRIFResponseContract p0, string p1);
    
        public delegate SMRIFKeyValue ParmKeyValueDelegate(SMRIFResponseContract p0, SMRIFKeyValue p1);
    }
}
