using System;
using System.Collections.Generic;
using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(default(Microsoft.Dynamics.Ax.Xpp.CompilerElementType))]
    public partial class SMRIFMessageProcess : XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageProcessId;
        public  Dynamics.AX.Application.SMRIFMessage message;
        public bool allowCustomProcessing;
        public static XppPrePostDelegate mainPreHandler;
        public static XppPrePostDelegate mainPostHandler;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> coCDepthStacks;

        [System.Diagnostics.DebuggerHiddenAttribute]
        public SMRIFMessageProcess()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", @"7.0.0.0")]
        static SMRIFMessageProcess()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageProcess");
                __k_SMRIFMessageProcessId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageProcess");
            }
            catch(System.Exception exception)
            {
                throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        private void __InitFields()
        {
            this.message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFMessageProcessId;
        }

        [OptionalParameterGeneratedMethodAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private void run( [System.Runtime.InteropServices.InAttribute]Dynamics.AX.Application.SMRIFMessage _message,  [System.Runtime.InteropServices.InAttribute]System.Boolean _allowCustomProcessing,  [System.Runtime.InteropServices.InAttribute][System.Runtime.InteropServices.DefaultParameterValueAttribute(true)] System.Boolean _allowCustomProcessingUsedDefault)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::run",48U);
                if (_allowCustomProcessingUsedDefault)
                {
                    _allowCustomProcessing = false;
                }
                this.message = _message;
                this.allowCustomProcessing = _allowCustomProcessing;
                this.validate();
                if ((this.message.Status != SMRIFProcessStatusses.Failed
                     
                     && this.message.Status != SMRIFProcessStatusses.Cancelled)
                     )
                {
                    this.setExecuting();
                    this.process();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::run",48U);
            }
        }

        private void setExecuting()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::setExecuting",55U);
                PredefinedFunctions.ttsbegin();
                this.message.type().setExecuting();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::setExecuting",55U);
            }
        }

        private void setFailed( [System.Runtime.InteropServices.InAttribute]System.Int32 start)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::setFailed",62U);
                PredefinedFunctions.ttsbegin();
                this.message.type().setFailed(start);
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::setFailed",62U);
            }
        }

        private void validate()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::validate",88U);
                bool ok = true;
                Dynamics.AX.Application.Args _args = new Dynamics.AX.Application.Args().VerifyKernelClass() as Dynamics.AX.Application.Args;
                if ((this.message.ProcessLogic != Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions_Values.Standard
                     && !this.allowCustomProcessing)
                     )
                {
                    ok = Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"SMRIF",@"SMRIF00028"));
                }
                if ((this.message.Status == SMRIFProcessStatusses.Executing
                     
                     || this.message.Status == SMRIFProcessStatusses.Succeeded)
                     )
                {
                    object[] formatArgs = new object[1];
                    string format = Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel(@"SMRIF",@"SMRIF35");
                    formatArgs[0] = this.message.Status;
                    ok = Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(format,formatArgs));
                }
                if(!ok)
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
                }
                _args.record(this.message);
                Dynamics.AX.Application.SMRIFMessageValidate.main(_args);
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::validate",88U);
            }
        }

        [System.Diagnostics.DebuggerHiddenAttribute]
        public static void main( [System.Runtime.InteropServices.InAttribute]Dynamics.AX.Application.Args _args)
        {
            if(SMRIFMessageProcessCoCHelper.mainList.Count > 0)
            {
                try
                {
                    if(SMRIFMessageProcess.getMainCoCStack() == null)
                    {
                        SMRIFMessageProcess.setMainCoCStack(new System.Collections.Generic.Stack<int>());
                    }
                    SMRIFMessageProcess.getMainCoCStack().Push(0);
                    SMRIFMessageProcess.SMRIFMessageProcessCoCHelper.invokeMainChain(null,_args);
                }
                finally
                {
                    SMRIFMessageProcess.getMainCoCStack().Pop();
                    if (SMRIFMessageProcess.getMainCoCStack().Count <= 0)
                    {
                        SMRIFMessageProcess.setMainCoCStack(null);
                    }
                }
            }
            else
            {
                SMRIFMessageProcess.mainCore(_args);
            }
        }

        public static void mainCore( [System.Runtime.InteropServices.InAttribute]Dynamics.AX.Application.Args _args)
        {
            bool publisherScopeEntered = false;
            XppPrePostArgs prePostArgs = default;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::main",109U);
                publisherScopeEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope(@"class:SMRIFMessageProcess.main",1,@"ixsalio");
                if ((SMRIFMessageProcess.mainPreHandler != null
                     
                     || SMRIFMessageProcess.mainPostHandler != null)
                     )
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);
                    if(SMRIFMessageProcess.mainPreHandler != null)
                    {
                        prePostArgs.addArg(@"_args",(object) _args);
                        SMRIFMessageProcess.mainPreHandler(prePostArgs);
                        _args = (Dynamics.AX.Application.Args)prePostArgs.getArg(@"_args");
                    }
                }
                Dynamics.AX.Application.DLWCLicenseChecker.check(Dynamics.AX.Application.SMRIFConstants.PackageCode);
                Dynamics.AX.Application.SMRIFMessage message = new Dynamics.AX.Application.SMRIFMessage();
                bool customProcessing = false;
                if (!Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args)
                     || _args.dataset() != Dynamics.AX.Application.SMRIFMessage.__k_SMRIFMessageId
                     || !Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args.record()))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int) Dynamics.AX.Application.Global.error(Dynamics.AX.Application.Error.missingRecord(Dynamics.AX.Application.Global.classId2Name(
                                                                                                                                                                                                SMRIFMessageProcess.__k_SMRIFMessageProcessId))));
                }
                Microsoft.Dynamics.Ax.Xpp.Common recordBuffer = _args.record();
                if (recordBuffer.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    message = (Dynamics.AX.Application.SMRIFMessage)recordBuffer.GetMapTable();
                }
                else
                {
                    message = new Dynamics.AX.Application.SMRIFMessage();
                    message.SetNullCursor();
                }
                customProcessing = _args.parmEnumType() == Dynamics.AX.Application.Global.enumName2Id(@"SMRIFProcessLogicOptions") ? Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal((object)_args.parmEnum(), (object)Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions_Values.Custom) : false;
                new Dynamics.AX.Application.SMRIFMessageProcess().run(message, customProcessing, false);
                if(SMRIFMessageProcess.mainPostHandler != null)
                {
                    prePostArgs.setArg(@"_args",(object) _args);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    SMRIFMessageProcess.mainPostHandler(prePostArgs);
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcess.xpp",
                    @"Dynamics.AX.Application.SMRIFMessageProcess::main",109U);
                if (publisherScopeEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope(@"class:SMRIFMessageProcess.main",1,@"ixsalio");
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

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public static System.Collections.Generic.Stack<int> getMainCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.SMRIFMessageProcess).TypeHandle.Value, 1));
        }

        [System.Runtime.CompilerServices.SpecialNameAttribute]
        public static void setMainCoCStack(System.Collections.Generic.Stack<int> _val)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(Dynamics.AX.Application.SMRIFMessageProcess).TypeHandle.Value, 1),_val);
        }

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal new object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(Dynamics.AX.Application.SMRIFMessageProcess), this) ;
            }
        }
        public delegate void MainHandler(Dynamics.AX.Application.Args p0);

        public class SMRIFMessageProcessCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFMessageProcess.MainHandler> mainList = new System.Collections.Generic.List<SMRIFMessageProcess.MainHandler>(4);

            [System.Diagnostics.DebuggerHiddenAttribute]
            public static void invokeMainChain(Dynamics.AX.Application.SMRIFMessageProcess instance, Dynamics.AX.Application.Args arg0)
            {
                System.Collections.Generic.Stack<int> coCDepthStack = Dynamics.AX.Application.SMRIFMessageProcess.getMainCoCStack();
                if ((coCDepthStack != null
                     && Dynamics.AX.Application.SMRIFMessageProcess.SMRIFMessageProcessCoCHelper.mainList != null
                     && coCDepthStack.Count != 0)
                     )
                {
                    int coCCounter = coCDepthStack.Peek();
                    if (coCCounter < Dynamics.AX.Application.SMRIFMessageProcess.SMRIFMessageProcessCoCHelper.mainList.Count)
                    {
                        Dynamics.AX.Application.SMRIFMessageProcess.MainHandler arg0Handler = Dynamics.AX.Application.SMRIFMessageProcess.SMRIFMessageProcessCoCHelper.mainList[coCCounter];
                        Dynamics.AX.Application.Args arg0Instance = arg0;
                        coCDepthStack.Pop();
                        coCDepthStack.Push(coCCounter + 1);
                        arg0Handler.Invoke(arg0Instance);
                        return;
                    }
                }
                Dynamics.AX.Application.SMRIFMessageProcess.mainCore(arg0);
            }
        }
    }
}
