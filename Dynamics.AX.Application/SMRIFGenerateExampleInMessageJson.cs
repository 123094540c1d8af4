namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    
    public class SMRIFGenerateExampleInMessageJson : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        public SMRIFMessage message;
        public SMRIFAbstractMessageInType type;
        
        [System.Diagnostics.DebuggerHidden()]
        protected SMRIFGenerateExampleInMessageJson()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFGenerateExampleInMessageJson()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFGenerateExampleInMessageJson");
                SMRIFGenerateExampleInMessageJson.__k_SMRIFGenerateExampleInMessageJsonId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFGenerateExampleInMessageJson");
            }
            catch (System.Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFGenerateExampleInMessageJsonId;
        
        private void __InitFields()
        {
            this.message = new SMRIFMessage();
        }
        
        public override int handle()
        {
            return SMRIFGenerateExampleInMessageJson.__k_SMRIFGenerateExampleInMessageJsonId;
        }
        
        [System.Diagnostics.DebuggerStepThrough]
        protected override bool __shouldCallNew(System.Type type)
        {
            return type == typeof(SMRIFGenerateExampleInMessageJson);
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        protected void @new(SMRIFMessage _message)
        {
            bool publisherScopeEntered = false;
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::new", 16);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFGenerateExampleInMessageJson.new", 1, @"delaware");
                this.message = _message;
                this.type = (SMRIFAbstractMessageInType)this.message.type();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::new", 16);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFGenerateExampleInMessageJson.new", 1, @"delaware");
                }
            }
        }

        protected SMRIFGenerateExampleInMessageJson(SMRIFMessage _message)
        {
            this.__InitFields();
            if (this.__shouldCallNew(typeof(SMRIFGenerateExampleInMessageJson)))
            {
                this.@new(_message);
            }
        }
        
        [System.Diagnostics.DebuggerHidden()]
        public static string generate(SMRIFMessage _message)
        {
            if (SMRIFGenerateExampleInMessageJsonCoCHelper.generateList.Count > 0)
            {
                try
                {
                    if (getStaticCoCStack() == null)
                        setStaticCoCStack(new System.Collections.Generic.Stack<int>());
                    getStaticCoCStack().Push(0);
                    return SMRIFGenerateExampleInMessageJsonCoCHelper.generateHelper(null, _message);
                }
                finally
                {
                    getStaticCoCStack().Pop();
                    if (getStaticCoCStack().Count <= 0)
                        setStaticCoCStack(null);
                }
            }
            else
            {
                return SMRIFGenerateExampleInMessageJson.generateCore(_message);
            }
        }
        
        public static string generateCore(SMRIFMessage _message)
        {
            bool publisherScopeEntered = false;
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs __xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::generate", 26);
                publisherScopeEntered = global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFGenerateExampleInMessageJson.generate", 1, @"delaware");
                if (SMRIFGenerateExampleInMessageJson.generatePreHandler != null || SMRIFGenerateExampleInMessageJson.generatePostHandler != null)
                {
                    __xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if (SMRIFGenerateExampleInMessageJson.generatePreHandler != null)
                    {
                        __xppPrePostArgs.addArg("_message", _message);
                        global::Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson.generatePreHandler(__xppPrePostArgs);
                        Microsoft.Dynamics.Ax.Xpp.Common messageArg = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(__xppPrePostArgs.getArg("_message")) as Microsoft.Dynamics.Ax.Xpp.Common;
                        if (messageArg != null && messageArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                        {
                            _message = (SMRIFMessage)messageArg.GetMapTable();
                        }
                        else
                        {
                            _message = new SMRIFMessage();
                            _message.SetNullCursor();
                        }
                    }
                }
                string ReturnValue = new SMRIFGenerateExampleInMessageJson(_message).run();
                if (SMRIFGenerateExampleInMessageJson.generatePostHandler != null)
                {
                    __xppPrePostArgs.setArg("_message", _message);
                    __xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(ReturnValue);
                    global::Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson.generatePostHandler(__xppPrePostArgs);
                    ReturnValue = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }
                return ReturnValue;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::generate", 26);
                if (publisherScopeEntered)
                {
                    global::Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFGenerateExampleInMessageJson.generate", 1, @"delaware");
                }
            }
        }

        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate generatePreHandler;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate generatePostHandler;
        private string run()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::run", 33);
                SMRIFJsonParser json = SMRIFJsonParser.construct();
                json.addCollectionKeyValue(SMRIFConstants.message, this.getMessageJson());
                return json.getJsonString();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::run", 33);
            }
        }
        
        private string getMessageJson()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::getMessageJson", 53);
                SMRIFJsonParser json = SMRIFJsonParser.construct();
                json.addFieldValue(this.message, SMRIFMessage.__k_Type_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_Company_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_Environment_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_UserId_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_UserName_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_SenderSystem_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_TargetSystem_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_Reference_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_ProcessType_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_SenderCreatedDateTime_ID);
                json.addFieldValue(this.message, SMRIFMessage.__k_ConversationId_ID);
                json.addCollectionKeyValue(SMRIFConstants.keyValue, this.getRecordJson(@"", this.message.RecId));
                return json.getJsonString();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::getMessageJson", 53);
            }
        }
        
        private string getRecordJson(string _key, long _parentRecId)
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::getRecordJson", 111);
                SMRIFTableField tf = this.type.getTableFieldForKey(string.IsNullOrEmpty(_key) ? SMRIFConstants.content : _key);
                SysDictTable dt = ((SysDictTable)new SysDictTable(tf.tableId()).VerifyKernelClass());
                Query query = (Query)new Query().VerifyKernelClass();
                QueryBuildDataSource queryBuildDataSource = query.addDataSource(tf.tableId());
                queryBuildDataSource.addRange(tf.fieldId()).value(Global.queryValue(_parentRecId));
                string jsonString = PredefinedFunctions.GetNullString();
                QueryRun qr = (QueryRun)Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, query));
                while (qr.next())
                {
                    string jsonFields = PredefinedFunctions.GetNullString();
                    Microsoft.Dynamics.Ax.Xpp.Common record = qr.get(tf.tableId());
                    if (record == null)
                    {
                        record = new Microsoft.Dynamics.Ax.Xpp.Common();
                        record.SetNullCursor();
                    }
                    SetEnumerator fieldListEnumerator = dt.fields(false, false, false, false).getEnumerator();
                    SMRIFJsonParser json = SMRIFJsonParser.construct();
                    json.addKeyValue(SMRIFConstants.key, SMRIFConstants.content);
                    while (fieldListEnumerator.Movenext())
                    {
                        SysDictField f = (SysDictField)fieldListEnumerator.Current();
                        if (f.id() == tf.fieldId() || f.isSystem())
                            continue;
                        jsonFields=jsonFields+((string.IsNullOrEmpty(jsonFields) ? @"" : @",")+SMRIFJsonParser.getFieldAsJsonKeyValue(record, f.id()));
                    }
                    MapEnumerator tableRelationMapEnumerator = this.type.tableRelationsMap().getEnumerator();
                    while(tableRelationMapEnumerator.Movenext())
                    {
                        SMRIFTableField childTf = (SMRIFTableField)tableRelationMapEnumerator.currentValue();
                        if(childTf.parentTableId() != tf.tableId())
                            continue;
                        jsonFields=jsonFields+((string.IsNullOrEmpty(jsonFields) ? @"" : @",")+this.getRecordJson(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(tableRelationMapEnumerator.currentKey()), record.RecId));
                    }
                    json.addCollectionKeyValue(SMRIFConstants.listValue, PredefinedFunctions.strfmt(@"[%1]", jsonFields));
                    jsonString=jsonString+((string.IsNullOrEmpty(jsonString) ? @"" : @",")+json.getJsonString());
                }
                if(!string.IsNullOrEmpty(_key))
                {
                    SMRIFJsonParser json = SMRIFJsonParser.construct();
                    json.addKeyValue(SMRIFConstants.key, _key);
                    json.addCollectionKeyValue(SMRIFConstants.listValue, PredefinedFunctions.strfmt(@"[%1]", jsonString));
                    return json.getJsonString();
                }
                return jsonString;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFGenerateExampleInMessageJson.xpp", "Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson::getRecordJson", 111);
            }
        }
        
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;
        private System.Collections.Generic.Stack<int> getCoCStack(string key)
        {
            if (cocStacks == null)
                cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            System.Collections.Generic.Stack<int> stack;
            if (cocStacks.TryGetValue(key, out stack))
                return stack;
            stack = new System.Collections.Generic.Stack<int>();
            cocStacks.Add(key, stack);
            return stack;
        }
        private void removeCoCStack(string key)
        {
            cocStacks.Remove(key);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static System.Collections.Generic.Stack<int> getStaticCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGenerateExampleInMessageJson).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void setStaticCoCStack(System.Collections.Generic.Stack<int> value)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFGenerateExampleInMessageJson).TypeHandle.Value, 1), value);
        }

        public class SMRIFGenerateExampleInMessageJsonCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFGenerateExampleInMessageJson.generateInvoker> generateList = new System.Collections.Generic.List<SMRIFGenerateExampleInMessageJson.generateInvoker>(4);

            [System.Diagnostics.DebuggerHidden()]
            public static string generateHelper(SMRIFGenerateExampleInMessageJson instance, SMRIFMessage arg0)
            {
                System.Collections.Generic.Stack<int> stack = SMRIFGenerateExampleInMessageJson.getStaticCoCStack();
                System.Collections.Generic.Stack<int> stackInstance = stack;
                if (stack != null && generateList!=null && stackInstance.Count > 0)
                {
                    int stackPointer = stackInstance.Peek();
                    if (stackPointer < generateList.Count)
                    {
                        Dynamics.AX.Application.SMRIFGenerateExampleInMessageJson.generateInvoker method = generateList[stackPointer];
                        SMRIFMessage parameter1 = arg0;
                        System.Collections.Generic.Stack<int> stack1 = stackInstance;
                        stack1.Pop();
                        stack1.Push(stackPointer + 1);
                        string ret1 = (string)(method(parameter1));
                        return ret1;
                    }
                }
                return SMRIFGenerateExampleInMessageJson.generateCore(arg0);
            }
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return global::Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFGenerateExampleInMessageJson), this);
            }
        }

        public delegate string generateInvoker(SMRIFMessage p0);
    }
}
