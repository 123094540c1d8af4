namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Security;
    using System.Net;
    using System.IO;
    using System.Text;

    using Microsoft.ServiceBus.Messaging;
    using Microsoft.Dynamics.Ax.Xpp;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.SMRIFOutboundConnectionTypeAttribute(SMRIFOutboundConnectionTypes.AzureServiceBus)]
    public class SMRIFSendOutboundAzureServiceBusMessage : SMRIFAbstractSendOutboundMessage
    {
        public delegate string SendDelegate(SMRIFSendOutboundAzureServiceBusMessage p0);
        
        public class SMRIFSendOutboundAzureServiceBusMessageCoCHelper
        {
            
            public static System.Collections.Generic.List<SendDelegate> sendList = new System.Collections.Generic.List<SendDelegate>(4);


            public static System.Collections.Generic.List<System.Type> sendTypeList = new System.Collections.Generic.List<System.Type>(4);


            [System.Diagnostics.DebuggerHidden()]
            public static string callNextSend(SMRIFSendOutboundAzureServiceBusMessage instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.getCoCStack("send");
                if (stack != null && sendList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < sendList.Count)
                    {
                        while (pos < sendTypeList.Count)
                        {
                            if (instance.GetType().Equals(sendTypeList[pos]) || instance.GetType().IsSubclassOf(sendTypeList[pos]))
                            {
                                break;
                            }
                            pos++;
                        }

                        if (pos < sendList.Count)
                        {
                            // Next link in the chain of command
                            SendDelegate callNext = sendList[pos];

                            stack.Pop();
                            stack.Push(pos + 1);
                            return callNext(instance);
                        }

                        stack.Pop();
                        stack.Push(pos);
                    }
                }

                return instance.sendCore();
            }
        
        }
        

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFSendOutboundAzureServiceBusMessageId;
        public static XppPrePostDelegate preSendHandler;
    
        public static XppPrePostDelegate postSendHandler;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string,System.Collections.Generic.Stack<int>> coCStacks;
    
        private static int __k_maxBufferSize;
    
        [System.Diagnostics.DebuggerHidden()]
        public SMRIFSendOutboundAzureServiceBusMessage() : 
                base()
        {
            if (this.__shouldCallNew(typeof(SMRIFSendOutboundAzureServiceBusMessage)))
            {
                this.@new();
            }
        
        }
    
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFSendOutboundAzureServiceBusMessage()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFSendOutboundAzureServiceBusMessage");
        	
                __k_SMRIFSendOutboundAzureServiceBusMessageId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFSendOutboundAzureServiceBusMessage");
                // Initialize constant static fields
                __InitConstantFields();
        	
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

    
        public static int maxBufferSize
        {
            get
            {
                return __k_maxBufferSize;
            }
        }

        [System.Diagnostics.DebuggerHidden()]
        private static void __InitConstantFields()
        {
            __k_maxBufferSize = 262144;
        }
    
        private static void __InitStaticFields()
        {
            if (!__k_staticFieldsInitialized)
            {
                __k_staticFieldsInitialized = true;
            }
        }
    
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        protected static bool __k_staticFieldsInitialized
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.CastHelper.ToBoolean((object)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFSendOutboundAzureServiceBusMessage).TypeHandle.Value, 1)));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFSendOutboundAzureServiceBusMessage).TypeHandle.Value, 1), value);
            }
        }

        public override int handle()
        {
            return __k_SMRIFSendOutboundAzureServiceBusMessageId;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFSendOutboundAzureServiceBusMessage);
        }
    
        [System.Diagnostics.DebuggerHidden]
        [Dynamics.AX.Application.Attributes.SuppressBPWarning("BPUpgradeCodeLateBoundCall", "The late bound call is the only option here as X++ does not support generic lists")]
        public override string send()
        {
            
            if (SMRIFSendOutboundAzureServiceBusMessageCoCHelper.sendList.Count > 0)
            {
                Stack<int> stack = this.getCoCStack("send");
                stack.Push(0);
                try
                {
                    return SMRIFSendOutboundAzureServiceBusMessageCoCHelper.callNextSend(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCStack("send");
                    }
                }
            }

            return sendCore();
        }
        
        public string sendCore()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs localXppPrePostArgs = null;
            IntPtr tryBlockID = IntPtr.Zero;
            int tryBlockLevelCount = 0;
            bool managedSessionStatePublisherScopeMethod = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::send", 62u); 

                // Instrumentation for code profiler
                managedSessionStatePublisherScopeMethod = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFSendOutboundAzureServiceBusMessage.send", 1, "ixsalio");

                if (preSendHandler != null || postSendHandler != null)
                {
                    localXppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (preSendHandler != null)
                    {
                        preSendHandler(localXppPrePostArgs);
                    }
            	
                }

                int retryCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SwapOutRetryCount();
                int currentTryStartFailed = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryStart(ref tryBlockID);

                try
                {
                    tryBlockLevelCount = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.EnterTryBlock();
        			
                        SMRIFAbstractMessageOutType messageOutTypeInstance = (SMRIFAbstractMessageOutType)message.type();
                        string jsonBody = messageOutTypeInstance.getJSON();
                        MemoryStream memoryStream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(jsonBody));
                        BrokeredMessage brokeredMessage = new BrokeredMessage(memoryStream, true);
                        brokeredMessage.Label = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt("%1.%2", new object[]{Dynamics.AX.Application.Global.enumId2Name(Dynamics.AX.Application.Global.enumName2Id("SMRIFMessageTypes")), Dynamics.AX.Application.Global.enum2Symbol(Dynamics.AX.Application.Global.enumName2Id("SMRIFMessageTypes"), (int)message.Type)});
                        brokeredMessage.ContentType = Dynamics.AX.Application.SMRIFConstants.applicationJson;
                        brokeredMessage.MessageId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.int642str(message.RecId);
                        System.Collections.Generic.IDictionary<string,object> messageProperties = brokeredMessage.Properties;
                        Microsoft.Dynamics.Ax.Xpp.MapEnumerator mapEnumerator = messageOutTypeInstance.brokeredMessagePropertiesMap().getEnumerator();

                        while (mapEnumerator.Movenext())
                        {
                            messageProperties.Add(Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(mapEnumerator.currentKey()), mapEnumerator.currentValue());
                        }
        			
                        if (!Microsoft.Dynamics.Ax.Xpp.LessThanHelper.LessThan(brokeredMessage.Size, maxBufferSize))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF","SMRIF70"), new object[]{brokeredMessage.Size, maxBufferSize})));
                        }
                        TopicClient topicClient = TopicClient.CreateFromConnectionString(this.getConnectionString(), this.getTopic());
                        topicClient.Send(brokeredMessage);
                        topicClient.Close();
                        result = "{\"Success\": 1,\"ErrorMessage\":\"\"}";
                    }
                    catch (System.Net.WebException _try_catch_Exception)
                    {
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                        Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsabort();

                        if (currentTryStartFailed != 0)
                        {
                            throw;
                        }
                        System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)_try_catch_Exception.Response;

                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(response))
                        {
                            System.IO.StreamReader reader = new System.IO.StreamReader(response.GetResponseStream());
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(reader.ReadToEnd()));
                        }

                        if (Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_try_catch_Exception.InnerException))
                        {
                            throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(_try_catch_Exception.InnerException.Message));
                        }
                        throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(_try_catch_Exception.Message));
                    }
                }
                finally
                {
                    IntPtr tryBlockMarker = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.delprefix( tryBlockID );
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevelCount);
                    Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ReplaceRetryCount(retryCount);
                }
            
                // Check for return value modifications from postEventHandlers
                if (postSendHandler != null)
                {
                    localXppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                    // Set the return value
                    localXppPrePostArgs.setReturnValue(result);

                    postSendHandler(localXppPrePostArgs);

                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(localXppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::send", 62u);
                if (managedSessionStatePublisherScopeMethod) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFSendOutboundAzureServiceBusMessage.send", 1, "ixsalio"); }
            }

            return result;
        }
    
        private string getConnectionString()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::getConnectionString", 69u); 
            
                return message.ProcessType != SMRIFProcessTypes.Asynchronous? this.parameters.OutSyncAzureServiceBusConnectionString : this.parameters.OutAsyncAzureServiceBusConnectionString;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::getConnectionString", 69u);
            }


        }
    
        private string getTopic()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::getTopic", 76u); 
            
                return message.ProcessType != SMRIFProcessTypes.Asynchronous? this.parameters.OutSyncAzureServiceBusTopic : this.parameters.OutAsyncAzureServiceBusTopic;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFSendOutboundAzureServiceBusMessage.xpp", "Dynamics.AX.Application.SMRIFSendOutboundAzureServiceBusMessage::getTopic", 76u);
            }


        }
    
        private System.Collections.Generic.Stack<int> getCoCStack(string _methodName)
        {
            if ((this.coCStacks == null))
            {
                this.coCStacks = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.Stack<int>>();
            }
        
            System.Collections.Generic.Stack<int> stack;

            if (this.coCStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }
        
            stack = new System.Collections.Generic.Stack<int>();

            this.coCStacks.Add(_methodName, stack);
        
            return stack;
        }
    
        private void removeCoCStack(string _methodName)
        {
            this.coCStacks.Remove(_methodName);
        }
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFSendOutboundAzureServiceBusMessage), this);
            }
        }

    }}
