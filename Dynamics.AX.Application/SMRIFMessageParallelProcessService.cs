using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Types;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.Xpp.ProxyGen;
using Microsoft.Dynamics.Ax.Xpp.Support;
using Microsoft.Dynamics.Ax.Xpp.SysInfoLog;
using Microsoft.Dynamics.Ax.Xpp.Query;
using Microsoft.Dynamics.Ax.Xpp.ResourceCache;
using Microsoft.Dynamics.Ax.Xpp.Reflection;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Distributes the processing of messages by taking in resource handles.
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class SMRIFMessageParallelProcessService : XppObjectBase
    {
        /// <summary>
        /// Class id
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageParallelProcessServiceId;

        /// <summary>
        /// Returns the map of conversation messages
        /// </summary>
        public Map conversationMap;

        /// <summary>
        /// Returns the Thread Id List
        /// </summary>
        public List threadIdList;

        public SMRIFMessage message;
        public BatchHeader batchHeader;
        public int countPerThread;
        public int numberOfThreads;
        /// <summary>
        /// Maximum Threads
        /// </summary>
        public int maxThreads;

        public int maxMessagesPerThread;

        /// <summary>
        /// Pre-event handler
        /// </summary>
        public static XppPrePostDelegate Pre_process;

        /// <summary>
        /// Post-event handler
        /// </summary>
        public static XppPrePostDelegate Post_process;

        /// <summary>
        /// Chain of command index stacks per method
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodIndexStacks;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <remarks>
        /// Corresponds to implicit compiler provided empty constructor
        /// </remarks>
        [DebuggerHidden]
        protected SMRIFMessageParallelProcessService()
        {
            __InitFields();
        if (this.__shouldCallNew(typeof(SMRIFMessageParallelProcessService)))
            {

                @new();
            }
        }

        /// <summary>
        /// Initializes static object information.
        /// </summary>
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFMessageParallelProcessService()
        {
            try
            {
                // Calling empty method to make sure the class is 'wake-up'
                ReflectionCallHelper.InitializeXppType("SMRIFMessageParallelProcessService");
                __k_SMRIFMessageParallelProcessServiceId = PredefinedFunctions.ClassName2Id("SMRIFMessageParallelProcessService");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Performs the initialization of class fields that are defined
        /// </summary>
        private void __InitFields()
        {
            this.message = new SMRIFMessage();
        }

        /// <summary>
        /// Gets the 'handle' of a class
        /// </summary>
        /// <returns>
        /// Returns value for class id
        /// </returns>
        public override int handle()
        {
            return __k_SMRIFMessageParallelProcessServiceId;
        }

        /// <summary>
        /// Always invoke constructor
        /// </summary>
        /// <param name="_typeFromBaseFacade">
        /// Type from base class
        /// </param>
        /// <returns>
        /// A boolean
        /// </returns>
        [DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFMessageParallelProcessService);
        }
            
        /// <summary>
        /// Initializes a new instance of the <c>SMRIFMessageParallelProcessService</c> class.
        /// </summary>
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        protected void @new()
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::new", 28);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageParallelProcessService.new", 1, "delaware");
                // Constructor body
                this.conversationMap = new  Map(Types.String, Types.Class);
                this.threadIdList = new  List(Types.Guid);
                maxThreads = SMRIFGlobalParameters.find().MaxThreadsForParallelProcessing;
                if(maxThreads == 0) maxThreads = 8;
                maxMessagesPerThread  = SMRIFGlobalParameters.find().MaxMessagesPerThread;
                if(maxMessagesPerThread == 0) maxMessagesPerThread = 1000;
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::new", 28);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageParallelProcessService.new", 1, "delaware");
                }
            }
        }

        /// <summary>
        /// Distributes the messages selected by the contract query over batch tasks
        /// </summary>
        /// <param name="_contract">
        /// The data contract
        /// </param>
        [DebuggerHidden]
        public virtual void process([In]SMRIFMessageParallelProcessDataContract _contract)
        {
            if (SMRIFMessageParallelProcessService.SMRIFMessageParallelProcessServiceCoCHelper.processList.Count <= 0)
            {
                process_body(_contract);
                return;
            }
             Stack<int> __SMRIFMessageParallelProcessService_indexStack = default(Stack<int>);
            try
            {
                __SMRIFMessageParallelProcessService_indexStack = this.getMethodIndexStack("process");
                (__SMRIFMessageParallelProcessService_indexStack).Push(0);
                SMRIFMessageParallelProcessService.SMRIFMessageParallelProcessServiceCoCHelper.callNextProcess(this, _contract);
            }
            finally
            {
                (__SMRIFMessageParallelProcessService_indexStack).Pop();
                if ((__SMRIFMessageParallelProcessService_indexStack).Count <= 0)
                {
                    this.removeMethodIndexStack("process");
                }
            }
        }

        /// <summary>
        /// Distributes the messages selected by the contract query over batch tasks
        /// </summary>
        /// <param name="_contract">
        /// The data contract
        /// </param>
        public void process_body([In]SMRIFMessageParallelProcessDataContract _contract)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs args = default(XppPrePostArgs);
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::process", 76);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageParallelProcessService.process", 1, "delaware");
                // Event handling
                if (Pre_process != null || Post_process != null)
                {
                    args = new XppPrePostArgs(this);
                    if (Pre_process != null)
                    {
                        args.addArg("_contract", _contract);
                        Pre_process(args);
                        _contract = (SMRIFMessageParallelProcessDataContract)args.getArg("_contract");
                    }
                }
                // Method body
                QueryRun queryRun = null;
                Guid conversationBatchId = Guid.Empty;
                PredefinedFunctions.ttsbegin();
                queryRun = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj("", new Args(null, _contract.getQuery()));
                while (queryRun.next())
                {
                    // Every maximum amount of messages, create the task
                    if((countPerThread >= maxMessagesPerThread) || (! TrueFalseHelper.TrueFalse(conversationBatchId)))
                    {
                        numberOfThreads = numberOfThreads + 1;
                        if(numberOfThreads > maxThreads)
                        {
                            break;
                        }

                        countPerThread = 0;

                        conversationBatchId = Guid.NewGuid();
                        threadIdList.addEnd(conversationBatchId);
                    }

                    // Grab the current message
                    Common messageBuffer = queryRun.get(SMRIFMessage.__k_SMRIFMessageId);
                    if (messageBuffer == null)
                    {
                        messageBuffer = new Common();
                        messageBuffer.SetNullCursor();
                    }
                    if (messageBuffer.GetType() != typeof(Common))
                    {
                        this.message = (SMRIFMessage)messageBuffer.GetMapTable();
                    }
                    else
                    {
                        this.message = new SMRIFMessage();
                        this.message.SetNullCursor();
                    }
                    
                    // Set conversation id-based task
                    if(! String.IsNullOrEmpty(this.message.ConversationId))
                    {
                        addConversationMessage();
                    }
                    else
                    {
                        addMessage(conversationBatchId);
                    }

                    countPerThread = countPerThread + 1;
                }

                createBatchTasks();

                PredefinedFunctions.ttscommit();

                // Event handling
                if (Post_process != null)
                {
                    args.setArg("_contract", _contract);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    Post_process(args);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::process", 76);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFMessageParallelProcessService.process", 1, "delaware");
                }
            }
            return;
        }

        /// <summary>
        /// Add the message to the conversation map
        /// </summary>
        private void addConversationMessage()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addConversationMessage", 86);
                if(! conversationMap.exists(this.message.ConversationId))
                {
                    this.conversationMap.insert(this.message.ConversationId, new List(Types.Int64));
                }
                MakeReflectionCallOnObjectType(this.conversationMap.lookup(this.message.ConversationId), "addEnd", new object[] { this.message.RecId });
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addConversationMessage", 86);
            }
        }

        /// <summary>
        /// Add the message to a non-conversation-based group
        /// </summary>
        /// <param name="_currentThread">The ID of the BPT thread</param>
        private void addMessage([In]Guid _currentThread)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addMessage", 93);
                this.message.selectForUpdate(true);
                this.message.BatchProcessingThreadId = _currentThread;
                this.message.doUpdate();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addMessage", 93);
            }
        }

        /// <summary>
        /// Try to create the batch tasks
        /// </summary>
        private void createBatchTasks()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::createBatchTasks", 119);
                PredefinedFunctions.ttsbegin();
                
                // Write to batch
                this.batchHeader = BatchHeader.getCurrentBatchHeader();
                // First remove the old set of batches
                removePreviousBatchTasks();

                // Conversation Id batches
                MapEnumerator conversationEnumerator = this.conversationMap.getEnumerator() ;
                while ( conversationEnumerator.Movenext() ) {
                    this.batchHeader.addTask(SMRIFMessageProcessController.constructForConversation(CastHelper.ObjectToString(conversationEnumerator.currentKey()), (List)(conversationEnumerator.currentValue())));
                }

                // Thread Id batches
                ListEnumerator threadEnumerator = this.threadIdList.getEnumerator();
                while ( threadEnumerator.Movenext() ) {
                    this.batchHeader.addTask(SMRIFMessageProcessController.constructForBatchProcessingThreadId(CastHelper.ObjectToGuid(threadEnumerator.Current())));
                }

                // Schedule
                this.batchHeader.save();

                addBatchConstraints();

                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::createBatchTasks", 119);
            }
        }

        /// <summary>
        /// Makes the other tasks of the batch job depend on the current task
        /// </summary>
        private void addBatchConstraints()
        {
            Batch currentBatch, batch = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addBatchConstraints", 147);
                currentBatch = BatchHeader.getCurrentBatchTask();
                batch = new Batch();
                RecordInsertList batchConstraintsInsertList = (RecordInsertList)(new RecordInsertList(BatchConstraints.__k_BatchConstraintsId)).VerifyKernelClass();
                Batch itemBatch=batch;
                batch.Search(batch.__tablehandle());
                binNode sameJobExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(itemBatch, Batch.__k_BatchJobId_ID), new valueNode(currentBatch.BatchJobId), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameJobExpr, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(itemBatch, PredefinedFunctions.Fieldname2id(itemBatch.__tablehandle(), "RecId")), new valueNode(currentBatch.RecId), 19), 13), batch);
                while(batch.NextRec())
                {
                    BatchConstraints batchConstraints = new BatchConstraints();
                    batchConstraints.Initvalue();
                
                    batchConstraints.BatchId = batch.RecId;
                    batchConstraints.DependsOnBatchId = currentBatch.RecId;
                    batchConstraints.ExpectedStatus = BatchDependencyStatus.Finished;
                    if(!batchConstraints.Validatewrite())
                    {
                        throw XppExceptions.Throw(3);
                    }
            
                    batchConstraintsInsertList.@add(batchConstraints);
                }

                batchConstraintsInsertList.insertDatabase();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::addBatchConstraints", 147);
                batch?.dispose();
            }
        }

        /// <summary>
        /// Removes any existing batch tasks in the batch
        /// </summary>
        private void removePreviousBatchTasks()
        {
            Batch batch = null;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::removePreviousBatchTasks", 156);
                batch = new Batch();
                batch.Find(batch.__tablehandle());
                Batch itemBatch=batch;
                binNode sameJobExpr = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(itemBatch, Batch.__k_BatchJobId_ID), new valueNode(this.batchHeader.parmBatchHeaderId()), 18);
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(sameJobExpr, PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(itemBatch, Batch.__k_ClassNumber_ID), new valueNode(SMRIFMessageParallelProcessController.__k_SMRIFMessageParallelProcessControllerId), 19), 13), batch);
                batch.DeleteAll();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFMessageParallelProcessService.xpp", "Dynamics.AX.Application.SMRIFMessageParallelProcessService::removePreviousBatchTasks", 156);
                batch?.dispose();
            }
        }

        [DebuggerHidden]
        Stack<int> getMethodIndexStack(string methodName)
        {
            if( methodIndexStacks == null ) {
              methodIndexStacks = new Dictionary<string,Stack<int>>();
          }
          
          Stack<int> instances;
            if( ! methodIndexStacks.TryGetValue(methodName, out instances) ) {
              instances = new Stack<int>();
              methodIndexStacks.Add(methodName, instances);
          }
          return instances;
      }
        
        [DebuggerHidden]
        void removeMethodIndexStack(string methodName)
        {
            methodIndexStacks.Remove(methodName);
        }
        
        /// <summary>
        /// Extensions property for access to CoC members.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get 
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageParallelProcessService), (object) this);
            }
        }

        /// <summary>
        /// CoC helper class for method 'process'.
        /// </summary>
        public class SMRIFMessageParallelProcessServiceCoCHelper
        {
            /// <summary>
            /// CoC chain list for method 'process'.
            /// </summary>
            public static List<ProcessHandler> processList = new List<ProcessHandler>(4);

            /// <summary>
            /// CoC type filter for method 'process'.
            /// </summary>
            public static List<Type> processTypeList = new List<Type>(4);

            /// <summary>
            /// CoC helper method for method 'process'.
            /// </summary>
            /// <param name="instance"> The current instance.</param>
            /// <param name="arg0">Method input parameter 1</param>
            [DebuggerHidden]
            public static void callNextProcess(SMRIFMessageParallelProcessService instance, SMRIFMessageParallelProcessDataContract arg0)
            {
                Stack<int> __SMRIFMessageParallelProcessService_indexStack = instance.getMethodIndexStack("process");
                if (__SMRIFMessageParallelProcessService_indexStack != null && processList != null && __SMRIFMessageParallelProcessService_indexStack.Count > 0 && __SMRIFMessageParallelProcessService_indexStack.Peek() < processList.Count) 
                {
                    int __currentHandlerIndex = __SMRIFMessageParallelProcessService_indexStack.Peek();
                    while(__currentHandlerIndex < processTypeList.Count && ! (instance.GetType().Equals(processTypeList[__currentHandlerIndex]) || instance.GetType().IsSubclassOf(processTypeList[__currentHandlerIndex])))
                    {
                        __currentHandlerIndex = __currentHandlerIndex + 1;
                    }
                    if (__currentHandlerIndex < processList.Count)
                    {
                        ProcessHandler __del = processList[__currentHandlerIndex];
                        SMRIFMessageParallelProcessService I_0 = instance;
                        SMRIFMessageParallelProcessDataContract I_1 = arg0;
                        Stack<int> __SMRIFMessageParallelProcessService_indexStack1 = __SMRIFMessageParallelProcessService_indexStack;
                        __SMRIFMessageParallelProcessService_indexStack1.Pop();
                        __SMRIFMessageParallelProcessService_indexStack1.Push(__currentHandlerIndex + 1);
                        __del(I_0, I_1);
                        return;
                    }
                    __SMRIFMessageParallelProcessService_indexStack.Pop();
                    __SMRIFMessageParallelProcessService_indexStack.Push(__currentHandlerIndex);
                }
                instance.process_body(arg0);
            }

        }

        /// <summary>
        /// Delegate for CoC chain methods for 'process' method
        /// </summary>
        /// <param name="_this">The current instance</param>
        /// <param name="_contract">_contract</param>
        public delegate void ProcessHandler(SMRIFMessageParallelProcessService _this, SMRIFMessageParallelProcessDataContract _contract);

    }

}
