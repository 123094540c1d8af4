namespace Dynamics.AX.Application
{
    using global::Dynamics.AX.Application;
    using System;
    using System.Security;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Microsoft.Dynamics.Ax.Xpp;
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class SMRIFMessageSetNotProcessed : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        public delegate void MainDelegate(Args p0);
        
        public class SMRIFMessageSetNotProcessedCoCHelper
        {
            
            public static System.Collections.Generic.List<MainDelegate> mainList = new System.Collections.Generic.List<MainDelegate>(4);
        
            
            [System.Diagnostics.DebuggerHidden()]
            public static void callNextMain(SMRIFMessageSetNotProcessed instance, Args arg0)
            {
                System.Collections.Generic.Stack<int> stack = getMainCoCStack();
                if (stack != null && mainList != null && stack.Count != 0)
                {
                    int pos;
                    if ((pos = stack.Peek()) < mainList.Count)
                    {
                        // Next link in the chain of command
                        MainDelegate callNext = mainList[pos];
            	
                        stack.Pop();
                        stack.Push(pos + 1);
                        callNext(arg0);
                        return;
                    }
                
                }
                mainCore(arg0);
            }

        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageSetNotProcessedId;
        public SMRIFMessage message;
        public static XppPrePostDelegate preMainHandler;
    
        public static XppPrePostDelegate postMainHandler;
    
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string,System.Collections.Generic.Stack<int>> coCStacks;
    
        [System.Diagnostics.DebuggerHidden()]
        public SMRIFMessageSetNotProcessed()
        {
            this.__InitFields();
        }
    
        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageSetNotProcessed()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageSetNotProcessed");
        	
                __k_SMRIFMessageSetNotProcessedId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageSetNotProcessed");
        	
                // no constant static fields 

            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            this.message = new Dynamics.AX.Application.SMRIFMessage();
        }
    
        public override int handle()
        {
            return __k_SMRIFMessageSetNotProcessedId;
        }
        private void run([In()] SMRIFMessage _message)
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::run", 25u); 

                this.message = _message;
            
                this.validate();
            
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttsbegin();
            
                this.message.selectForUpdate(true);
            
                this.message.Status = SMRIFProcessStatusses.NotProcessed;
            
                if (!this.message.Validatewrite())
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
                }
            
                this.message.Update();
            
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ttscommit();
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::run", 25u);
            }
        }
    
        private void validate()
        {
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::validate", 36u); 

                bool ok = true;
            
                if (this.message.Status == SMRIFProcessStatusses.Executing)
                {
                    ok = Dynamics.AX.Application.Global.checkFailed(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF","SMRIF79"));
                }
            
                if (!ok)
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw(3);
                }
            
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::validate", 36u);
            }


        }
        [System.Diagnostics.DebuggerHidden]
        public static void main([In()] Args _args)
        {
            if (SMRIFMessageSetNotProcessedCoCHelper.mainList.Count > 0)
            {
                if (getMainCoCStack() == null)
                {
                    setMainCoCStack(new System.Collections.Generic.Stack<int>());
                }
                getMainCoCStack().Push(0);
                try
                {
                    SMRIFMessageSetNotProcessedCoCHelper.callNextMain(null, _args);
                }
                finally
                {
                    getMainCoCStack().Pop();
                    if (getMainCoCStack().Count <= 0)
                    {
                        // No need to keep static data...
                        setMainCoCStack(null);
                    }
                }
            }
            else
            {
                mainCore(_args);
            }
        }

        public static void mainCore([In()] Args _args)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs localXppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool managedSessionStatePublisherScopeMethod = false;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::main", 57u); 

                // Instrumentation for code profiler
                managedSessionStatePublisherScopeMethod = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageSetNotProcessed.main", 1, "ixsalio");
            	
                if (preMainHandler != null || postMainHandler != null)
                {
                    localXppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs((object)null);

                    if (preMainHandler != null)
                    {
                        localXppPrePostArgs.addArg("_args", _args);
                        preMainHandler(localXppPrePostArgs);
            		
                        _args = (Args)localXppPrePostArgs.getArg("_args");
                    }
            	
                }

                SMRIFMessage _message = new SMRIFMessage();
                MultiSelectionHelper _multiSelectionHelper = null;
            
                if ((Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args) == false) || (_args.dataset() != (Dynamics.AX.Application.SMRIFMessage.__k_SMRIFMessageId) || Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_args.record()) == false))
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Dynamics.AX.Application.Global.error(Error.missingRecord(Dynamics.AX.Application.Global.classId2Name(__k_SMRIFMessageSetNotProcessedId))));
                }
            
                _multiSelectionHelper = MultiSelectionHelper.construct();
                _multiSelectionHelper.parmDatasource((FormDataSource)FormDataUtil.getFormDataSource(_args.record()));
                Microsoft.Dynamics.Ax.Xpp.Common localCommon = _multiSelectionHelper.getFirst();
                SMRIFMessage localData = null;
                if (((object)localCommon).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                {
                    localData = (SMRIFMessage)localCommon.GetMapTable();
                }
                else
                {
                    localData = new SMRIFMessage();
                    localData.SetNullCursor();
                }
                for (_message = localData; Microsoft.Dynamics.Ax.Xpp.TrueFalseHelper.TrueFalse(_message.RecId); _message = localData)
                {
                    new SMRIFMessageSetNotProcessed().run(_message);
                    localCommon = _multiSelectionHelper.getNext();
                    if (((object)localCommon).GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
                    {
                        localData = (SMRIFMessage)localCommon.GetMapTable();
                    }
                    else
                    {
                        localData = new SMRIFMessage();
                        localData.SetNullCursor();
                    }
            	
                }
            
                if (postMainHandler != null)
                {
                    localXppPrePostArgs.setArg("_args", _args);

                    localXppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);

                    postMainHandler(localXppPrePostArgs);
                }

            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit( "xppSource://Source/BralaNor\\AxClass_SMRIFMessageSetNotProcessed.xpp", "Dynamics.AX.Application.SMRIFMessageSetNotProcessed::main", 57u);
                if (managedSessionStatePublisherScopeMethod) { Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageSetNotProcessed.main", 1, "ixsalio"); }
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


        public static System.Collections.Generic.Stack<int> getMainCoCStack()
        {
            return (System.Collections.Generic.Stack<int>)Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageSetNotProcessed).TypeHandle.Value, 1));
        }


        public static void setMainCoCStack(System.Collections.Generic.Stack<int> _stack)
        {
            Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFMessageSetNotProcessed).TypeHandle.Value, 1), _stack);
        }


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageSetNotProcessed), this);
            }
        }

    }}
