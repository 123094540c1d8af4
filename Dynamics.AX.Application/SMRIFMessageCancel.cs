using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    [CompilerType(default(CompilerElementType))]
    public class SMRIFMessageCancel : XppObjectBase
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageCancelId;

        public SMRIFMessage message;

        public static XppPrePostDelegate main_Pre_Event;

        public static XppPrePostDelegate main_Post_Event;

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageCancel), this);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> cocStacks;

        [DebuggerHidden]
        public SMRIFMessageCancel()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageCancel()
        {
           try
            {
                ReflectionCallHelper.InitializeXppType(@"SMRIFMessageCancel");
                __k_SMRIFMessageCancelId = PredefinedFunctions.ClassName2Id(@"SMRIFMessageCancel");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        private void __InitFields()
        {
            message = new SMRIFMessage();
        }

        public override int handle()
        {
            return __k_SMRIFMessageCancelId;
        }
        
        [DebuggerHidden]
        public static void main([In] Args _args)
        {
            if (SMRIFMessageCancel.SMRIFMessageCancelCoCHelper.mainList.Count <= 0)
            {
                SMRIFMessageCancel.mainCore(_args);
            }
            else
            {
                try
                {
                    if (SMRIFMessageCancel.getStaticCoCStack() == null)
                    {
                        SMRIFMessageCancel.setStaticCoCStack(new Stack<int>());
                    }
                    SMRIFMessageCancel.getStaticCoCStack().Push(0);
                    SMRIFMessageCancel.SMRIFMessageCancelCoCHelper.main(null, _args);
                }
                finally
                {
                    SMRIFMessageCancel.getStaticCoCStack().Pop();
                    if (SMRIFMessageCancel.getStaticCoCStack().Count <= 0)
                    {
                        SMRIFMessageCancel.setStaticCoCStack(null);
                    }
                }
            }
        }

        public static void mainCore([In] Args _args)
        {
            bool enteredMethod = false;
            XppPrePostArgs xppPrePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::main", 27U);
                enteredMethod = ManagedSessionState.EnterPublisherScope(@"class:SMRIFMessageCancel.main", 1, @"ixsalio");
                if (main_Pre_Event != null || main_Post_Event != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (main_Pre_Event != null)
                    {
                        xppPrePostArgs.addArg(@"_args", _args);
                        main_Pre_Event(xppPrePostArgs);
                        _args = (Args)xppPrePostArgs.getArg(@"_args");
                    }
                }

                SMRIFMessage message = new SMRIFMessage();
                MultiSelectionHelper multiselectionhelper = null;
                if ((_args == null) || (_args.dataset() != SMRIFMessage.__k_SMRIFMessageId) || (!TrueFalseHelper.TrueFalse(_args.@record())))
                {
                    throw XppExceptions.Throw((int)Global.error(Error.missingRecord(Global.classId2Name(SMRIFMessageCancel.__k_SMRIFMessageCancelId))));
                }
                multiselectionhelper = MultiSelectionHelper.construct();
                multiselectionhelper.parmDatasource(FormDataUtil.getFormDataSource(_args.@record()));
                Common selectedRecord = multiselectionhelper.getFirst();
                if (selectedRecord.GetType() != typeof(Common))
                {
                    message = (SMRIFMessage)selectedRecord.GetMapTable();
                }
                else
                {
                    message = new SMRIFMessage();
                    message.SetNullCursor();
                }
                while (message.RecId != 0)
                {
                    new SMRIFMessageCancel().run(message);
                    selectedRecord = multiselectionhelper.getNext();
                    if (selectedRecord.GetType() != typeof(Common))
                    {
                        message = (SMRIFMessage)selectedRecord.GetMapTable();
                    }
                    else
                    {
                        message = new SMRIFMessage();
                        message.SetNullCursor();
                    }
                }

                if (main_Post_Event != null)
                {
                    xppPrePostArgs.setArg(@"_args", _args);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    main_Post_Event(xppPrePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::main", 27U);
                if (enteredMethod)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFMessageCancel.main", 1, @"ixsalio");
                }
            }
        }

        /// <summary>
        /// Cancel the message.
        /// </summary>
        /// <param name = "_message">The message.</param>
        void run([In]  SMRIFMessage _message)
        {
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::run", 47U);

                message = _message;

                this.validate();

                PredefinedFunctions.ttsbegin();
                message.selectForUpdate(true);
                message.Status = SMRIFProcessStatusses.Cancelled;
                message.StatusDateTime = DateTimeUtil.getSystemDateTime();

                if (!message.Validatewrite())
                {
                    throw XppExceptions.Throw(3);
                }

                message.Update();
                PredefinedFunctions.ttscommit();
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::run", 47U);
            }
        }
        
        /// <summary>
        /// Ensure the supplied mesage can be cancelled by this class.
        /// </summary>
        void validate()
        {
            try
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::validate", 58U);

                bool ok = true;

                // Succesfull messages are not to be cancelled.
                if (message.Status == SMRIFProcessStatusses.Succeeded)
                {
                    ok = Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel(@"SMRIF", @"SMRIF34"), (Object)message.Status));
                }

                // If anything is wrong, abort.
                if (!ok)
                {
                    throw XppExceptions.Throw(3);
                }
            }
            finally
            {
                XppExecutionTraces.@Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCancel.xpp", @"Dynamics.AX.Application.SMRIFMessageCancel::validate", 58U);
            }
        }

        private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
            {
                cocStacks = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stack;
            if (cocStacks.TryGetValue(_methodName, out stack))
            {
                return stack;
            }

            stack = new Stack<int>();

            cocStacks.Add(_methodName, stack);

            return stack;
        }

        private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

        public static Stack<int> getStaticCoCStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFMessageCancel).TypeHandle.Value.ToInt64(), 1));
        }

        public static void setStaticCoCStack([In] Stack<int> _stack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFMessageCancel).TypeHandle.Value.ToInt64(), 1), _stack);
        }

        public class SMRIFMessageCancelCoCHelper
        {
            public static List<mainDelegate> mainList = new List<mainDelegate>(4);

            [DebuggerHidden]
            public static void main(SMRIFMessageCancel instance, Args arg0)
            {
                Stack<int> stack = SMRIFMessageCancel.getStaticCoCStack();
                if (stack != null)
                {
                    if (SMRIFMessageCancel.SMRIFMessageCancelCoCHelper.mainList != null &&
                        stack.Count > 0)
                    {
                        var peek = stack.Peek();
                        if (peek < SMRIFMessageCancel.SMRIFMessageCancelCoCHelper.mainList.Count)
                        {
                            stack.Pop();
                            stack.Push(peek + 1);
                            SMRIFMessageCancel.SMRIFMessageCancelCoCHelper.mainList[peek](arg0);
                        }
                        else
                        {
                            SMRIFMessageCancel.mainCore(arg0);
                        }
                    }
                    else
                    {
                        SMRIFMessageCancel.mainCore(arg0);
                    }
                }
                else
                {
                    SMRIFMessageCancel.mainCore(arg0);
                }
            }
        }

        public delegate void mainDelegate(Args p0);
    }
}
