using System;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The <c>SMRIFMessageContract</c> class is the contract that describes the data structure of an interface
    ///  message in Microsoft Dynamics AX.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Type)]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public class SMRIFMessageContract : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageContractId;
        public long sequenceNumber;
        public string type;
        public string company;
        public string environment;
        public string userId;
        public string userName;
        public string senderSystem;
        public string targetSystem;
        public string reference;
        public string processType;
        public string senderCreatedDateTime;
        public SMRIFKeyValue keyValue;
        public string conversationId;
        public string extraReference1;
        public string extraReference2;
        public string extraReference3;
        public string extraReference4;
        public string extraReference5;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSequenceNumberPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSequenceNumberPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmTypePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmTypePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCompanyPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmCompanyPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnvironmentPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmEnvironmentPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUserIdPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUserIdPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUserNamePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmUserNamePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSenderSystemPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSenderSystemPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmTargetSystemPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmTargetSystemPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmReferencePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmReferencePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmProcessTypePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmProcessTypePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSenderCreatedDateTimePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmSenderCreatedDateTimePost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmConversationIdPre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmConversationIdPost;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference1Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference1Post;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference2Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference2Post;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference3Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference3Post;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference4Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference4Post;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference5Pre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmExtraReference5Post;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmKeyValuePre;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate parmKeyValuePost;
        /// <summary>
        /// The class constructor.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        public SMRIFMessageContract()
        {
            this.__InitFields();
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFMessageContract()
        {
            try
            {
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFMessageContract");
                SMRIFMessageContract.__k_SMRIFMessageContractId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFMessageContract");
            }
            catch (Exception exception)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exception);
            }
        }

        /// <summary>
        /// Initializes instance fields of Dynamics.AX.Application.SMRIFMessageContract
        /// </summary>
        private void __InitFields()
        {
            this.type = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.company = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.environment = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.userId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.userName = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.senderSystem = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.targetSystem = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.reference = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.processType = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.senderCreatedDateTime = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.conversationId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.extraReference1 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.extraReference2 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.extraReference3 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.extraReference4 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
            this.extraReference5 = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.GetNullString();
        }

        /// <summary>
        /// Gets the class identifier.
        /// </summary>
        /// <returns>
        /// The class ID.
        /// </returns>
        public override int handle()
        {
            return SMRIFMessageContract.__k_SMRIFMessageContractId;
        }

        /// <summary>
        /// Gets or sets the value of the <c>SequenceNumber</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_sequenceNumber">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_sequenceNumber" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>sequenceNumber</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("SequenceNumber")]
        public virtual long parmSequenceNumber(long _sequenceNumber = 0L, bool _keepValue = true)
        {
            if (_keepValue)
            {
                _sequenceNumber = this.sequenceNumber;
            }

            if (SMRIFMessageContractCoCHelper.parmSequenceNumberList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmSequenceNumber");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmSequenceNumberNext(this, _sequenceNumber, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmSequenceNumber");
                    }
                }
            }
            else
            {
                return this.parmSequenceNumberBody(_sequenceNumber, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>SequenceNumber</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_sequenceNumber">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_sequenceNumber" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>sequenceNumber</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public long parmSequenceNumberBody(long _sequenceNumber = 0L, bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            long result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSequenceNumber",
                    31u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmSequenceNumber", 1, "ixsalio");

                if (SMRIFMessageContract.parmSequenceNumberPre != null ||
                    SMRIFMessageContract.parmSequenceNumberPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmSequenceNumberPre != null)
                    {
                        prePostArgs.addArg("_sequenceNumber", _sequenceNumber);
                        SMRIFMessageContract.parmSequenceNumberPre(prePostArgs);
                        _sequenceNumber = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(prePostArgs.getArg("_sequenceNumber"));
                    }
                }

                this.sequenceNumber = _sequenceNumber;
                result = this.sequenceNumber;

                if (SMRIFMessageContract.parmSequenceNumberPost != null)
                {
                    prePostArgs.setArg("_sequenceNumber", _sequenceNumber);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmSequenceNumberPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToInt64(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSequenceNumber",
                    31u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmSequenceNumber", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>Type</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_type">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_type" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>type</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("Type")]
        public virtual string parmType(string _type = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _type = this.type;
            }

            if (SMRIFMessageContractCoCHelper.parmTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmType");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmTypeNext(this, _type, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmType");
                    }
                }
            }
            else
            {
                return this.parmTypeBody(_type, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>Type</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_type">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_type" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>type</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmTypeBody(string _type = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmType",
                    38u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmType", 1, "ixsalio");

                if (SMRIFMessageContract.parmTypePre != null ||
                    SMRIFMessageContract.parmTypePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmTypePre != null)
                    {
                        prePostArgs.addArg("_type", _type);
                        SMRIFMessageContract.parmTypePre(prePostArgs);
                        _type = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_type"));
                    }
                }

                this.type = _type;
                result = this.type;

                if (SMRIFMessageContract.parmTypePost != null)
                {
                    prePostArgs.setArg("_type", _type);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmTypePost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmType",
                    38u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmType", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>Company</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_company">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_company" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>company</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("Company")]
        public virtual string parmCompany(string _company = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _company = this.company;
            }

            if (SMRIFMessageContractCoCHelper.parmCompanyList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmCompany");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmCompanyNext(this, _company, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmCompany");
                    }
                }
            }
            else
            {
                return this.parmCompanyBody(_company, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>Company</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_company">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_company" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>company</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmCompanyBody(string _company = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmCompany",
                    45u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmCompany", 1, "ixsalio");

                if (SMRIFMessageContract.parmCompanyPre != null ||
                    SMRIFMessageContract.parmCompanyPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmCompanyPre != null)
                    {
                        prePostArgs.addArg("_company", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_company, "DataAreaId"));
                        SMRIFMessageContract.parmCompanyPre(prePostArgs);
                        _company = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_company"));
                    }
                }

                _company = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_company, "DataAreaId");
                this.company = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_company, "DataAreaId");
                result = this.company;

                if (SMRIFMessageContract.parmCompanyPost != null)
                {
                    prePostArgs.setArg("_company", _company);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmCompanyPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmCompany",
                    45u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmCompany", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>Environment</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_environment">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_environment" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>environment</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("Environment")]
        public virtual string parmEnvironment(string _environment = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _environment = this.environment;
            }

            if (SMRIFMessageContractCoCHelper.parmEnvironmentList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmEnvironment");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmEnvironmentNext(this, _environment, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmEnvironment");
                    }
                }
            }
            else
            {
                return this.parmEnvironmentBody(_environment, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>Environment</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_environment">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_environment" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>environment</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmEnvironmentBody(string _environment = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmEnvironment",
                    52u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmEnvironment", 1, "ixsalio");

                if (SMRIFMessageContract.parmEnvironmentPre != null ||
                    SMRIFMessageContract.parmEnvironmentPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmEnvironmentPre != null)
                    {
                        prePostArgs.addArg("_environment", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_environment, "SMRIFEnvironment"));
                        SMRIFMessageContract.parmEnvironmentPre(prePostArgs);
                        _environment = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_environment"));
                    }
                }

                _environment = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_environment, "SMRIFEnvironment");
                this.environment = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_environment, "SMRIFEnvironment");
                result = this.environment;

                if (SMRIFMessageContract.parmEnvironmentPost != null)
                {
                    prePostArgs.setArg("_environment", _environment);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmEnvironmentPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmEnvironment",
                    52u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmEnvironment", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>UserId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_userId">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_userId" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>userId</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("UserId")]
        public virtual string parmUserId(string _userId = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _userId = this.userId;
            }

            if (SMRIFMessageContractCoCHelper.parmUserIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmUserId");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmUserIdNext(this, _userId, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmUserId");
                    }
                }
            }
            else
            {
                return this.parmUserIdBody(_userId, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>UserId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_userId">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_userId" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>userId</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmUserIdBody(string _userId = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmUserId",
                    59u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmUserId", 1, "ixsalio");

                if (SMRIFMessageContract.parmUserIdPre != null ||
                    SMRIFMessageContract.parmUserIdPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmUserIdPre != null)
                    {
                        prePostArgs.addArg("_userId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userId, "SysUserId"));
                        SMRIFMessageContract.parmUserIdPre(prePostArgs);
                        _userId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_userId"));
                    }
                }

                _userId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userId, "SysUserId");
                this.userId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userId, "SysUserId");
                result = this.userId;

                if (SMRIFMessageContract.parmUserIdPost != null)
                {
                    prePostArgs.setArg("_userId", _userId);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmUserIdPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmUserId",
                    59u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmUserId", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>UserName</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_userName">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_userName" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>userName</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("UserName")]
        public virtual string parmUserName(string _userName = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _userName = this.userName;
            }

            if (SMRIFMessageContractCoCHelper.parmUserNameList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmUserName");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmUserNameNext(this, _userName, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmUserName");
                    }
                }
            }
            else
            {
                return this.parmUserNameBody(_userName, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>UserName</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_userName">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_userName" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>userName</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmUserNameBody(string _userName = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmUserName",
                    66u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmUserName", 1, "ixsalio");

                if (SMRIFMessageContract.parmUserNamePre != null ||
                    SMRIFMessageContract.parmUserNamePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmUserNamePre != null)
                    {
                        prePostArgs.addArg("_userName", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userName, "UserName"));
                        SMRIFMessageContract.parmUserNamePre(prePostArgs);
                        _userName = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_userName"));
                    }
                }

                _userName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userName, "UserName");
                this.userName = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_userName, "UserName");
                result = this.userName;

                if (SMRIFMessageContract.parmUserNamePost != null)
                {
                    prePostArgs.setArg("_userName", _userName);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmUserNamePost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmUserName",
                    66u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmUserName", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>SenderSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_senderSystem">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_senderSystem" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>senderSystem</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("SenderSystem")]
        public virtual string parmSenderSystem(string _senderSystem = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _senderSystem = this.senderSystem;
            }

            if (SMRIFMessageContractCoCHelper.parmSenderSystemList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmSenderSystem");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmSenderSystemNext(this, _senderSystem, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmSenderSystem");
                    }
                }
            }
            else
            {
                return this.parmSenderSystemBody(_senderSystem, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>SenderSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_senderSystem">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_senderSystem" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>senderSystem</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmSenderSystemBody(string _senderSystem = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSenderSystem",
                    73u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmSenderSystem", 1, "ixsalio");

                if (SMRIFMessageContract.parmSenderSystemPre != null ||
                    SMRIFMessageContract.parmSenderSystemPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmSenderSystemPre != null)
                    {
                        prePostArgs.addArg("_senderSystem", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderSystem, "SMRIFSenderSystem"));
                        SMRIFMessageContract.parmSenderSystemPre(prePostArgs);
                        _senderSystem = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_senderSystem"));
                    }
                }

                _senderSystem = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderSystem, "SMRIFSenderSystem");
                this.senderSystem = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderSystem, "SMRIFSenderSystem");
                result = this.senderSystem;

                if (SMRIFMessageContract.parmSenderSystemPost != null)
                {
                    prePostArgs.setArg("_senderSystem", _senderSystem);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmSenderSystemPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSenderSystem",
                    73u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmSenderSystem", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>TargetSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_targetSystem">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_targetSystem" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>targetSystem</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("TargetSystem")]
        public virtual string parmTargetSystem(string _targetSystem = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _targetSystem = this.targetSystem;
            }

            if (SMRIFMessageContractCoCHelper.parmTargetSystemList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmTargetSystem");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmTargetSystemNext(this, _targetSystem, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmTargetSystem");
                    }
                }
            }
            else
            {
                return this.parmTargetSystemBody(_targetSystem, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>TargetSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_targetSystem">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_targetSystem" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>targetSystem</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmTargetSystemBody(string _targetSystem = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmTargetSystem",
                    80u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmTargetSystem", 1, "ixsalio");

                if (SMRIFMessageContract.parmTargetSystemPre != null ||
                    SMRIFMessageContract.parmTargetSystemPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmTargetSystemPre != null)
                    {
                        prePostArgs.addArg("_targetSystem", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_targetSystem, "SMRIFTargetSystem"));
                        SMRIFMessageContract.parmTargetSystemPre(prePostArgs);
                        _targetSystem = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_targetSystem"));
                    }
                }

                _targetSystem = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_targetSystem, "SMRIFTargetSystem");
                this.targetSystem = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_targetSystem, "SMRIFTargetSystem");
                result = this.targetSystem;

                if (SMRIFMessageContract.parmTargetSystemPost != null)
                {
                    prePostArgs.setArg("_targetSystem", _targetSystem);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmTargetSystemPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmTargetSystem",
                    80u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmTargetSystem", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>Reference</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_reference">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_reference" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>reference</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("Reference")]
        public virtual string parmReference(string _reference = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _reference = this.reference;
            }

            if (SMRIFMessageContractCoCHelper.parmReferenceList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmReference");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmReferenceNext(this, _reference, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmReference");
                    }
                }
            }
            else
            {
                return this.parmReferenceBody(_reference, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>Reference</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_reference">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_reference" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>reference</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmReferenceBody(string _reference = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmReference",
                    87u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmReference", 1, "ixsalio");

                if (SMRIFMessageContract.parmReferencePre != null ||
                    SMRIFMessageContract.parmReferencePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmReferencePre != null)
                    {
                        prePostArgs.addArg("_reference", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_reference, "SMRIFMessageReference"));
                        SMRIFMessageContract.parmReferencePre(prePostArgs);
                        _reference = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_reference"));
                    }
                }

                _reference = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_reference, "SMRIFMessageReference");
                this.reference = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_reference, "SMRIFMessageReference");
                result = this.reference;

                if (SMRIFMessageContract.parmReferencePost != null)
                {
                    prePostArgs.setArg("_reference", _reference);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmReferencePost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmReference",
                    87u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmReference", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ProcessType</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_processType">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_processType" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>processType</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ProcessType")]
        public virtual string parmProcessType(string _processType = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _processType = this.processType;
            }

            if (SMRIFMessageContractCoCHelper.parmProcessTypeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmProcessType");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmProcessTypeNext(this, _processType, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmProcessType");
                    }
                }
            }
            else
            {
                return this.parmProcessTypeBody(_processType, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ProcessType</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_processType">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_processType" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>processType</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmProcessTypeBody(string _processType = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmProcessType",
                    94u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmProcessType", 1, "ixsalio");

                if (SMRIFMessageContract.parmProcessTypePre != null ||
                    SMRIFMessageContract.parmProcessTypePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmProcessTypePre != null)
                    {
                        prePostArgs.addArg("_processType", _processType);
                        SMRIFMessageContract.parmProcessTypePre(prePostArgs);
                        _processType = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_processType"));
                    }
                }

                this.processType = _processType;
                result = this.processType;

                if (SMRIFMessageContract.parmProcessTypePost != null)
                {
                    prePostArgs.setArg("_processType", _processType);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmProcessTypePost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmProcessType",
                    94u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmProcessType", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>SenderCreatedDateTime</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_senderCreatedDateTime">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_senderCreatedDateTime" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>senderCreatedDateTime</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("SenderCreatedDateTime")]
        public virtual string parmSenderCreatedDateTime(string _senderCreatedDateTime = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _senderCreatedDateTime = this.senderCreatedDateTime;
            }

            if (SMRIFMessageContractCoCHelper.parmSenderCreatedDateTimeList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmSenderCreatedDateTime");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmSenderCreatedDateTimeNext(this, _senderCreatedDateTime, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmSenderCreatedDateTime");
                    }
                }
            }
            else
            {
                return this.parmSenderCreatedDateTimeBody(_senderCreatedDateTime, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>SenderCreatedDateTime</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_senderCreatedDateTime">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_senderCreatedDateTime" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>senderCreatedDateTime</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmSenderCreatedDateTimeBody(string _senderCreatedDateTime = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSenderCreatedDateTime",
                    101u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmSenderCreatedDateTime", 1, "ixsalio");

                if (SMRIFMessageContract.parmSenderCreatedDateTimePre != null ||
                    SMRIFMessageContract.parmSenderCreatedDateTimePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmSenderCreatedDateTimePre != null)
                    {
                        prePostArgs.addArg("_senderCreatedDateTime", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderCreatedDateTime, "SMRIFSenderCreatedDateTimeString"));
                        SMRIFMessageContract.parmSenderCreatedDateTimePre(prePostArgs);
                        _senderCreatedDateTime = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_senderCreatedDateTime"));
                    }
                }

                _senderCreatedDateTime = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderCreatedDateTime, "SMRIFSenderCreatedDateTimeString");
                this.senderCreatedDateTime = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_senderCreatedDateTime, "SMRIFSenderCreatedDateTimeString");
                result = this.senderCreatedDateTime;

                if (SMRIFMessageContract.parmSenderCreatedDateTimePost != null)
                {
                    prePostArgs.setArg("_senderCreatedDateTime", _senderCreatedDateTime);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmSenderCreatedDateTimePost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmSenderCreatedDateTime",
                    101u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmSenderCreatedDateTime", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ConversationId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_conversationId">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_conversationId" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>conversationId</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ConversationId")]
        public virtual string parmConversationId(string _conversationId = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _conversationId = this.conversationId;
            }

            if (SMRIFMessageContractCoCHelper.parmConversationIdList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmConversationId");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmConversationIdNext(this, _conversationId, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmConversationId");
                    }
                }
            }
            else
            {
                return this.parmConversationIdBody(_conversationId, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ConversationId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_conversationId">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_conversationId" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>conversationId</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmConversationIdBody(string _conversationId = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmConversationId",
                    108u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmConversationId", 1, "ixsalio");

                if (SMRIFMessageContract.parmConversationIdPre != null ||
                    SMRIFMessageContract.parmConversationIdPost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmConversationIdPre != null)
                    {
                        prePostArgs.addArg("_conversationId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_conversationId, "SMRIFConversationId"));
                        SMRIFMessageContract.parmConversationIdPre(prePostArgs);
                        _conversationId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_conversationId"));
                    }
                }

                _conversationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_conversationId, "SMRIFConversationId");
                this.conversationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_conversationId, "SMRIFConversationId");
                result = this.conversationId;

                if (SMRIFMessageContract.parmConversationIdPost != null)
                {
                    prePostArgs.setArg("_conversationId", _conversationId);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmConversationIdPost(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmConversationId",
                    108u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmConversationId", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference1</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference1">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference1" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference1</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ExtraReference1")]
        public virtual string parmExtraReference1(string _extraReference1 = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _extraReference1 = this.extraReference1;
            }

            if (SMRIFMessageContractCoCHelper.parmExtraReference1List.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmExtraReference1");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmExtraReference1Next(this, _extraReference1, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmExtraReference1");
                    }
                }
            }
            else
            {
                return this.parmExtraReference1Body(_extraReference1, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference1</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference1">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference1" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference1</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmExtraReference1Body(string _extraReference1 = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference1",
                    115u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmExtraReference1", 1, "ixsalio");

                if (SMRIFMessageContract.parmExtraReference1Pre != null ||
                    SMRIFMessageContract.parmExtraReference1Post != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmExtraReference1Pre != null)
                    {
                        prePostArgs.addArg("_extraReference1", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference1, "SMRIFMessageExtraReference1"));
                        SMRIFMessageContract.parmExtraReference1Pre(prePostArgs);
                        _extraReference1 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_extraReference1"));
                    }
                }

                _extraReference1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference1, "SMRIFMessageExtraReference1");
                this.extraReference1 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference1, "SMRIFMessageExtraReference1");
                result = this.extraReference1;

                if (SMRIFMessageContract.parmExtraReference1Post != null)
                {
                    prePostArgs.setArg("_extraReference1", _extraReference1);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmExtraReference1Post(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference1",
                    115u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmExtraReference1", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference2</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference2">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference2" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference2</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ExtraReference2")]
        public virtual string parmExtraReference2(string _extraReference2 = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _extraReference2 = this.extraReference2;
            }

            if (SMRIFMessageContractCoCHelper.parmExtraReference2List.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmExtraReference2");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmExtraReference2Next(this, _extraReference2, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmExtraReference2");
                    }
                }
            }
            else
            {
                return this.parmExtraReference2Body(_extraReference2, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference2</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference2">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference2" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference2</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmExtraReference2Body(string _extraReference2 = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference2",
                    122u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmExtraReference2", 1, "ixsalio");

                if (SMRIFMessageContract.parmExtraReference2Pre != null ||
                    SMRIFMessageContract.parmExtraReference2Post != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmExtraReference2Pre != null)
                    {
                        prePostArgs.addArg("_extraReference2", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference2, "SMRIFMessageExtraReference2"));
                        SMRIFMessageContract.parmExtraReference2Pre(prePostArgs);
                        _extraReference2 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_extraReference2"));
                    }
                }

                _extraReference2 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference2, "SMRIFMessageExtraReference2");
                this.extraReference2 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference2, "SMRIFMessageExtraReference1");
                result = this.extraReference2;

                if (SMRIFMessageContract.parmExtraReference2Post != null)
                {
                    prePostArgs.setArg("_extraReference2", _extraReference2);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmExtraReference2Post(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference2",
                    122u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmExtraReference2", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference3</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference3">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference3" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference3</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ExtraReference3")]
        public virtual string parmExtraReference3(string _extraReference3 = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _extraReference3 = this.extraReference3;
            }

            if (SMRIFMessageContractCoCHelper.parmExtraReference3List.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmExtraReference3");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmExtraReference3Next(this, _extraReference3, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmExtraReference3");
                    }
                }
            }
            else
            {
                return this.parmExtraReference3Body(_extraReference3, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference3</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference3">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference3" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference3</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmExtraReference3Body(string _extraReference3 = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference3",
                    129u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmExtraReference3", 1, "ixsalio");

                if (SMRIFMessageContract.parmExtraReference3Pre != null ||
                    SMRIFMessageContract.parmExtraReference3Post != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmExtraReference3Pre != null)
                    {
                        prePostArgs.addArg("_extraReference3", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference3, "SMRIFMessageExtraReference3"));
                        SMRIFMessageContract.parmExtraReference3Pre(prePostArgs);
                        _extraReference3 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_extraReference3"));
                    }
                }

                _extraReference3 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference3, "SMRIFMessageExtraReference3");
                this.extraReference3 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference3, "SMRIFMessageExtraReference1");
                result = this.extraReference3;

                if (SMRIFMessageContract.parmExtraReference3Post != null)
                {
                    prePostArgs.setArg("_extraReference3", _extraReference3);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmExtraReference3Post(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference3",
                    129u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmExtraReference3", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference4</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference4">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference4" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference4</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ExtraReference4")]
        public virtual string parmExtraReference4(string _extraReference4 = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _extraReference4 = this.extraReference4;
            }

            if (SMRIFMessageContractCoCHelper.parmExtraReference4List.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmExtraReference4");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmExtraReference4Next(this, _extraReference4, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmExtraReference4");
                    }
                }
            }
            else
            {
                return this.parmExtraReference4Body(_extraReference4, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference4</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference4">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference4" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference4</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmExtraReference4Body(string _extraReference4 = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference4",
                    136u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmExtraReference4", 1, "ixsalio");

                if (SMRIFMessageContract.parmExtraReference4Pre != null ||
                    SMRIFMessageContract.parmExtraReference4Post != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmExtraReference4Pre != null)
                    {
                        prePostArgs.addArg("_extraReference4", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference4, "SMRIFMessageExtraReference4"));
                        SMRIFMessageContract.parmExtraReference4Pre(prePostArgs);
                        _extraReference4 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_extraReference4"));
                    }
                }

                _extraReference4 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference4, "SMRIFMessageExtraReference4");
                this.extraReference4 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference4, "SMRIFMessageExtraReference1");
                result = this.extraReference4;

                if (SMRIFMessageContract.parmExtraReference4Post != null)
                {
                    prePostArgs.setArg("_extraReference4", _extraReference4);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmExtraReference4Post(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference4",
                    136u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmExtraReference4", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference5</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference5">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference5" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference5</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("ExtraReference5")]
        public virtual string parmExtraReference5(string _extraReference5 = "", bool _keepValue = true)
        {
            if (_keepValue)
            {
                _extraReference5 = this.extraReference5;
            }

            if (SMRIFMessageContractCoCHelper.parmExtraReference5List.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmExtraReference5");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmExtraReference5Next(this, _extraReference5, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmExtraReference5");
                    }
                }
            }
            else
            {
                return this.parmExtraReference5Body(_extraReference5, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference5</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_extraReference5">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_extraReference5" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>extraReference5</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string parmExtraReference5Body(string _extraReference5 = "", bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            string result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference5",
                    143u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmExtraReference5", 1, "ixsalio");

                if (SMRIFMessageContract.parmExtraReference5Pre != null ||
                    SMRIFMessageContract.parmExtraReference5Post != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmExtraReference5Pre != null)
                    {
                        prePostArgs.addArg("_extraReference5", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference5, "SMRIFMessageExtraReference5"));
                        SMRIFMessageContract.parmExtraReference5Pre(prePostArgs);
                        _extraReference5 = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getArg("_extraReference5"));
                    }
                }

                _extraReference5 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference5, "SMRIFMessageExtraReference5");
                this.extraReference5 = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_extraReference5, "SMRIFMessageExtraReference5");
                result = this.extraReference5;

                if (SMRIFMessageContract.parmExtraReference5Post != null)
                {
                    prePostArgs.setArg("_extraReference5", _extraReference5);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmExtraReference5Post(prePostArgs);
                    result = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmExtraReference5",
                    143u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmExtraReference5", 1, "ixsalio");
                }
            }

            return result;
        }

        /// <summary>
        /// Gets or sets the value of the <c>KeyValue</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_keyValue">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_keyValue" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>keyValue</c> data contract member.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.Diagnostics.DebuggerHidden()]
        [Dynamics.AX.Application.Attributes.DataMemberAttribute("KeyValue")]
        public virtual SMRIFKeyValue parmKeyValue(SMRIFKeyValue _keyValue = null, bool _keepValue = true)
        {
            if (_keepValue)
            {
                _keyValue = this.keyValue;
            }

            if (SMRIFMessageContractCoCHelper.parmKeyValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> _s = this.getCallStack("parmKeyValue");

                try
                {
                    _s.Push(0);
                    return SMRIFMessageContract.SMRIFMessageContractCoCHelper.parmKeyValueNext(this, _keyValue, _keepValue);
                }
                finally
                {
                    _s.Pop();

                    if (_s.Count <= 0)
                    {
                        this.removeCallStack("parmKeyValue");
                    }
                }
            }
            else
            {
                return this.parmKeyValueBody(_keyValue, _keepValue);
            }
        }

        /// <summary>
        /// Gets or sets the value of the <c>KeyValue</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        /// <param name="_keyValue">
        /// A new value for the member; optional.
        /// </param>
        /// <param name="_keepValue">
        /// A Boolean value, indicating that the current value is kept and <paramref name="_keyValue" /> is ignored; optional.
        /// </param>
        /// <returns>
        /// The value of the <c>keyValue</c> data contract member.
        /// </returns>
        [Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public SMRIFKeyValue parmKeyValueBody(SMRIFKeyValue _keyValue = null, bool _keepValue = true)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs prePostArgs = null;
            bool pushedPublisherScope = false;
            SMRIFKeyValue result;

            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmKeyValue",
                    150u);
                pushedPublisherScope = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("class:SMRIFMessageContract.parmKeyValue", 1, "ixsalio");

                if (SMRIFMessageContract.parmKeyValuePre != null ||
                    SMRIFMessageContract.parmKeyValuePost != null)
                {
                    prePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);

                    if (SMRIFMessageContract.parmKeyValuePre != null)
                    {
                        prePostArgs.addArg("_keyValue", _keyValue);
                        SMRIFMessageContract.parmKeyValuePre(prePostArgs);
                        _keyValue = (SMRIFKeyValue)prePostArgs.getArg("_keyValue");
                    }
                }

                this.keyValue = _keyValue;
                result = this.keyValue;

                if (SMRIFMessageContract.parmKeyValuePost != null)
                {
                    prePostArgs.setArg("_keyValue", _keyValue);
                    prePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    SMRIFMessageContract.parmKeyValuePost(prePostArgs);
                    result = (SMRIFKeyValue)prePostArgs.getReturnValue();
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(
                    "xppSource://Source/BralaNor\\AxClass_SMRIFMessageContract.xpp",
                    "Dynamics.AX.Application.SMRIFMessageContract::parmKeyValue",
                    150u);

                if (pushedPublisherScope)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("class:SMRIFMessageContract.parmKeyValue", 1, "ixsalio");
                }
            }

            return result;
        }

        public class SMRIFMessageContractCoCHelper
        {
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmSequenceNumberDelegate> parmSequenceNumberList = new System.Collections.Generic.List<SMRIFMessageContract.ParmSequenceNumberDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSequenceNumberTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmTypeDelegate> parmTypeList = new System.Collections.Generic.List<SMRIFMessageContract.ParmTypeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmTypeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmCompanyDelegate> parmCompanyList = new System.Collections.Generic.List<SMRIFMessageContract.ParmCompanyDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmCompanyTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmEnvironmentDelegate> parmEnvironmentList = new System.Collections.Generic.List<SMRIFMessageContract.ParmEnvironmentDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmEnvironmentTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmUserIdDelegate> parmUserIdList = new System.Collections.Generic.List<SMRIFMessageContract.ParmUserIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmUserIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmUserNameDelegate> parmUserNameList = new System.Collections.Generic.List<SMRIFMessageContract.ParmUserNameDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmUserNameTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmSenderSystemDelegate> parmSenderSystemList = new System.Collections.Generic.List<SMRIFMessageContract.ParmSenderSystemDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSenderSystemTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmTargetSystemDelegate> parmTargetSystemList = new System.Collections.Generic.List<SMRIFMessageContract.ParmTargetSystemDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmTargetSystemTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmReferenceDelegate> parmReferenceList = new System.Collections.Generic.List<SMRIFMessageContract.ParmReferenceDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmReferenceTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmProcessTypeDelegate> parmProcessTypeList = new System.Collections.Generic.List<SMRIFMessageContract.ParmProcessTypeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmProcessTypeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmSenderCreatedDateTimeDelegate> parmSenderCreatedDateTimeList = new System.Collections.Generic.List<SMRIFMessageContract.ParmSenderCreatedDateTimeDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmSenderCreatedDateTimeTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmConversationIdDelegate> parmConversationIdList = new System.Collections.Generic.List<SMRIFMessageContract.ParmConversationIdDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmConversationIdTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference1Delegate> parmExtraReference1List = new System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference1Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmExtraReference1TypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference2Delegate> parmExtraReference2List = new System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference2Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmExtraReference2TypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference3Delegate> parmExtraReference3List = new System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference3Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmExtraReference3TypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference4Delegate> parmExtraReference4List = new System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference4Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmExtraReference4TypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference5Delegate> parmExtraReference5List = new System.Collections.Generic.List<SMRIFMessageContract.ParmExtraReference5Delegate>(4);
            public static System.Collections.Generic.List<System.Type> parmExtraReference5TypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<SMRIFMessageContract.ParmKeyValueDelegate> parmKeyValueList = new System.Collections.Generic.List<SMRIFMessageContract.ParmKeyValueDelegate>(4);
            public static System.Collections.Generic.List<System.Type> parmKeyValueTypeList = new System.Collections.Generic.List<System.Type>(4);
            [System.Diagnostics.DebuggerHidden()]
            public static long parmSequenceNumberNext(SMRIFMessageContract instance, long arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmSequenceNumber");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmSequenceNumberList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmSequenceNumberList.Count)
                    {
                        while (index < parmSequenceNumberTypeList.Count && !(instance.GetType().Equals(parmSequenceNumberTypeList[index]) || instance.GetType().IsSubclassOf(parmSequenceNumberTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmSequenceNumberList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmSequenceNumberDelegate nextWrapper = parmSequenceNumberList[index];
                            SMRIFMessageContract @_this = instance;
                            long _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmSequenceNumberBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmTypeNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmType");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmTypeList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmTypeList.Count)
                    {
                        while (index < parmTypeTypeList.Count && !(instance.GetType().Equals(parmTypeTypeList[index]) || instance.GetType().IsSubclassOf(parmTypeTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmTypeList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmTypeDelegate nextWrapper = parmTypeList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmTypeBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmCompanyNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmCompany");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmCompanyList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmCompanyList.Count)
                    {
                        while (index < parmCompanyTypeList.Count && !(instance.GetType().Equals(parmCompanyTypeList[index]) || instance.GetType().IsSubclassOf(parmCompanyTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmCompanyList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmCompanyDelegate nextWrapper = parmCompanyList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmCompanyBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmEnvironmentNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmEnvironment");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmEnvironmentList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmEnvironmentList.Count)
                    {
                        while (index < parmEnvironmentTypeList.Count && !(instance.GetType().Equals(parmEnvironmentTypeList[index]) || instance.GetType().IsSubclassOf(parmEnvironmentTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmEnvironmentList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmEnvironmentDelegate nextWrapper = parmEnvironmentList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmEnvironmentBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmUserIdNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmUserId");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmUserIdList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmUserIdList.Count)
                    {
                        while (index < parmUserIdTypeList.Count && !(instance.GetType().Equals(parmUserIdTypeList[index]) || instance.GetType().IsSubclassOf(parmUserIdTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmUserIdList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmUserIdDelegate nextWrapper = parmUserIdList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmUserIdBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmUserNameNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmUserName");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmUserNameList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmUserNameList.Count)
                    {
                        while (index < parmUserNameTypeList.Count && !(instance.GetType().Equals(parmUserNameTypeList[index]) || instance.GetType().IsSubclassOf(parmUserNameTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmUserNameList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmUserNameDelegate nextWrapper = parmUserNameList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmUserNameBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmSenderSystemNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmSenderSystem");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmSenderSystemList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmSenderSystemList.Count)
                    {
                        while (index < parmSenderSystemTypeList.Count && !(instance.GetType().Equals(parmSenderSystemTypeList[index]) || instance.GetType().IsSubclassOf(parmSenderSystemTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmSenderSystemList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmSenderSystemDelegate nextWrapper = parmSenderSystemList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmSenderSystemBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmTargetSystemNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmTargetSystem");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmTargetSystemList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmTargetSystemList.Count)
                    {
                        while (index < parmTargetSystemTypeList.Count && !(instance.GetType().Equals(parmTargetSystemTypeList[index]) || instance.GetType().IsSubclassOf(parmTargetSystemTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmTargetSystemList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmTargetSystemDelegate nextWrapper = parmTargetSystemList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmTargetSystemBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmReferenceNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmReference");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmReferenceList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmReferenceList.Count)
                    {
                        while (index < parmReferenceTypeList.Count && !(instance.GetType().Equals(parmReferenceTypeList[index]) || instance.GetType().IsSubclassOf(parmReferenceTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmReferenceList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmReferenceDelegate nextWrapper = parmReferenceList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmReferenceBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmProcessTypeNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmProcessType");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmProcessTypeList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmProcessTypeList.Count)
                    {
                        while (index < parmProcessTypeTypeList.Count && !(instance.GetType().Equals(parmProcessTypeTypeList[index]) || instance.GetType().IsSubclassOf(parmProcessTypeTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmProcessTypeList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmProcessTypeDelegate nextWrapper = parmProcessTypeList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmProcessTypeBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmSenderCreatedDateTimeNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmSenderCreatedDateTime");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmSenderCreatedDateTimeList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmSenderCreatedDateTimeList.Count)
                    {
                        while (index < parmSenderCreatedDateTimeTypeList.Count && !(instance.GetType().Equals(parmSenderCreatedDateTimeTypeList[index]) || instance.GetType().IsSubclassOf(parmSenderCreatedDateTimeTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmSenderCreatedDateTimeList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmSenderCreatedDateTimeDelegate nextWrapper = parmSenderCreatedDateTimeList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmSenderCreatedDateTimeBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmConversationIdNext(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmConversationId");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmConversationIdList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmConversationIdList.Count)
                    {
                        while (index < parmConversationIdTypeList.Count && !(instance.GetType().Equals(parmConversationIdTypeList[index]) || instance.GetType().IsSubclassOf(parmConversationIdTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmConversationIdList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmConversationIdDelegate nextWrapper = parmConversationIdList[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmConversationIdBody(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmExtraReference1Next(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmExtraReference1");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmExtraReference1List != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmExtraReference1List.Count)
                    {
                        while (index < parmExtraReference1TypeList.Count && !(instance.GetType().Equals(parmExtraReference1TypeList[index]) || instance.GetType().IsSubclassOf(parmExtraReference1TypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmExtraReference1List.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmExtraReference1Delegate nextWrapper = parmExtraReference1List[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmExtraReference1Body(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmExtraReference2Next(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmExtraReference2");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmExtraReference2List != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmExtraReference2List.Count)
                    {
                        while (index < parmExtraReference2TypeList.Count && !(instance.GetType().Equals(parmExtraReference2TypeList[index]) || instance.GetType().IsSubclassOf(parmExtraReference2TypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmExtraReference2List.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmExtraReference2Delegate nextWrapper = parmExtraReference2List[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmExtraReference2Body(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmExtraReference3Next(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmExtraReference3");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmExtraReference3List != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmExtraReference3List.Count)
                    {
                        while (index < parmExtraReference3TypeList.Count && !(instance.GetType().Equals(parmExtraReference3TypeList[index]) || instance.GetType().IsSubclassOf(parmExtraReference3TypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmExtraReference3List.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmExtraReference3Delegate nextWrapper = parmExtraReference3List[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmExtraReference3Body(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmExtraReference4Next(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmExtraReference4");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmExtraReference4List != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmExtraReference4List.Count)
                    {
                        while (index < parmExtraReference4TypeList.Count && !(instance.GetType().Equals(parmExtraReference4TypeList[index]) || instance.GetType().IsSubclassOf(parmExtraReference4TypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmExtraReference4List.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmExtraReference4Delegate nextWrapper = parmExtraReference4List[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmExtraReference4Body(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static string parmExtraReference5Next(SMRIFMessageContract instance, string arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmExtraReference5");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmExtraReference5List != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmExtraReference5List.Count)
                    {
                        while (index < parmExtraReference5TypeList.Count && !(instance.GetType().Equals(parmExtraReference5TypeList[index]) || instance.GetType().IsSubclassOf(parmExtraReference5TypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmExtraReference5List.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmExtraReference5Delegate nextWrapper = parmExtraReference5List[index];
                            SMRIFMessageContract @_this = instance;
                            string _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmExtraReference5Body(arg0, arg1);
            }

            [System.Diagnostics.DebuggerHidden()]
            public static SMRIFKeyValue parmKeyValueNext(SMRIFMessageContract instance, SMRIFKeyValue arg0, bool arg1)
            {
                System.Collections.Generic.Stack<int> _s = instance.getCallStack("parmKeyValue");
                System.Collections.Generic.Stack<int> _sOriginal = _s;

                if (_s != null && parmKeyValueList != null && _s.Count > 0)
                {
                    int index;

                    if ((index = _s.Peek()) < parmKeyValueList.Count)
                    {
                        while (index < parmKeyValueTypeList.Count && !(instance.GetType().Equals(parmKeyValueTypeList[index]) || instance.GetType().IsSubclassOf(parmKeyValueTypeList[index])))
                        {
                            ++index;
                        }

                        if (index >= parmKeyValueList.Count)
                        {
                            _s.Pop();
                            _s.Push(index);
                        }
                        else
                        {
                            SMRIFMessageContract.ParmKeyValueDelegate nextWrapper = parmKeyValueList[index];
                            SMRIFMessageContract @_this = instance;
                            SMRIFKeyValue _p1 = arg0;
                            System.Collections.Generic.Stack<int> _p2 = _sOriginal;
                            _p2.Pop();
                            _p2.Push(index + 1);
                            return nextWrapper(_this, _p1);
                        }
                    }
                }

                return instance.parmKeyValueBody(arg0, arg1);
            }
        }

        public delegate string ParmCompanyDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmConversationIdDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmEnvironmentDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmExtraReference1Delegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmExtraReference2Delegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmExtraReference3Delegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmExtraReference4Delegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmExtraReference5Delegate(SMRIFMessageContract p0, string p1);
        public delegate SMRIFKeyValue ParmKeyValueDelegate(SMRIFMessageContract p0, SMRIFKeyValue p1);
        public delegate string ParmProcessTypeDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmReferenceDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmSenderCreatedDateTimeDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmSenderSystemDelegate(SMRIFMessageContract p0, string p1);
        public delegate long ParmSequenceNumberDelegate(SMRIFMessageContract p0, long p1);
        public delegate string ParmTargetSystemDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmTypeDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmUserIdDelegate(SMRIFMessageContract p0, string p1);
        public delegate string ParmUserNameDelegate(SMRIFMessageContract p0, string p1);

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> callStacks;

        /// <summary>
        /// Gets the call stack that tracks the extension chain of the given method, creating it when missing.
        /// </summary>
        /// <param name="methodName">
        /// The name of the method.
        /// </param>
        /// <returns>
        /// The call stack of the method.
        /// </returns>
        private System.Collections.Generic.Stack<int> getCallStack(string methodName)
        {
            if (this.callStacks == null)
            {
                this.callStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }

            System.Collections.Generic.Stack<int> stack;

            if (this.callStacks.TryGetValue(methodName, out stack))
            {
                return stack;
            }

            stack = new System.Collections.Generic.Stack<int>();
            this.callStacks.Add(methodName, stack);
            return stack;
        }

        /// <summary>
        /// Removes the call stack of the given method.
        /// </summary>
        /// <param name="methodName">
        /// The name of the method.
        /// </param>
        private void removeCallStack(string methodName)
        {
            this.callStacks.Remove(methodName);
        }

        /// <summary>
        /// Gets a reference to the Extensions objects on this instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageContract), this);
            }
        }

        /// <summary>
        /// This method is called when deserializing the object and can be used to initialize instance fields that are
        /// not serialized.
        /// </summary>
        /// <param name="context">
        /// Streaming context
        /// </param>
        [System.Runtime.Serialization.OnDeserializing]
        private void onDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
            this.__InitFields();
        }

        /// <summary>
        /// Gets or sets the value of the <c>Type</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Type")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmType { get {
            return this.parmType();
        } set {
            this.parmType(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ProcessType</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ProcessType")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmProcessType { get {
            return this.parmProcessType();
        } set {
            this.parmProcessType(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>SenderSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SenderSystem")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmSenderSystem { get {
            return this.parmSenderSystem();
        } set {
            this.parmSenderSystem(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>Environment</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Environment")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmEnvironment { get {
            return this.parmEnvironment();
        } set {
            this.parmEnvironment(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>UserId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UserId")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmUserId { get {
            return this.parmUserId();
        } set {
            this.parmUserId(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>Reference</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Reference")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmReference { get {
            return this.parmReference();
        } set {
            this.parmReference(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>UserName</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "UserName")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmUserName { get {
            return this.parmUserName();
        } set {
            this.parmUserName(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>TargetSystem</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "TargetSystem")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmTargetSystem { get {
            return this.parmTargetSystem();
        } set {
            this.parmTargetSystem(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>Company</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "Company")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmCompany { get {
            return this.parmCompany();
        } set {
            this.parmCompany(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>SequenceNumber</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SequenceNumber")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual long __k_parmSequenceNumber { get {
            return this.parmSequenceNumber();
        } set {
            this.parmSequenceNumber(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference1</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtraReference1")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmExtraReference1 { get {
            return this.parmExtraReference1();
        } set {
            this.parmExtraReference1(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference2</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtraReference2")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmExtraReference2 { get {
            return this.parmExtraReference2();
        } set {
            this.parmExtraReference2(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference3</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtraReference3")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmExtraReference3 { get {
            return this.parmExtraReference3();
        } set {
            this.parmExtraReference3(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference4</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtraReference4")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmExtraReference4 { get {
            return this.parmExtraReference4();
        } set {
            this.parmExtraReference4(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ExtraReference5</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ExtraReference5")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmExtraReference5 { get {
            return this.parmExtraReference5();
        } set {
            this.parmExtraReference5(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>ConversationId</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ConversationId")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmConversationId { get {
            return this.parmConversationId();
        } set {
            this.parmConversationId(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>SenderCreatedDateTime</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "SenderCreatedDateTime")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual string __k_parmSenderCreatedDateTime { get {
            return this.parmSenderCreatedDateTime();
        } set {
            this.parmSenderCreatedDateTime(value, false);
        } }
        /// <summary>
        /// Gets or sets the value of the <c>KeyValue</c> data contract member in Microsoft Dynamics AX.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "KeyValue")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public virtual SMRIFKeyValue __k_parmKeyValue { get {
            return this.parmKeyValue();
        } set {
            this.parmKeyValue(value, false);
        } }
    }
}
