using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(CompilerElementType.Class)]
    public class SMRIFJsonDeserializer : XppObjectBase
    {
        public delegate object GetValueDelegate(SMRIFJsonDeserializer instance, string key);

        public delegate SMRIFJsonDeserializer LoadJsonDelegate(string jsonString);

        public class SMRIFJsonDeserializerCoCHelper
        {
            public static List<LoadJsonDelegate> loadJsonList = new List<LoadJsonDelegate>(4);

            public static List<GetValueDelegate> getValueList = new List<GetValueDelegate>(4);

            public static List<System.Type> getValueTypeList = new List<System.Type>(4);

            [DebuggerHidden]
            public static SMRIFJsonDeserializer invokeLoadJson(SMRIFJsonDeserializer instance, string arg0)
            {
                Stack<int> stack = getLoadJsonCallStack();
                if (stack != null && loadJsonList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < loadJsonList.Count)
                    {
                        LoadJsonDelegate handler = loadJsonList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return handler(arg0);
                    }
                }
                return loadJsonImpl(arg0);
            }

            [DebuggerHidden]
            public static object invokeGetValue(SMRIFJsonDeserializer instance, string arg0)
            {
                Stack<int> stack = instance.getCallStack("getValue");
                if (stack != null && getValueList != null && stack.Count != 0)
                {
                    int index = stack.Peek();
                    if (index < getValueList.Count)
                    {
                        while (index < getValueTypeList.Count
                            && !(instance.GetType().Equals(getValueTypeList[index]) || instance.GetType().IsSubclassOf(getValueTypeList[index])))
                        {
                            index++;
                        }
                        if (index < getValueList.Count)
                        {
                            GetValueDelegate handler = getValueList[index];
                            stack.Pop();
                            stack.Push(index + 1);
                            return handler(instance, arg0);
                        }
                        stack.Pop();
                        stack.Push(index);
                    }
                }
                return instance.getValueImpl(arg0);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFJsonDeserializer), this);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFJsonDeserializerId;

        public string jsonString;

        public Map values;

        public static XppPrePostDelegate loadJsonPreHandler;

        public static XppPrePostDelegate loadJsonPostHandler;

        public static XppPrePostDelegate getValuePreHandler;

        public static XppPrePostDelegate getValuePostHandler;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> callStacks;

        [DebuggerHidden]
        protected SMRIFJsonDeserializer()
        {
            __InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFJsonDeserializer()
        {
            try
            {
                ReflectionCallHelper.InitializeXppType("SMRIFJsonDeserializer");
                __k_SMRIFJsonDeserializerId = PredefinedFunctions.ClassName2Id("SMRIFJsonDeserializer");
            }
            catch (System.Exception innerException)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", innerException);
            }
        }

        private void __InitFields()
        {
            jsonString = PredefinedFunctions.GetNullString();
        }

        public override int handle()
        {
            return __k_SMRIFJsonDeserializerId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type calledFromType)
        {
            return calledFromType == typeof(SMRIFJsonDeserializer);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] string _jsonString)
        {
            bool flag = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::new", 13);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonDeserializer.new", 1, "ixsalio");
                jsonString = _jsonString;
                values = new Map(Types.String, Types.Class);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::new", 13);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonDeserializer.new", 1, "ixsalio");
                }
            }
        }

        protected SMRIFJsonDeserializer(string _jsonString)
        {
            __InitFields();
            if (__shouldCallNew(typeof(SMRIFJsonDeserializer)))
            {
                @new(_jsonString);
            }
        }

        [DebuggerHidden]
        public static SMRIFJsonDeserializer loadJson([In] string _jsonString)
        {
            if (SMRIFJsonDeserializerCoCHelper.loadJsonList.Count <= 0)
            {
                return loadJsonImpl(_jsonString);
            }
            try
            {
                if (getLoadJsonCallStack() == null)
                {
                    setLoadJsonCallStack(new Stack<int>());
                }
                getLoadJsonCallStack().Push(0);
                return SMRIFJsonDeserializerCoCHelper.invokeLoadJson(null, _jsonString);
            }
            finally
            {
                getLoadJsonCallStack().Pop();
                if (getLoadJsonCallStack().Count <= 0)
                {
                    setLoadJsonCallStack(null);
                }
            }
        }

        public static SMRIFJsonDeserializer loadJsonImpl([In] string _jsonString)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool flag = false;
            SMRIFJsonDeserializer result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::loadJson", 22);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonDeserializer.loadJson", 1, "ixsalio");
                if (loadJsonPreHandler != null || loadJsonPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(null);
                    if (loadJsonPreHandler != null)
                    {
                        prePostArgs.addArg("_jsonString", _jsonString);
                        loadJsonPreHandler(prePostArgs);
                        _jsonString = CastHelper.ObjectToString(prePostArgs.getArg("_jsonString"));
                    }
                }
                SMRIFJsonDeserializer deserializer = new SMRIFJsonDeserializer(_jsonString);
                deserializer.run();
                result = deserializer;
                if (loadJsonPostHandler != null)
                {
                    prePostArgs.setArg("_jsonString", _jsonString);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    loadJsonPostHandler(prePostArgs);
                    result = (SMRIFJsonDeserializer)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::loadJson", 22);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonDeserializer.loadJson", 1, "ixsalio");
                }
            }
            return result;
        }

        private void run()
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::run", 29);
                System.Web.Script.Serialization.JavaScriptSerializer javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                object value = javaScriptSerializer.DeserializeObject(jsonString);
                buildMap(value);
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::run", 29);
            }
        }

        private void buildMap([In] object _object)
        {
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::buildMap", 71);
                string key = PredefinedFunctions.GetNullString();
                object value = null;
                ICollection keys = (ICollection)CLRInterop.MakeReflectionCall(_object, "get_Keys", new object[0]);
                IEnumerator enumerator = keys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    key = CastHelper.ObjectToString(enumerator.Current);
                    value = CLRInterop.MakeReflectionCall(_object, "get_Item", new object[1] { key });
                    if (value is string)
                    {
                        string stringValue = CastHelper.ObjectToString(value);
                        values.insert(key, stringValue);
                    }
                    if (value is bool)
                    {
                        bool boolValue = CastHelper.ToBoolean(value);
                        values.insert(key, boolValue);
                    }
                    if (value is decimal)
                    {
                        decimal realValue = CastHelper.ObjectToReal(value);
                        values.insert(key, realValue);
                    }
                    if (value is int)
                    {
                        int intValue = CastHelper.ObjectToInt(value);
                        values.insert(key, intValue);
                    }
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::buildMap", 71);
            }
        }

        [DebuggerHidden]
        public virtual object getValue([In] string _key)
        {
            if (SMRIFJsonDeserializerCoCHelper.getValueList.Count <= 0)
            {
                return getValueImpl(_key);
            }
            Stack<int> stack = getCallStack("getValue");
            try
            {
                stack.Push(0);
                return SMRIFJsonDeserializerCoCHelper.invokeGetValue(this, _key);
            }
            finally
            {
                stack.Pop();
                if (stack.Count <= 0)
                {
                    removeCallStack("getValue");
                }
            }
        }

        public object getValueImpl([In] string _key)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool flag = false;
            object result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::getValue", 79);
                flag = ManagedSessionState.EnterPublisherScope("class:SMRIFJsonDeserializer.getValue", 1, "ixsalio");
                if (getValuePreHandler != null || getValuePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (getValuePreHandler != null)
                    {
                        prePostArgs.addArg("_key", _key);
                        getValuePreHandler(prePostArgs);
                        _key = CastHelper.ObjectToString(prePostArgs.getArg("_key"));
                    }
                }
                if (!values.exists(_key))
                {
                    object[] param = new object[2]
                    {
                        _key,
                        jsonString
                    };
                    throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF56"), param)));
                }
                result = values.lookup(_key);
                if (getValuePostHandler != null)
                {
                    prePostArgs.setArg("_key", _key);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    getValuePostHandler(prePostArgs);
                    result = prePostArgs.getReturnValue();
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFJsonDeserializer.xpp", "Dynamics.AX.Application.SMRIFJsonDeserializer::getValue", 79);
                if (flag)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFJsonDeserializer.getValue", 1, "ixsalio");
                }
            }
            return result;
        }

        private Stack<int> getCallStack(string _methodName)
        {
            if (callStacks == null)
            {
                callStacks = new Dictionary<string, Stack<int>>();
            }
            if (!callStacks.TryGetValue(_methodName, out Stack<int> value))
            {
                value = new Stack<int>();
                callStacks.Add(_methodName, value);
            }
            return value;
        }

        private void removeCallStack(string _methodName)
        {
            callStacks.Remove(_methodName);
        }

        [SpecialName]
        public static Stack<int> getLoadJsonCallStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFJsonDeserializer).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setLoadJsonCallStack(Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFJsonDeserializer).TypeHandle.Value, 1), _stack);
        }
    }
}
