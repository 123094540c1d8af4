namespace Dynamics.AX.Application
{
    using System;
    
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class SMRIFJsonKeyValue : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFJsonKeyValueId;

        public string jsonKey;

        public object jsonValue;

        public int jsonEnumId;

        public int jsonNumberOfDecimals;

        public bool jsonIsCollection;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate keyPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate keyPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate valuePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate valuePostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate enumIdPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate enumIdPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate numberOfDecimalsPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate numberOfDecimalsPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isCollectionPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate isCollectionPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setIsCollectionPreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate setIsCollectionPostHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate keyValuePreHandler;

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate keyValuePostHandler;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> reentrancyStacks;

        [System.Diagnostics.DebuggerHiddenAttribute()]
        protected SMRIFJsonKeyValue()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFJsonKeyValue()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFJsonKeyValue");
                __k_SMRIFJsonKeyValueId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFJsonKeyValue");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.jsonKey = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_SMRIFJsonKeyValueId;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(SMRIFJsonKeyValue);
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual string key()
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyList.Count <= 0)
            {
                return this.keyImpl();
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("key");
                stack.Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextKey(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("key");
                }

            }
        }

        public string keyImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            string value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::key", 19);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.key", 1, "ixsalio");
                if ((keyPreHandler != null) || (keyPostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((keyPreHandler != null))
                    {
                        keyPreHandler(__event);
                    }

                }

                value = this.jsonKey;

                if ((keyPostHandler != null))
                {
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    keyPostHandler(__event);
                    value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__event.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::key", 19);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.key", 1, "ixsalio");
                }

            }

            return value;
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new([System.Runtime.InteropServices.InAttribute()] string _key, [System.Runtime.InteropServices.InAttribute()] object _value, [System.Runtime.InteropServices.InAttribute()] int _enumId, [System.Runtime.InteropServices.InAttribute()] int _numberOfDecimals)
        {
            bool xpp_hasEnteredPublisherScope = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::new", 27);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.new", 1, "ixsalio");
                this.jsonKey = _key;
                this.jsonValue = _value;
                this.jsonEnumId = _enumId;
                this.jsonNumberOfDecimals = _numberOfDecimals;

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::new", 27);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.new", 1, "ixsalio");
                }

            }

        }

        protected SMRIFJsonKeyValue(string _key, object _value, int _enumId, int _numberOfDecimals)
        {
            this.__InitFields();
            if ((this.__shouldCallNew(typeof(SMRIFJsonKeyValue))))
            {
                this.@new(_key, _value, _enumId, _numberOfDecimals);
            }

        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual object value()
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueList.Count <= 0)
            {
                return this.valueImpl();
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("value");
                stack.Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextValue(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("value");
                }

            }
        }

        public object valueImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            object value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::value", 36);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.value", 1, "ixsalio");
                if ((valuePreHandler != null) || (valuePostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((valuePreHandler != null))
                    {
                        valuePreHandler(__event);
                    }

                }

                value = this.jsonValue;

                if ((valuePostHandler != null))
                {
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    valuePostHandler(__event);
                    value = __event.getReturnValue();
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::value", 36);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.value", 1, "ixsalio");
                }

            }

            return value;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual int enumId()
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdList.Count <= 0)
            {
                return this.enumIdImpl();
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("enumId");
                stack.Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextEnumId(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("enumId");
                }

            }
        }

        public int enumIdImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            int value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::enumId", 45);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.enumId", 1, "ixsalio");
                if ((enumIdPreHandler != null) || (enumIdPostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((enumIdPreHandler != null))
                    {
                        enumIdPreHandler(__event);
                    }

                }

                value = this.jsonEnumId;

                if ((enumIdPostHandler != null))
                {
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    enumIdPostHandler(__event);
                    value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__event.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::enumId", 45);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.enumId", 1, "ixsalio");
                }

            }

            return value;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual int numberOfDecimals()
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsList.Count <= 0)
            {
                return this.numberOfDecimalsImpl();
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("numberOfDecimals");
                stack.Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextNumberOfDecimals(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("numberOfDecimals");
                }

            }
        }

        public int numberOfDecimalsImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            int value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::numberOfDecimals", 54);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.numberOfDecimals", 1, "ixsalio");
                if ((numberOfDecimalsPreHandler != null) || (numberOfDecimalsPostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((numberOfDecimalsPreHandler != null))
                    {
                        numberOfDecimalsPreHandler(__event);
                    }

                }

                value = this.jsonNumberOfDecimals;

                if ((numberOfDecimalsPostHandler != null))
                {
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    numberOfDecimalsPostHandler(__event);
                    value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__event.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::numberOfDecimals", 54);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.numberOfDecimals", 1, "ixsalio");
                }

            }

            return value;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual bool isCollection()
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionList.Count <= 0)
            {
                return this.isCollectionImpl();
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("isCollection");
                stack.Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextIsCollection(this);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("isCollection");
                }

            }
        }

        public bool isCollectionImpl()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            bool value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::isCollection", 63);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.isCollection", 1, "ixsalio");
                if ((isCollectionPreHandler != null) || (isCollectionPostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((isCollectionPreHandler != null))
                    {
                        isCollectionPreHandler(__event);
                    }

                }

                value = this.jsonIsCollection;

                if ((isCollectionPostHandler != null))
                {
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    isCollectionPostHandler(__event);
                    value = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__event.getReturnValue());
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::isCollection", 63);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.isCollection", 1, "ixsalio");
                }

            }

            return value;
        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public virtual void setIsCollection([System.Runtime.InteropServices.InAttribute()] bool _isCollection)
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionList.Count <= 0)
            {
                this.setIsCollectionImpl(_isCollection);
                return;
            }
            System.Collections.Generic.Stack<int> stack = default;
            try
            {
                stack = this.getReentrancyStack("setIsCollection");
                stack.Push(0);
                SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextSetIsCollection(this, _isCollection);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    this.removeReentrancyStack("setIsCollection");
                }

            }
        }

        public void setIsCollectionImpl([System.Runtime.InteropServices.InAttribute()] bool _isCollection)
        {
            bool xpp_hasEnteredPublisherScope = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::setIsCollection", 68);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.setIsCollection", 1, "ixsalio");
                if ((setIsCollectionPreHandler != null) || (setIsCollectionPostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((setIsCollectionPreHandler != null))
                    {
                        __event.addArg("_isCollection", _isCollection);
                        setIsCollectionPreHandler(__event);
                        _isCollection = Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean(__event.getArg("_isCollection"));
                    }

                }

                this.jsonIsCollection = _isCollection;
                if ((setIsCollectionPostHandler != null))
                {
                    __event.setArg("_isCollection", _isCollection);
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    setIsCollectionPostHandler(__event);
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::setIsCollection", 68);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.setIsCollection", 1, "ixsalio");
                }

            }

        }

        [System.Diagnostics.DebuggerHiddenAttribute()]
        public static SMRIFJsonKeyValue keyValue([System.Runtime.InteropServices.InAttribute()] string _key, [System.Runtime.InteropServices.InAttribute()] object _value, [System.Runtime.InteropServices.InAttribute()] int _enumId, [System.Runtime.InteropServices.InAttribute()] int _numberOfDecimals)
        {
            if (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyValueList.Count <= 0)
            {
                return SMRIFJsonKeyValue.keyValueImpl(_key, _value, _enumId, _numberOfDecimals);
            }
            try
            {
                if (SMRIFJsonKeyValue.getKeyValueStack() == null)
                {
                    SMRIFJsonKeyValue.setKeyValueStack(new System.Collections.Generic.Stack<int>());
                }
                SMRIFJsonKeyValue.getKeyValueStack().Push(0);
                return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.nextKeyValue(null, _key, _value, _enumId, _numberOfDecimals);
            }
            finally
            {
                SMRIFJsonKeyValue.getKeyValueStack().Pop();
                if (SMRIFJsonKeyValue.getKeyValueStack().Count <= 0)
                {
                    SMRIFJsonKeyValue.setKeyValueStack(null);
                }

            }
        }

        public static SMRIFJsonKeyValue keyValueImpl([System.Runtime.InteropServices.InAttribute()] string _key, [System.Runtime.InteropServices.InAttribute()] object _value, [System.Runtime.InteropServices.InAttribute()] int _enumId, [System.Runtime.InteropServices.InAttribute()] int _numberOfDecimals)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __event = default;
            bool xpp_hasEnteredPublisherScope = false;
            SMRIFJsonKeyValue value;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::keyValue", 73);
                xpp_hasEnteredPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFJsonKeyValue.keyValue", 1, "ixsalio");
                if ((keyValuePreHandler != null) || (keyValuePostHandler != null))
                {
                    __event = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((keyValuePreHandler != null))
                    {
                        __event.addArg("_key", _key);
                        __event.addArg("_value", _value);
                        __event.addArg("_enumId", _enumId);
                        __event.addArg("_numberOfDecimals", _numberOfDecimals);
                        keyValuePreHandler(__event);
                        _key = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__event.getArg("_key"));
                        _value = __event.getArg("_value");
                        _enumId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__event.getArg("_enumId"));
                        _numberOfDecimals = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(__event.getArg("_numberOfDecimals"));
                    }

                }

                value = new SMRIFJsonKeyValue(_key, _value, _enumId, _numberOfDecimals);

                if ((keyValuePostHandler != null))
                {
                    __event.setArg("_key", _key);
                    __event.setArg("_value", _value);
                    __event.setArg("_enumId", _enumId);
                    __event.setArg("_numberOfDecimals", _numberOfDecimals);
                    __event.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __event.setReturnValue(value);
                    keyValuePostHandler(__event);
                    value = ((SMRIFJsonKeyValue)(__event.getReturnValue()));
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonKeyValue.x" +
                            "pp", "Dynamics.AX.Application.SMRIFJsonKeyValue::keyValue", 73);
                if (xpp_hasEnteredPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFJsonKeyValue.keyValue", 1, "ixsalio");
                }

            }

            return value;
        }

        private System.Collections.Generic.Stack<int> getReentrancyStack(string _method)
        {
            if (this.reentrancyStacks == null)
            {
                this.reentrancyStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> val;
            if (this.reentrancyStacks.TryGetValue(_method, out val))
            {
                return val;
            }

            val = new System.Collections.Generic.Stack<int>();
            this.reentrancyStacks.Add(_method, val);
            return val;
        }

        private void removeReentrancyStack(string _method)
        {
            this.reentrancyStacks.Remove(_method);
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static System.Collections.Generic.Stack<int> getKeyValueStack()
        {
            return ((System.Collections.Generic.Stack<int>)(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(SMRIFJsonKeyValue).TypeHandle.Value)), 1))));
        }

        [System.Runtime.CompilerServices.SpecialName()]
        public static void setKeyValueStack(System.Collections.Generic.Stack<int> @__value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey(((long)(typeof(SMRIFJsonKeyValue).TypeHandle.Value)), 1), @__value);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFJsonKeyValue), this);
            }
        }

        public class SMRIFJsonKeyValueCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFJsonKeyValue.KeyDelegate> keyList = new System.Collections.Generic.List<SMRIFJsonKeyValue.KeyDelegate>(4);

            public static System.Collections.Generic.List<System.Type> keyTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.ValueDelegate> valueList = new System.Collections.Generic.List<SMRIFJsonKeyValue.ValueDelegate>(4);

            public static System.Collections.Generic.List<System.Type> valueTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.EnumIdDelegate> enumIdList = new System.Collections.Generic.List<SMRIFJsonKeyValue.EnumIdDelegate>(4);

            public static System.Collections.Generic.List<System.Type> enumIdTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.NumberOfDecimalsDelegate> numberOfDecimalsList = new System.Collections.Generic.List<SMRIFJsonKeyValue.NumberOfDecimalsDelegate>(4);

            public static System.Collections.Generic.List<System.Type> numberOfDecimalsTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.IsCollectionDelegate> isCollectionList = new System.Collections.Generic.List<SMRIFJsonKeyValue.IsCollectionDelegate>(4);

            public static System.Collections.Generic.List<System.Type> isCollectionTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.SetIsCollectionDelegate> setIsCollectionList = new System.Collections.Generic.List<SMRIFJsonKeyValue.SetIsCollectionDelegate>(4);

            public static System.Collections.Generic.List<System.Type> setIsCollectionTypeList = new System.Collections.Generic.List<System.Type>(4);

            public static System.Collections.Generic.List<SMRIFJsonKeyValue.KeyValueDelegate> keyValueList = new System.Collections.Generic.List<SMRIFJsonKeyValue.KeyValueDelegate>(4);

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static string nextKey(SMRIFJsonKeyValue instance)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("key");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyList[__xpp_position](instance);
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                return instance.keyImpl();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static object nextValue(SMRIFJsonKeyValue instance)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("value");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.valueList[__xpp_position](instance);
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                return instance.valueImpl();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static int nextEnumId(SMRIFJsonKeyValue instance)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("enumId");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.enumIdList[__xpp_position](instance);
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                return instance.enumIdImpl();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static int nextNumberOfDecimals(SMRIFJsonKeyValue instance)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("numberOfDecimals");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.numberOfDecimalsList[__xpp_position](instance);
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                return instance.numberOfDecimalsImpl();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static bool nextIsCollection(SMRIFJsonKeyValue instance)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("isCollection");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.isCollectionList[__xpp_position](instance);
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                return instance.isCollectionImpl();
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static void nextSetIsCollection(SMRIFJsonKeyValue instance, bool arg0)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = instance.getReentrancyStack("setIsCollection");
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionList.Count)
                    {

                        // find the next valid position in the delegate callbacks
                        while (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionTypeList.Count)
                        {
                            bool __xpp_valid_position = (instance.GetType().Equals(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionTypeList[__xpp_position]) || instance.GetType().IsSubclassOf(SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionTypeList[__xpp_position]));
                            if (__xpp_valid_position)
                            {
                                break;
                            }

                            __xpp_position++;
                        }
                        if (__xpp_position < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionList.Count)
                        {
                            __xpp_stack.Pop();
                            __xpp_stack.Push(__xpp_position + 1);
                            SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.setIsCollectionList[__xpp_position](instance, arg0);
                            return;
                        }

                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position);
                    }

                }

                instance.setIsCollectionImpl(arg0);
            }

            [System.Diagnostics.DebuggerHiddenAttribute()]
            public static SMRIFJsonKeyValue nextKeyValue(SMRIFJsonKeyValue instance, string arg0, object arg1, int arg2, int arg3)
            {
                System.Collections.Generic.Stack<int> __xpp_stack = SMRIFJsonKeyValue.getKeyValueStack();
                if ((__xpp_stack != null) && (SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyValueList != null) && (__xpp_stack.Count != 0))
                {
                    int __xpp_position;
                    if ((__xpp_position = __xpp_stack.Peek()) < SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyValueList.Count)
                    {
                        __xpp_stack.Pop();
                        __xpp_stack.Push(__xpp_position + 1);
                        return SMRIFJsonKeyValue.SMRIFJsonKeyValueCoCHelper.keyValueList[__xpp_position](arg0, arg1, arg2, arg3);
                    }

                }

                return SMRIFJsonKeyValue.keyValueImpl(arg0, arg1, arg2, arg3);
            }
        }

        public delegate int EnumIdDelegate(SMRIFJsonKeyValue p0);

        public delegate bool IsCollectionDelegate(SMRIFJsonKeyValue p0);

        public delegate string KeyDelegate(SMRIFJsonKeyValue p0);

        public delegate SMRIFJsonKeyValue KeyValueDelegate(string p0, object p1, int p2, int p3);

        public delegate int NumberOfDecimalsDelegate(SMRIFJsonKeyValue p0);

        public delegate void SetIsCollectionDelegate(SMRIFJsonKeyValue p0, bool p1);

        public delegate object ValueDelegate(SMRIFJsonKeyValue p0);
    }
}
