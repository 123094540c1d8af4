using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public abstract class SMRIFAbstractMessageInType : SMRIFAbstractMessageType
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFAbstractMessageInTypeId;
        public static XppPrePostDelegate setFailedPreHandler;
        public static XppPrePostDelegate setFailedPostHandler;
        public static XppPrePostDelegate processPreHandler;
        public static XppPrePostDelegate processPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> coCDepthStacks;

        protected abstract void doProcess();

        [System.Diagnostics.DebuggerHiddenAttribute]
        public SMRIFAbstractMessageInType()
        {
            if (this.__shouldCallNew(typeof(Dynamics.AX.Application.SMRIFAbstractMessageInType)))
            {
                this.@new();
            }
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        protected override bool __shouldCallNew(System.Type subType)
        {
            return ((object)subType == (object)typeof(Dynamics.AX.Application.SMRIFAbstractMessageInType));
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", @"7.0.0.0")]
        static SMRIFAbstractMessageInType()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFAbstractMessageInType");
                __k_SMRIFAbstractMessageInTypeId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFAbstractMessageInType");
            }
            catch(System.Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        public override int handle()
        {
            return __k_SMRIFAbstractMessageInTypeId;
        }

        [System.Diagnostics.DebuggerHiddenAttribute]
        public override void setFailed( [System.Runtime.InteropServices.InAttribute]int _infologLine)
        {
            if(SMRIFAbstractMessageInTypeCoCHelper.setFailedList.Count > 0)
            {
                System.Collections.Generic.Stack<int>  stack = null;
                try
                {
                    stack = this.getCoCDepthStack("setFailed");
                    stack.Push(0);
                    SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.invokeSetFailedChain(this, _infologLine);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCDepthStack("setFailed");
                    }
                }
            }
            else
            {
                this.setFailedCore(_infologLine);
            }
        }

        public void setFailedCore( [System.Runtime.InteropServices.InAttribute]int _infologLine)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageInType.xpp",
                    @"Dynamics.AX.Application.SMRIFAbstractMessageInType::setFailed",36U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageInType.setFailed",1,@"ixsalio");
                if ((SMRIFAbstractMessageInType.setFailedPreHandler != null
                     
                     || SMRIFAbstractMessageInType.setFailedPostHandler != null)
                     )
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(SMRIFAbstractMessageInType.setFailedPreHandler != null)
                    {
                        prePostArgs.addArg(@"_infologLine",(object) _infologLine);
                        SMRIFAbstractMessageInType.setFailedPreHandler(prePostArgs);
                        _infologLine = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt(prePostArgs.getArg(@"_infologLine"));
                    }
                }
                PredefinedFunctions.ttsbegin();
                base.setFailed(_infologLine);
                SMRIFResponse smrifResponse = new Dynamics.AX.Application.SMRIFResponse();
                smrifResponse.Find(smrifResponse.__tablehandle());
                Dynamics.AX.Application.SMRIFResponse __class = smrifResponse;
                PredefinedFunctions
                    .Where((exprNode)PredefinedFunctions.newBinNode((exprNode)PredefinedFunctions.newFieldExpr(__class,Dynamics.AX.Application.SMRIFResponse.__k_Message_ID),
                                                                                                                 (exprNode)new Microsoft.Dynamics.Ax.Xpp.valueNode(message.RecId),(int)18),
                     __class);
                smrifResponse.DeleteAll();
                smrifResponse.Clear();
                smrifResponse.Initvalue();
                smrifResponse.initFromMessage(message);
                smrifResponse.Success = NoYes.No;
                smrifResponse.ErrorMessage = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(Dynamics.AX.Application.SMRIFMessageLog.findErrorLog(message.RecId),@"SMRIFErrorMessage");
                if(!smrifResponse.Validatewrite())
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
                }
                smrifResponse.Insert();
                PredefinedFunctions.ttscommit();
                if(SMRIFAbstractMessageInType.setFailedPostHandler != null)
                {
                    prePostArgs.setArg(@"_infologLine",(object) _infologLine);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFAbstractMessageInType.setFailedPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageInType.xpp",
                    @"Dynamics.AX.Application.SMRIFAbstractMessageInType::setFailed",36U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageInType.setFailed",1,@"ixsalio");
                }
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute]
        public override void process()
        {
            if(SMRIFAbstractMessageInTypeCoCHelper.processList.Count > 0)
            {
                System.Collections.Generic.Stack<int>  stack = null;
                try
                {
                    stack = this.getCoCDepthStack("process");
                    stack.Push(0);
                    SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.invokeProcessChain(this);
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        this.removeCoCDepthStack("process");
                    }
                }
            }
            else
            {
                this.processCore();
            }
        }

        public void processCore()
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default;
            System.Int32 ttsLevel;
            System.IntPtr tryId = default;
            System.Int32 savedTryBlockLevel = default;
            System.Int32 swappedRetryCount;
            System.Int64 updConflicts;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageInType.xpp",
                    @"Dynamics.AX.Application.SMRIFAbstractMessageInType::process",57U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFAbstractMessageInType.process",1,@"ixsalio");
                if ((SMRIFAbstractMessageInType.processPreHandler != null
                     
                     || SMRIFAbstractMessageInType.processPostHandler != null)
                     )
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if(SMRIFAbstractMessageInType.processPreHandler != null)
                    {
                        SMRIFAbstractMessageInType.processPreHandler(prePostArgs);
                    }
                }
                updConflicts = 0;
                swappedRetryCount = PredefinedFunctions.SwapOutRetryCount();
                ttsLevel = PredefinedFunctions.TryStart(ref tryId);
                try
                {
                    while(true)
                    {
                        savedTryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                        try
                        {
                            PredefinedFunctions.EnterTryBlock();
                            doProcess();
                            break;
                        }
                        catch(UpdateConflictException ex)
                        {
                            PredefinedFunctions.SetTryBlockLevelCount(savedTryBlockLevel);
                            PredefinedFunctions.catchUCDK(ttsLevel);
                            if(updConflicts >= 5)
                            {
                                throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(12);
                            }
                            updConflicts++;
                            PredefinedFunctions.ThrowIfMaximumRetryCountExceeded(ex);
                            PredefinedFunctions.truncate_infolog();
                            PredefinedFunctions.IncrementRetryCount();
                        }
                    }
                }
                finally
                {
                    System.IntPtr empty1 = PredefinedFunctions.delprefix(tryId);
                    PredefinedFunctions.SetTryBlockLevelCount(savedTryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(swappedRetryCount);
                }
                if(SMRIFAbstractMessageInType.processPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFAbstractMessageInType.processPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFAbstractMessageInType.xpp",
                    @"Dynamics.AX.Application.SMRIFAbstractMessageInType::process",57U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFAbstractMessageInType.process",1,@"ixsalio");
                }
            }
        }

        private System.Collections.Generic.Stack<int> getCoCDepthStack(string _methodName)
        {
            System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> coCDepthDictionary = this.coCDepthStacks;
            if (coCDepthDictionary == null)
            {
                coCDepthDictionary = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.Stack<int>>();
                this.coCDepthStacks = coCDepthDictionary;
            }
            System.Collections.Generic.Stack<int> value;
            if(coCDepthDictionary.TryGetValue(_methodName, out value))
            {
                return value;
            }
            value = new System.Collections.Generic.Stack<int>();
            coCDepthDictionary.Add(_methodName, value);
            return value;
        }

        private void removeCoCDepthStack(string _methodName)
        {
            this.coCDepthStacks.Remove(_methodName);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal new object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.SMRIFAbstractMessageInType), this) ;
            }
        }
        public delegate void ProcessHandler(Dynamics.AX.Application.SMRIFAbstractMessageInType p0);
        public delegate void SetFailedHandler(Dynamics.AX.Application.SMRIFAbstractMessageInType p0, int p1);

        public class SMRIFAbstractMessageInTypeCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFAbstractMessageInType.SetFailedHandler> setFailedList = new System.Collections.Generic.List<SMRIFAbstractMessageInType.SetFailedHandler>(4);
            public static System.Collections.Generic.List<System.Type> setFailedTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFAbstractMessageInType.ProcessHandler> processList = new System.Collections.Generic.List<SMRIFAbstractMessageInType.ProcessHandler>(4);
            public static System.Collections.Generic.List<System.Type> processTypeList = new System.Collections.Generic.List<System.Type>(4);

            [System.Diagnostics.DebuggerHiddenAttribute]
            public static void invokeSetFailedChain(Dynamics.AX.Application.SMRIFAbstractMessageInType instance, int arg0)
            {
                System.Collections.Generic.Stack<int> coCDepthStack = instance.getCoCDepthStack(@"setFailed");
                if ((coCDepthStack != null
                     && Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedList != null
                     && coCDepthStack.Count != 0)
                     )
                {
                    int coCCounter = coCDepthStack.Peek();
                    for (; (coCCounter < Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedTypeList.Count); coCCounter++)
                    {
                        if((instance.GetType().Equals(Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedTypeList[coCCounter])
                           || instance.GetType().IsSubclassOf(Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedTypeList[coCCounter]))
                           )
                        {
                            break;
                        }
                    }
                    if (coCCounter >= Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedList.Count)
                    {
                        coCDepthStack.Pop();
                        coCDepthStack.Push(coCCounter);
                    }
                    else
                    {
                        Dynamics.AX.Application.SMRIFAbstractMessageInType.SetFailedHandler arg0Handler = Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.setFailedList[coCCounter];
                        Dynamics.AX.Application.SMRIFAbstractMessageInType arg0Instance = instance; int arg1 = arg0;
                        coCDepthStack.Pop();
                        coCDepthStack.Push(coCCounter + 1);
                        arg0Handler.Invoke(arg0Instance,arg1);
                        return;
                    }
                }
                instance.setFailedCore(arg0);
            }

            [System.Diagnostics.DebuggerHiddenAttribute]
            public static void invokeProcessChain(Dynamics.AX.Application.SMRIFAbstractMessageInType instance)
            {
                System.Collections.Generic.Stack<int> coCDepthStack = instance.getCoCDepthStack(@"process");
                if ((coCDepthStack != null
                     && Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processList != null
                     && coCDepthStack.Count != 0)
                     )
                {
                    int coCCounter = coCDepthStack.Peek();
                    for (; (coCCounter < Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processTypeList.Count); coCCounter++)
                    {
                        if((instance.GetType().Equals(Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processTypeList[coCCounter])
                           || instance.GetType().IsSubclassOf(Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processTypeList[coCCounter]))
                           )
                        {
                            break;
                        }
                    }
                    if (coCCounter >= Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processList.Count)
                    {
                        coCDepthStack.Pop();
                        coCDepthStack.Push(coCCounter);
                    }
                    else
                    {
                        Dynamics.AX.Application.SMRIFAbstractMessageInType.ProcessHandler arg0Handler = Dynamics.AX.Application.SMRIFAbstractMessageInType.SMRIFAbstractMessageInTypeCoCHelper.processList[coCCounter];
                        Dynamics.AX.Application.SMRIFAbstractMessageInType arg0Instance = instance;
                        coCDepthStack.Pop();
                        coCDepthStack.Push(coCCounter + 1);
                        arg0Handler.Invoke(arg0Instance);
                        return;
                    }
                }
                instance.processCore();
            }
        }
    }
}
