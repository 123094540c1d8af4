using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public class SMRIFCreateInMessage : XppObjectBase
    {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    static public readonly int __k_SMRIFCreateInMessageId; 

        #region Class declaration
        public SMRIFMessageContract contract;
        public SMRIFMessage message;

    public static XppPrePostDelegate createFromContractPreEvent;
    public static XppPrePostDelegate createFromContractPostEvent;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Dictionary<string, Stack<int>> cocStacks;
        #endregion

        #region Constructor, new and construct
        [DebuggerHidden]
        protected SMRIFCreateInMessage()
        {
            this.__InitFields();
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFCreateInMessage()
        {
            try {
                ReflectionCallHelper.InitializeXppType("SMRIFCreateInMessage");
                __k_SMRIFCreateInMessageId = PredefinedFunctions.ClassName2Id("SMRIFCreateInMessage");
            } catch (System.Exception e) {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", e);
            }
        }

        private void __InitFields()
        {
            this.message = new SMRIFMessage();
        }

        public override int handle()
        {
            return SMRIFCreateInMessage.__k_SMRIFCreateInMessageId;
        }

        [DebuggerStepThrough]
        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFCreateInMessage);
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        protected void @new([In] SMRIFMessageContract _contract)
        {
            bool publisherScopeEntered = false;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::new", 12u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFCreateInMessage.new", 1, "examplepublisher");

                contract = _contract;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::new", 12u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFCreateInMessage.new", 1, "examplepublisher");
                }
            }
        }

        protected SMRIFCreateInMessage(SMRIFMessageContract _contract)
        {
            this.__InitFields();
            if (__shouldCallNew(typeof(SMRIFCreateInMessage)))
                this.@new(_contract);
        }

        #endregion

        [DebuggerHidden]
        public static SMRIFMessage createFromContract([In] SMRIFMessageContract _contract)
        {
            if(SMRIFCreateInMessageCoCHelper.createFromContractList.Count > 0)
            {
                try {
                    if(getStaticCoCStack() == null) setStaticCoCStack(new Stack<int>());
                    getStaticCoCStack().Push(0);
                    return SMRIFCreateInMessageCoCHelper.nextCreateFromContract(null, _contract);
                } finally {
                    getStaticCoCStack().Pop();
                    if(getStaticCoCStack().Count <= 0) setStaticCoCStack(null);
                }
            }
            return SMRIFCreateInMessage.createFromContractCore(_contract);
        }

    public static SMRIFMessage createFromContractCore([In] SMRIFMessageContract _contract)
        {
            XppPrePostArgs XppPrePostArgsInstance = null;

            bool publisherScopeEntered = false;
            SMRIFMessage messageReturn;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createFromContract", 17u);

                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFCreateInMessage.createFromContract", 1, "examplepublisher");

                if (createFromContractPreEvent != null || createFromContractPostEvent != null)
                {
                    XppPrePostArgsInstance = new XppPrePostArgs(null);
                    if (createFromContractPreEvent != null)
                    {
                        XppPrePostArgsInstance.addArg(@"_contract", _contract);
                        createFromContractPreEvent(XppPrePostArgsInstance);
                        _contract = ((SMRIFMessageContract)(XppPrePostArgsInstance.getArg(@"_contract")));
                    }
                }

                messageReturn = new SMRIFCreateInMessage(_contract).run();

                if (createFromContractPostEvent != null)
                {
                    XppPrePostArgsInstance.setArg(@"_contract", _contract);
                    XppPrePostArgsInstance.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    XppPrePostArgsInstance.setReturnValue(messageReturn);
                    createFromContractPostEvent(XppPrePostArgsInstance);
                    object returnObj = CastHelper.ObjectToCommon(XppPrePostArgsInstance.getReturnValue());
                    Common returnCommon = returnObj != null && returnObj.GetType() != typeof(Common) ? returnObj as Common : null;
                    if (returnCommon != null)
                    {
                        messageReturn = (SMRIFMessage)returnCommon.GetMapTable();
                    }
                    else
                    {
                        messageReturn = new SMRIFMessage();
                        messageReturn.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createFromContract", 17u);

                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFCreateInMessage.createFromContract", 1, "examplepublisher");
                }
            }

            return messageReturn;
        }

    private SMRIFMessage run()
        {
            SMRIFMessage messageReturn;
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::run", 30u);
                PredefinedFunctions.ttsbegin();

                this.createMessage();
                this.createContent();
                this.setProcessLogic();

                PredefinedFunctions.ttscommit();

                messageReturn = this.message;
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::run", 30u);
            }
            return messageReturn;
        }

    private void createMessage()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createMessage", 66u);

                this.message.initValue();

                this.message.SequenceNumber = this.contract.parmSequenceNumber();
                if (this.message.SequenceNumber == 0)
                {
                    this.message.SequenceNumber = this.message.getNextSequenceNumber();
                }

                this.message.Company = EdtHelper.GetEdtStringTruncated(this.contract.parmCompany(), "DataAreaId");
                this.message.SenderSystem = EdtHelper.GetEdtStringTruncated(this.contract.parmSenderSystem(), "SMRIFSenderSystem");
                this.message.TargetSystem = EdtHelper.GetEdtStringTruncated(this.contract.parmTargetSystem(), "SMRIFTargetSystem");
                this.message.SenderCreatedDateTime = SMRIFConvertStringToUTCDateTime.convert(this.contract.parmSenderCreatedDateTime());
                this.message.Environment = EdtHelper.GetEdtStringTruncated(this.contract.parmEnvironment(), "SMRIFEnvironment");
                this.message.Direction = SMRIFDirections.Inbound;

                this.message.UserId = EdtHelper.GetEdtStringTruncated(this.contract.parmUserId(), "SysUserId");

                this.message.UserName = EdtHelper.GetEdtStringTruncated(this.contract.parmUserName(), "UserName");

                this.message.Reference = EdtHelper.GetEdtStringTruncated(this.contract.parmReference(), "SMRIFMessageReference");

                this.message.Type = (SMRIFMessageTypes)(SMRIFKeyValue.getEnumFromStringValue(this.contract.parmType()));

                this.message.ProcessType = (SMRIFProcessTypes)(SMRIFKeyValue.getEnumFromStringValue(this.contract.parmProcessType()));

                this.message.ConversationId = EdtHelper.GetEdtStringTruncated(this.contract.parmConversationId(), "SMRIFConversationId");

                this.message.ExtraReference1 = EdtHelper.GetEdtStringTruncated(this.contract.parmExtraReference1(), "SMRIFMessageExtraReference1");

                this.message.ExtraReference2 = EdtHelper.GetEdtStringTruncated(this.contract.parmExtraReference2(), "SMRIFMessageExtraReference2");

                this.message.ExtraReference3 = EdtHelper.GetEdtStringTruncated(this.contract.parmExtraReference3(), "SMRIFMessageExtraReference3");

                this.message.ExtraReference4 = EdtHelper.GetEdtStringTruncated(this.contract.parmExtraReference4(), "SMRIFMessageExtraReference4");

                this.message.ExtraReference5 = EdtHelper.GetEdtStringTruncated(this.contract.parmExtraReference5(), "SMRIFMessageExtraReference5");

                if (!this.message.Validatewrite())
                {
                    throw XppExceptions.Throw(Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                }

                this.message.Insert();
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createMessage", 66u);
            }
        }

    private void createContent()
        {
            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createContent", 71u);

                SMRIFCreateStagingDataForKeyValues.create(this.message, this.contract.parmKeyValue());
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::createContent", 71u);
            }
        }

    private void setProcessLogic()
        {
            SMRIFProcessLogicOptions            processLogic;

            try
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::setProcessLogic", 84u);

                processLogic = this.message.type().processLogic();
                if (this.message.ProcessLogic != processLogic)
                {
                    this.message.ProcessLogic = processLogic;
                    this.message.doUpdate();
                }
            }
            finally
            {
                Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFCreateInMessage.xpp", "Dynamics.AX.Application.SMRIFCreateInMessage::setProcessLogic", 84u);
            }
        }

    private Stack<int> getCoCStack(string _methodName)
        {
            if (cocStacks == null)
                cocStacks = new Dictionary<string, Stack<int>>();
            Stack<int> stack = null;
            if (!cocStacks.TryGetValue(_methodName, out stack))
            {
                stack = new Stack<int>();
                cocStacks.Add(_methodName, stack);
            }
            return stack;
        }

    private void removeCoCStack(string _methodName)
        {
            cocStacks.Remove(_methodName);
        }

    public static Stack<int> getStaticCoCStack()
    {
        return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(
                        XppSessionStaticVariableHelper.GetKey(
                            (long)typeof(SMRIFCreateInMessage).TypeHandle.Value, 
                            1
                        )
                    );
    }

    public static void setStaticCoCStack(Stack<int> value)
    {
        XppSessionStaticVariableHelper.SetObjectInSession(
                        XppSessionStaticVariableHelper.GetKey(
                            (long)typeof(SMRIFCreateInMessage).TypeHandle.Value, 
                            1
                        ), 
                        value
                    );
    }

        [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
        internal Object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFCreateInMessage), this);

        public class SMRIFCreateInMessageCoCHelper
        {
            public static List<invokeCreateFromContractDelegate> createFromContractList = new List<invokeCreateFromContractDelegate>(4);

            [DebuggerHidden]
            public static SMRIFMessage nextCreateFromContract(SMRIFCreateInMessage instance, SMRIFMessageContract _contract)
            {
                Stack<int> stack = SMRIFCreateInMessage.getStaticCoCStack();
                if (stack != null && createFromContractList != null && stack.Count != 0)
                {
                    int index;
                    if((index = stack.Peek()) < createFromContractList.Count)
                    {
                        invokeCreateFromContractDelegate nextFunction = createFromContractList[index];
                        stack.Pop();
                        stack.Push(index + 1);
                        return nextFunction(_contract);
                    }
                }
                return SMRIFCreateInMessage.createFromContractCore(_contract);
            }
        }

        public delegate SMRIFMessage invokeCreateFromContractDelegate(SMRIFMessageContract p0);
    }
}
