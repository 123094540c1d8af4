namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using Microsoft.Dynamics.AX.DataAccess.Kernel;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [System.Diagnostics.DebuggerTypeProxy(typeof(SMRIFResponse.SMRIFResponseDebuggerProxy))]
    [CompilerTypeAttribute(CompilerElementType.Table)]
    [Serializable()]
    public class SMRIFResponse : Common
    {
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_SMRIFResponseId;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_Message_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_Success_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_ErrorMessage_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_Type_ID;
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        static public readonly System.Int32 __k_MessageIdx_Idx_ID;
        
        static public XppPrePostDelegate findMessagePreHandler;
        static public XppPrePostDelegate findMessagePostHandler;
        static public XppPrePostDelegate initFromMessagePreHandler;
        static public XppPrePostDelegate initFromMessagePostHandler;
        
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<Int32>> __interceptorCache;
        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFResponse), this);
            }
        }
        
	//============ START COC Class SMRIFResponseCoCHelper AxClassCoCHelperTemplate
    public class SMRIFResponseCoCHelper
    {
        static public List<FindMessageDelegate> findMessageList = new List<FindMessageDelegate>(4);

        static public List<InitFromMessageDelegate> initFromMessageList = new List<InitFromMessageDelegate>(4);
        static public List<Type> initFromMessageTypeList = new List<Type>(4);

        [System.Diagnostics.DebuggerHidden]
        static public /* SMRIFResponse */ SMRIFResponse callFindMessage(SMRIFResponse instance, long arg0, bool arg1, Boolean _forUpdateDefaulted)
        {
            Stack<Int32> interceptorStackVar = SMRIFResponse.getCocRecursionStack();
            if (interceptorStackVar != null)
            {
                if (SMRIFResponse.SMRIFResponseCoCHelper.findMessageList != null)
                {
                    if (interceptorStackVar.Count != 0)
                    {
                        Int32 interceptorStackItem = interceptorStackVar.Peek();
                        if (interceptorStackItem < SMRIFResponse.SMRIFResponseCoCHelper.findMessageList.Count)
                        {
                            FindMessageDelegate interceptor = SMRIFResponse.SMRIFResponseCoCHelper.findMessageList[interceptorStackItem];
                            long arg0Next = arg0;
                            bool arg1Next = arg1;
                            Stack<Int32> interceptorStack = interceptorStackVar;
                            interceptorStack.Pop();
                            interceptorStack.Push(interceptorStackItem + 1);
                            return interceptor(arg0Next, arg1Next);
                        }
                    }
                }
            }
            return SMRIFResponse.findMessageInternal(arg0, arg1, _forUpdateDefaulted);
        }
        [System.Diagnostics.DebuggerHidden]
        static public /* void */ void callInitFromMessage(SMRIFResponse instance, SMRIFMessage arg0)
        {
            Stack<Int32> interceptorStackVar = instance.getInterceptorStack("initFromMessage");
            if (interceptorStackVar != null)
            {
                if (SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageList != null)
                {
                    if (interceptorStackVar.Count != 0)
                    {
                        Int32 interceptorStackItem = interceptorStackVar.Peek();
                        if (interceptorStackItem < SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageList.Count)
                        {
                            while(interceptorStackItem < SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageTypeList.Count)
					        {
						        Boolean isOtherType = !(instance.GetType().Equals(SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageTypeList[interceptorStackItem]) || instance.GetType().IsSubclassOf(SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageTypeList[interceptorStackItem]));
						        if (isOtherType)
						        {
							        interceptorStackItem++;
						        }else{
							        break;
						        }
					        }
					        if (interceptorStackItem >= SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageList.Count)
					        {
						        interceptorStackVar.Pop();
						        interceptorStackVar.Push(interceptorStackItem);
					        }else{
						        InitFromMessageDelegate interceptor = SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageList[interceptorStackItem];
						        SMRIFResponse instanceNext = instance;
						        SMRIFMessage arg0Next = arg0;
						        Stack<Int32> interceptorStack = interceptorStackVar;
						        interceptorStack.Pop();
						        interceptorStack.Push(interceptorStackItem + 1);
						        interceptor(instanceNext, arg0Next);
						        return;
					        }
                        }
                    }
                }
            }
            instance.initFromMessageInternal(arg0);
        }
    }
    //============ END COC Class SMRIFResponseCoCHelper

        
        public SMRIFResponse()
            :
            base(__k_SMRIFResponseId)
        {
        }
        
        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFResponse()
        {
            try
            {
                __k_SMRIFResponseId = PredefinedFunctions.Tablename2id("SMRIFResponse");
                ReflectionCallHelper.InitializeXppType("SMRIFResponse");
                __k_Message_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFResponseId, "Message");
                __k_Success_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFResponseId, "Success");
                __k_ErrorMessage_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFResponseId, "ErrorMessage");
                __k_Type_ID = PredefinedFunctions.Fieldname2id(__k_SMRIFResponseId, "Type");
                __k_MessageIdx_Idx_ID = PredefinedFunctions.Indexname2id(__k_SMRIFResponseId, "MessageIdx");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }
        
        public SMRIFResponse(int _recId)
            :
            base(_recId)
        {
        }
        
        public SMRIFResponse(ICursor _cursor)
            :
            base(_cursor)
        {
        }
        
        public override Common makeRecord()
        {
            return new SMRIFResponse();
        }

        #region Fields
        
        
        public long Message
        {
            get
            {
                return (long)this.Field(__k_Message_ID);
            }

            set
            {
                this.FieldSet(value, __k_Message_ID);
            }
        }
    
        
        public NoYes Success
        {
            get
            {
                return (NoYes)this.Field(__k_Success_ID);
            }

            set
            {
                this.FieldSet(value, __k_Success_ID);
            }
        }
    
        
        public string ErrorMessage
        {
            get
            {
                return (string)this.Field(__k_ErrorMessage_ID);
            }

            set
            {
                this.FieldSet(value, __k_ErrorMessage_ID);
            }
        }
    
        
        public string Type
        {
            get
            {
                return (string)this.Field(__k_Type_ID);
            }

            set
            {
                this.FieldSet(value, __k_Type_ID);
            }
        }
    
        #endregion
        
        public override int __tablehandle()
        {
            return SMRIFResponse.__k_SMRIFResponseId;
        }
        
        public new SMRIFResponse orig()
        {
            Common commonRecord = base.orig();
            if (commonRecord.GetType() == typeof(Common))
            {
                SMRIFResponse localBuffer = new SMRIFResponse();
                localBuffer.SetNullCursor();
                return localBuffer;
            }
            return (SMRIFResponse)commonRecord.GetMapTable();
        }
        
        public new SMRIFResponse data()
        {
            Common commonRecord = base.data();
            if (commonRecord.GetType() == typeof(Common))
            {
                SMRIFResponse localBuffer = new SMRIFResponse();
                localBuffer.SetNullCursor();
                return localBuffer;
            }
            return (SMRIFResponse)commonRecord.GetMapTable();
        }
        
        public new SMRIFResponse data(Common _commonRecord)
        {
            Common localRecord = base.data(_commonRecord);
            if (localRecord.GetType() == typeof(Common))
            {
                SMRIFResponse localBuffer = new SMRIFResponse();
                localBuffer.SetNullCursor();
                return localBuffer;
            }
            return (SMRIFResponse)localRecord.GetMapTable();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethodAttribute]
        [DebuggerHidden]
        static public SMRIFResponse findMessage([In]long _recId, [In]bool _forUpdate, [In, DefaultParameterValue(true)]Boolean _forUpdateDefaulted)
        {
            if (_forUpdateDefaulted)
            {
                _forUpdate = false;
            }
            if (SMRIFResponse.SMRIFResponseCoCHelper.findMessageList.Count > 0)
            {
                try
                {
                    if (SMRIFResponse.getCocRecursionStack() == null)
                    {
                        SMRIFResponse.setCocRecursionStack(new Stack<Int32>());
                    }
                    SMRIFResponse.getCocRecursionStack().Push(0);
                    return SMRIFResponse.SMRIFResponseCoCHelper.callFindMessage(null, _recId, _forUpdate, _forUpdateDefaulted);
                }
                finally
                {
                    SMRIFResponse.getCocRecursionStack().Pop();
                    if (SMRIFResponse.getCocRecursionStack().Count <= 0)
                    {
                        SMRIFResponse.setCocRecursionStack(null);
                    }
                }
            }
            return SMRIFResponse.findMessageInternal(_recId, _forUpdate, _forUpdateDefaulted);
        }
        [DebuggerHidden]
        static public SMRIFResponse findMessage([In]long _recId)
        {
            bool forUpdate = default(bool);
            return SMRIFResponse.findMessage(_recId, forUpdate, true);
        }
        [DebuggerHidden]
        static public SMRIFResponse findMessage([In]long _recId, [In]bool _forUpdate)
        {
            return SMRIFResponse.findMessage(_recId, _forUpdate, false);
        }
        public static SMRIFResponse findMessageInternal([In]long _recId, [In]bool _forUpdate, [In, DefaultParameterValue(true)]Boolean _forUpdateDefaulted)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            Boolean publisherScopeEntered = default(Boolean);
            SMRIFResponse returnValue;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFResponse.xpp", "Dynamics.AX.Application.SMRIFResponse::findMessage", 15);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:SMRIFResponse.findMessage", 1, "ixsalio");
                if (SMRIFResponse.findMessagePreHandler != null || SMRIFResponse.findMessagePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (SMRIFResponse.findMessagePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_recId", _recId);
                        xppPrePostArgs.addArg("_forUpdate", _forUpdate);
                        SMRIFResponse.findMessagePreHandler(xppPrePostArgs);
                        _recId = CastHelper.ObjectToInt64(xppPrePostArgs.getArg("_recId"));
                        _forUpdate = CastHelper.ToBoolean(xppPrePostArgs.getArg("_forUpdate"));
                    }
                }
                SMRIFResponse buffer = new SMRIFResponse();
                if (TrueFalseHelper.TrueFalse(_recId))
                {
                    buffer.selectForUpdate(_forUpdate);
                    buffer.Find(buffer.__tablehandle());
                    buffer.FirstOnly();
                    {
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(buffer, __k_Message_ID), new valueNode(_recId), 18), buffer);
                    }
                    buffer.EndFind();
                }
                returnValue = buffer;
                if (SMRIFResponse.findMessagePostHandler != null)
                {
                    xppPrePostArgs.setArg("_recId", _recId);
                    xppPrePostArgs.setArg("_forUpdate", _forUpdate);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(returnValue);
                    SMRIFResponse.findMessagePostHandler(xppPrePostArgs);
                    Object tmpCast = CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    Common tmpCommon = tmpCast != null && tmpCast.GetType() != typeof(Common) ? tmpCast as Common : null;
                    SMRIFResponse tmpResult;
                    if (tmpCommon != null)
                    {
                        tmpResult = (SMRIFResponse)tmpCommon.GetMapTable();
                    }
                    else
                    {
                        tmpResult = new SMRIFResponse();
                        tmpResult.SetNullCursor();
                    }
                    returnValue = tmpResult;
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFResponse.xpp", "Dynamics.AX.Application.SMRIFResponse::findMessage", 15);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFResponse.findMessage", 1, "ixsalio");
                }
            }
            return returnValue;
        }

        /**
        * Initialises SMRIFResponse from a given SMRIFMessage
        */
        [DebuggerHidden]
        public virtual void initFromMessage([In]SMRIFMessage _message)
        {
            if (SMRIFResponse.SMRIFResponseCoCHelper.initFromMessageList.Count <= 0)
            {
                this.initFromMessageInternal(_message);
                return;
            }
            Stack<Int32> interceptorStackVar = default(Stack<Int32>);
            try
            {
                interceptorStackVar = this.getInterceptorStack("initFromMessage");
                interceptorStackVar.Push(0);
                SMRIFResponse.SMRIFResponseCoCHelper.callInitFromMessage(this, _message);
            }
            finally
            {
                interceptorStackVar.Pop();
                if (interceptorStackVar.Count <= 0)
                {
                    this.removeInterceptorStack("initFromMessage");
                }
            }
        }
        public void initFromMessageInternal([In]SMRIFMessage _message)
        {
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            Boolean publisherScopeEntered = default(Boolean);
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFResponse.xpp", "Dynamics.AX.Application.SMRIFResponse::initFromMessage", 23);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("table:SMRIFResponse.initFromMessage", 1, "ixsalio");
                if (SMRIFResponse.initFromMessagePreHandler != null || SMRIFResponse.initFromMessagePostHandler != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (SMRIFResponse.initFromMessagePreHandler != null)
                    {
                        xppPrePostArgs.addArg("_message", _message);
                        SMRIFResponse.initFromMessagePreHandler(xppPrePostArgs);
                        Object tmpCast = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_message"));
                        Common tmpCommon = tmpCast != null && tmpCast.GetType() != typeof(Common) ? tmpCast as Common : null;
                        SMRIFMessage tmpMessage;
                        if (tmpCommon != null)
                        {
                            tmpMessage = (SMRIFMessage)tmpCommon.GetMapTable();
                        }
                        else
                        {
                            tmpMessage = new SMRIFMessage();
                            tmpMessage.SetNullCursor();
                        }
                        _message = tmpMessage;
                    }
                }
                this.Message = _message.RecId;
                this.Type = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Global.enumId2Name(Global.enumName2Id("SMRIFMessageTypes")) + "." + Global.enum2Symbol(Global.enumName2Id("SMRIFMessageTypes"), Global.enum2int(_message.Type)) + SMRIFConstants.response, "SMRIFResponseType");
                if (SMRIFResponse.initFromMessagePostHandler != null)
                {
                    xppPrePostArgs.setArg("_message", _message);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFResponse.initFromMessagePostHandler(xppPrePostArgs);
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFResponse.xpp", "Dynamics.AX.Application.SMRIFResponse::initFromMessage", 23);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("table:SMRIFResponse.initFromMessage", 1, "ixsalio");
                }
            }
        }
        private Stack<Int32> getInterceptorStack(string _name)
        {
            if (this.__interceptorCache == null)
            {
                this.__interceptorCache = new Dictionary<string, Stack<Int32>>();
            }
            Stack<Int32> interceptorStack;
            if (this.__interceptorCache.TryGetValue(_name, out interceptorStack))
            {
                return interceptorStack;
            }
            interceptorStack = new Stack<Int32>();
            this.__interceptorCache.Add(_name, interceptorStack);
            return interceptorStack;
        }
        private void removeInterceptorStack(string _name)
        {
            this.__interceptorCache.Remove(_name);
        }
        [SpecialName]
        public static Stack<Int32> getCocRecursionStack()
        {
            return (Stack<Int32>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFResponse).TypeHandle.Value, 1));
        }
        [SpecialName]
        public static void setCocRecursionStack(Stack<Int32> _cocRecursionLevel)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFResponse).TypeHandle.Value, 1), _cocRecursionLevel);
        }
        
        public class SMRIFResponseDebuggerProxy
        {
            private SMRIFResponse debuggedObject;
            
            public SMRIFResponseDebuggerProxy(SMRIFResponse debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            
            public object Message
            {
                get
                {
                   return debuggedObject.GetDebuggerDisplay("Message");
                }
                set
                {
                   debuggedObject.SetInt64FieldValue("Message", value);
                }
            }
    
            public Nullable<NoYes> Success
            {
                get
                {
                   object tmpValue = debuggedObject.GetDebuggerDisplay("Success");
                   Nullable<NoYes> result = tmpValue != null ? new Nullable<NoYes>((NoYes)(Int32)tmpValue) : new Nullable<NoYes>();
                   return result;
                }
                set
                {
                   debuggedObject.SetNullableFieldValue("Success", value);
                }
            }
    
            public string ErrorMessage
            {
                get
                {
                   return (string)debuggedObject.GetDebuggerDisplay("ErrorMessage");
                }
                set
                {
                   debuggedObject.SetNullableFieldValue("ErrorMessage", value);
                }
            }
    
            public string Type
            {
                get
                {
                   return (string)debuggedObject.GetDebuggerDisplay("Type");
                }
                set
                {
                   debuggedObject.SetNullableFieldValue("Type", value);
                }
            }
    
            public object Base_Fields
            {
                get
                {
                    TableSystemFields tableSystemFields = new global::Microsoft.Dynamics.Ax.Xpp.TableSystemFields(debuggedObject);
                    return tableSystemFields;
                }
            }
            
            public object Extension_Fields
            {
                get
                {
                    TableExtensionFields tableExtensionFields = new global::Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(debuggedObject);
                    return tableExtensionFields;
                }
            }
        }
        
        public delegate SMRIFResponse FindMessageDelegate(long p0, bool p1);
        public delegate void InitFromMessageDelegate(SMRIFResponse p0, SMRIFMessage p1);
    }
}
