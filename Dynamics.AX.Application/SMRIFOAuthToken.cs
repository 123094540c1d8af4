namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.Ax.Xpp.AxShared;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;

    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public sealed class SMRIFOAuthToken : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFOAuthTokenId;

        public string token_type;

        public string access_token;

        public utcdatetime expires_on;

        public static XppPrePostDelegate preConstruct;
        public static XppPrePostDelegate postConstruct;
        public static XppPrePostDelegate preIsValid;
        public static XppPrePostDelegate postIsValid;
        public static XppPrePostDelegate preToString;
        public static XppPrePostDelegate postToString;
        public static XppPrePostDelegate preGetHttpHeaderKey;
        public static XppPrePostDelegate postGetHttpHeaderKey;
        public static XppPrePostDelegate preGetHttpHeaderValue;
        public static XppPrePostDelegate postGetHttpHeaderValue;
        public static XppPrePostDelegate prePack;
        public static XppPrePostDelegate postPack;
        public static XppPrePostDelegate preUnpack;
        public static XppPrePostDelegate postUnpack;

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFOAuthToken()
        {
            try
            {  
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFOAuthToken");
                __k_SMRIFOAuthTokenId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("SMRIFOAuthToken");
            }
            catch (System.Exception __exception)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", __exception);
            }
        }

        [System.Diagnostics.DebuggerHidden]
        public SMRIFOAuthToken()
            : base()
        {
            this.__InitFields();
        }

        private void __InitFields()
        {
            this.token_type = PredefinedFunctions.GetNullString();
            this.access_token = PredefinedFunctions.GetNullString();
            this.expires_on = PredefinedFunctions.GetNullDateTime();
        }

        public override System.Int32 handle()
        {
            return SMRIFOAuthToken.__k_SMRIFOAuthTokenId;
        }

        [System.Diagnostics.DebuggerHidden]
        public static SMRIFOAuthToken construct([System.Runtime.InteropServices.InAttribute()]string _token_type, [System.Runtime.InteropServices.InAttribute()]string _access_token, [System.Runtime.InteropServices.InAttribute()]utcdatetime _expires_on)
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.constructList.Count > 0)
            {
                try
                {
                    if (SMRIFOAuthToken.__constructStack == null)
                    {
                        SMRIFOAuthToken.__constructStack = new System.Collections.Generic.Stack<int>();
                    }
                    SMRIFOAuthToken.__constructStack.Push(0);
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeConstruct(null, _token_type, _access_token, _expires_on);
                }
                finally
                {
                    SMRIFOAuthToken.__constructStack.Pop();
                    if (SMRIFOAuthToken.__constructStack.Count <= 0)
                    {
                        SMRIFOAuthToken.__constructStack = null;
                    }
                }
            }
            else
            {
                return SMRIFOAuthToken.__raw_construct(_token_type, _access_token, _expires_on);
            }
        }

		public static SMRIFOAuthToken __raw_construct([System.Runtime.InteropServices.InAttribute()]string _token_type, [System.Runtime.InteropServices.InAttribute()]string _access_token, [System.Runtime.InteropServices.InAttribute()]utcdatetime _expires_on)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			SMRIFOAuthToken returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::construct", 19u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.construct", 1, "ixsalio");
				if (SMRIFOAuthToken.preConstruct != null || SMRIFOAuthToken.postConstruct != null)
				{
					args = new XppPrePostArgs(null);
					if (SMRIFOAuthToken.preConstruct != null)
					{
						XppPrePostArgs _pp = args;
						_pp.addArg("_token_type", _token_type);
						_pp.addArg("_access_token", _access_token);
						_pp.addArg("_expires_on", _expires_on);
						SMRIFOAuthToken.preConstruct(_pp);
						_token_type = CastHelper.ObjectToString(_pp.getArg("_token_type"));
						_access_token = CastHelper.ObjectToString(_pp.getArg("_access_token"));
						_expires_on = CastHelper.ObjectToDateTime(_pp.getArg("_expires_on"));
					}
				}

                var token = new SMRIFOAuthToken();
                token.token_type = _token_type;
                token.access_token = _access_token;
                token.expires_on = _expires_on;
				returnValue = token;
				if (SMRIFOAuthToken.postConstruct != null)
				{
					XppPrePostArgs _pp = args;
					_pp.setArg("_token_type", _token_type);
					_pp.setArg("_access_token", _access_token);
					_pp.setArg("_expires_on", _expires_on);
					_pp.setCalledWhen(XppEventHandlerCalledWhen.Post);
					_pp.setReturnValue(returnValue);
					SMRIFOAuthToken.postConstruct(_pp);
					returnValue = (SMRIFOAuthToken)_pp.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::construct", 19u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.construct", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public System.Boolean isValid()
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.isValidList.Count > 0)
            {
                System.Collections.Generic.Stack<int> 
                __callStack = this.__GetCoCCallStackForMethodScope("isValid");
                __callStack.Push(0);
                try
                {
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeIsValid(this);
                }
                finally
                {
                    __callStack.Pop();
                    if (__callStack.Count <= 0)
                    {
                        this.__RemoveCoCCallStackForMethodScope("isValid");
                    }
                }
            }
            else
            {
                return this.__raw_isValid();
            }
        }

		public bool __raw_isValid()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			bool returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::isValid", 26u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.isValid", 1, "ixsalio");
				if (SMRIFOAuthToken.preIsValid != null || SMRIFOAuthToken.postIsValid != null)
				{
					args = new XppPrePostArgs(this);
					if (SMRIFOAuthToken.preIsValid != null)
					{
						SMRIFOAuthToken.preIsValid(args);
					}
				}
				returnValue = (EqualHelper.Equal(this.token_type, "Bearer") && !string.IsNullOrEmpty(this.access_token) && GreaterThanHelper.GreaterThan(this.expires_on, DateTimeUtil.utcNow()));
				if (SMRIFOAuthToken.postIsValid != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postIsValid(args);
					returnValue = CastHelper.ToBoolean(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::isValid", 26u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.isValid", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public override string toString()
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.toStringList.Count > 0)
            {
                System.Collections.Generic.Stack<int> 
                __callStack = this.__GetCoCCallStackForMethodScope("toString");
                __callStack.Push(0);
                try
                {
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeToString(this);
                }
                finally
                {
                    __callStack.Pop();
                    if (__callStack.Count <= 0)
                    {
                        this.__RemoveCoCCallStackForMethodScope("toString");
                    }
                }
            }
            else
            {
                return this.__raw_toString();
            }
        }

		public string __raw_toString()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			string returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::toString", 40u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.toString", 1, "ixsalio");
				if (SMRIFOAuthToken.preToString != null || SMRIFOAuthToken.postToString != null)
				{
					args = new XppPrePostArgs(this);
					if (SMRIFOAuthToken.preToString != null)
					{
						SMRIFOAuthToken.preToString(args);
					}
				}
				if (!TrueFalseHelper.TrueFalse(this.access_token))
				{
                    returnValue = LabelHelper.GetLabel("SMRIF", "SMRIF112");
				}
				else
				{
					returnValue = PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF108"), new object[] { this.isValid() ? LabelHelper.GetLabel("SMRIF", "SMRIF113") : LabelHelper.GetLabel("SMRIF", "SMRIF114"), this.token_type, this.expires_on, this.access_token });
				}
				if (SMRIFOAuthToken.postToString != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postToString(args);
					returnValue = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::toString", 40u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.toString", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public string getHttpHeaderKey()
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.getHttpHeaderKeyList.Count > 0)
            {
                System.Collections.Generic.Stack<int> 
                __callStack = this.__GetCoCCallStackForMethodScope("getHttpHeaderKey");
                __callStack.Push(0);
                try
                {
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeGetHttpHeaderKey(this);
                }
                finally
                {
                    __callStack.Pop();
                    if (__callStack.Count <= 0)
                    {
                        this.__RemoveCoCCallStackForMethodScope("getHttpHeaderKey");
                    }
                }
            }
            else
            {
                return this.__raw_getHttpHeaderKey();
            }
        }

		public string __raw_getHttpHeaderKey()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			string returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::getHttpHeaderKey", 45u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.getHttpHeaderKey", 1, "ixsalio");
				if (SMRIFOAuthToken.preGetHttpHeaderKey != null || SMRIFOAuthToken.postGetHttpHeaderKey != null)
				{
					args = new XppPrePostArgs(this);
					if (SMRIFOAuthToken.preGetHttpHeaderKey != null)
					{
						SMRIFOAuthToken.preGetHttpHeaderKey(args);
					}
				}
				returnValue = "Authorization";
				if (SMRIFOAuthToken.postGetHttpHeaderKey != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postGetHttpHeaderKey(args);
					returnValue = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::getHttpHeaderKey", 45u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.getHttpHeaderKey", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public string getHttpHeaderValue()
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.getHttpHeaderValueList.Count > 0)
            {
                System.Collections.Generic.Stack<int> 
                __callStack = this.__GetCoCCallStackForMethodScope("getHttpHeaderValue");
                __callStack.Push(0);
                try
                {
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeGetHttpHeaderValue(this);
                }
                finally
                {
                    __callStack.Pop();
                    if (__callStack.Count <= 0)
                    {
                        this.__RemoveCoCCallStackForMethodScope("getHttpHeaderValue");
                    }
                }
            }
            else
            {
                return this.__raw_getHttpHeaderValue();
            }
        }

		public string __raw_getHttpHeaderValue()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			string returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::getHttpHeaderValue", 50u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.getHttpHeaderValue", 1, "ixsalio");
				if (SMRIFOAuthToken.preGetHttpHeaderValue != null || SMRIFOAuthToken.postGetHttpHeaderValue != null)
				{
					args = new XppPrePostArgs(this);
					if (SMRIFOAuthToken.preGetHttpHeaderValue != null)
					{
						SMRIFOAuthToken.preGetHttpHeaderValue(args);
					}
				}
				returnValue = PredefinedFunctions.strfmt("%1 %2", new object[] { this.token_type, this.access_token });
				if (SMRIFOAuthToken.postGetHttpHeaderValue != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postGetHttpHeaderValue(args);
					returnValue = CastHelper.ObjectToString(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::getHttpHeaderValue", 50u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.getHttpHeaderValue", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public object[] pack()
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.packList.Count > 0)
            {
                System.Collections.Generic.Stack<int> 
                __callStack = this.__GetCoCCallStackForMethodScope("pack");
                __callStack.Push(0);
                try
                {
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokePack(this);
                }
                finally
                {
                    __callStack.Pop();
                    if (__callStack.Count <= 0)
                    {
                        this.__RemoveCoCCallStackForMethodScope("pack");
                    }
                }
            }
            else
            {
                return this.__raw_pack();
            }
        }

		public object[] __raw_pack()
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			object[] returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::pack", 55u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.pack", 1, "ixsalio");
				if (SMRIFOAuthToken.prePack != null || SMRIFOAuthToken.postPack != null)
				{
					args = new XppPrePostArgs(this);
					if (SMRIFOAuthToken.prePack != null)
					{
						SMRIFOAuthToken.prePack(args);
					}
				}
				string _token_type = this.token_type;
				string _access_token = this.access_token;
				utcdatetime _expires_on = this.expires_on;
				object[] _return_value = new object[3];
				PredefinedFunctions.AddToContainer(_expires_on, 2, _return_value);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_access_token), 1, _return_value);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(_token_type), 0, _return_value);
				returnValue = _return_value;
				if (SMRIFOAuthToken.postPack != null)
				{
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postPack(args);
					returnValue = CastHelper.ObjectToContainer(args.getReturnValue());
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::pack", 55u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.pack", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerHidden]
        public static SMRIFOAuthToken unpack([System.Runtime.InteropServices.InAttribute()]object[] _con)
        {
            if (SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.unpackList.Count > 0)
            {
                try
                {
                    if (SMRIFOAuthToken.__unpackStack == null)
                    {
                        SMRIFOAuthToken.__unpackStack = new System.Collections.Generic.Stack<int>();
                    }
                    SMRIFOAuthToken.__unpackStack.Push(0);
                    return SMRIFOAuthToken.SMRIFOAuthTokenCoCHelper.invokeUnpack(null, _con);
                }
                finally
                {
                    SMRIFOAuthToken.__unpackStack.Pop();
                    if (SMRIFOAuthToken.__unpackStack.Count <= 0)
                    {
                        SMRIFOAuthToken.__unpackStack = null;
                    }
                }
            }
            else
            {
                return SMRIFOAuthToken.__raw_unpack(_con);
            }
        }

		public static SMRIFOAuthToken __raw_unpack([System.Runtime.InteropServices.InAttribute()]object[] _con)
		{
			XppPrePostArgs args = default(XppPrePostArgs);
			bool publisherScope = false;
			SMRIFOAuthToken returnValue;
			try
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::unpack", 70u);
				publisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthToken.unpack", 1, "ixsalio");
				if (SMRIFOAuthToken.preUnpack != null || SMRIFOAuthToken.postUnpack != null)
				{
					args = new XppPrePostArgs(null);
					if (SMRIFOAuthToken.preUnpack != null)
					{
						args.addArg("_con", _con);
						SMRIFOAuthToken.preUnpack(args);
						_con = CastHelper.ObjectToContainer(args.getArg("_con"));
					}
				}
				if (!TrueFalseHelper.TrueFalse(_con) || EqualHelper.Equal(_con, (object[])ContainerHelper.connull) || PredefinedFunctions.qlen(_con) != 3)
				{
					returnValue = new SMRIFOAuthToken();
				}
				else
				{
					returnValue = SMRIFOAuthToken.construct(CastHelper.ObjectToString(PredefinedFunctions.qpeek(_con, 1)), CastHelper.ObjectToString(PredefinedFunctions.qpeek(_con, 2)), CastHelper.ObjectToDateTime(PredefinedFunctions.qpeek(_con, 3)));
				}
				if (SMRIFOAuthToken.postUnpack != null)
				{
					args.setArg("_con", _con);
					args.setCalledWhen(XppEventHandlerCalledWhen.Post);
					args.setReturnValue(returnValue);
					SMRIFOAuthToken.postUnpack(args);
					returnValue = (SMRIFOAuthToken)args.getReturnValue();
				}
			}
			finally
			{
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthToken.xpp", "Dynamics.AX.Application.SMRIFOAuthToken::unpack", 70u);
				if (publisherScope)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthToken.unpack", 1, "ixsalio");
				}
			}
			return returnValue;
		}

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOAuthToken), this);
            }
        }

        private System.Collections.Generic.Stack<int> __GetCoCCallStackForMethodScope(System.String methodName)
        {
            if (this.__SMRIFOAuthTokenCoCMethodCallStack == null)
            {
                this.__SMRIFOAuthTokenCoCMethodCallStack
                    = new System.Collections.Generic.Dictionary<System.String, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> result;
            if (this.__SMRIFOAuthTokenCoCMethodCallStack.TryGetValue(methodName, out result))
            {
                return result;
            }
            else
            {
                result = new System.Collections.Generic.Stack<int>();
                this.__SMRIFOAuthTokenCoCMethodCallStack.Add(methodName, result);
                return result;
            }
        }

        private void __RemoveCoCCallStackForMethodScope(System.String methodName)
        {
            this.__SMRIFOAuthTokenCoCMethodCallStack.Remove(methodName);
        }

        public static System.Collections.Generic.Stack<int> __constructStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFOAuthToken).TypeHandle.Value.ToInt64(), 1));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFOAuthToken).TypeHandle.Value.ToInt64(), 1), value);
            }
        }

        public static System.Collections.Generic.Stack<int> __unpackStack
        {
            get
            {
                return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFOAuthToken).TypeHandle.Value.ToInt64(), 2));
            }
            set
            {
                XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey(typeof(SMRIFOAuthToken).TypeHandle.Value.ToInt64(), 2), value);
            }
        }

        //
        // used for multiple CoC runtime helper.
        //
        public class SMRIFOAuthTokenCoCHelper
        {
            public static List<constructDelegate> constructList = new List<constructDelegate>(4);
            public static List<isValidDelegate> isValidList = new List<isValidDelegate>(4);
            public static List<Type> isValidTypeList = new List<Type>(4);
            public static List<toStringDelegate> toStringList = new List<toStringDelegate>(4);
            public static List<Type> toStringTypeList = new List<Type>(4);
            public static List<getHttpHeaderKeyDelegate> getHttpHeaderKeyList = new List<getHttpHeaderKeyDelegate>(4);
            public static List<Type> getHttpHeaderKeyTypeList = new List<Type>(4);
            public static List<getHttpHeaderValueDelegate> getHttpHeaderValueList = new List<getHttpHeaderValueDelegate>(4);
            public static List<Type> getHttpHeaderValueTypeList = new List<Type>(4);
            public static List<packDelegate> packList = new List<packDelegate>(4);
            public static List<Type> packTypeList = new List<Type>(4);
            public static List<unpackDelegate> unpackList = new List<unpackDelegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static SMRIFOAuthToken invokeConstruct(SMRIFOAuthToken instance, string arg0, string arg1, utcdatetime arg2)
            {
                System.Collections.Generic.Stack<int> callstack =
                    SMRIFOAuthToken.__constructStack;
                if (callstack != null && constructList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < constructList.Count)
                    {
                        constructDelegate wrappedbase = constructList[i];
                        callstack.Pop(); 
                        callstack.Push(i + 1);
                        
                        //
                        // run wrapped method via chain of responsibility.
                        //
                        return wrappedbase(arg0, arg1, arg2);
                    }
                }
                return SMRIFOAuthToken.__raw_construct(arg0, arg1, arg2);
            }

            [System.Diagnostics.DebuggerHidden]
            public static bool invokeIsValid(SMRIFOAuthToken instance)
            {
                System.Collections.Generic.Stack<int> callstack = instance.__GetCoCCallStackForMethodScope("isValid");
                if (callstack != null && isValidList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < isValidList.Count)
                    {
                        while (i < isValidTypeList.Count
                            && !(instance.GetType().Equals(isValidTypeList[i]) || instance.GetType().IsSubclassOf(isValidTypeList[i])))
                        {
                            i++;
                        }
                        if (i < isValidList.Count)
                        {
                            isValidDelegate wrappedbase = isValidList[i];
                            callstack.Pop();
                            callstack.Push(i + 1);
                            return wrappedbase(instance);
                        }
                        callstack.Pop();
                        callstack.Push(i);
                    }
                }
                return instance.__raw_isValid();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string invokeToString(SMRIFOAuthToken instance)
            {
                System.Collections.Generic.Stack<int> callstack = instance.__GetCoCCallStackForMethodScope("toString");
                if (callstack != null && toStringList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < toStringList.Count)
                    {
                        while (i < toStringTypeList.Count
                            && !(instance.GetType().Equals(toStringTypeList[i]) || instance.GetType().IsSubclassOf(toStringTypeList[i])))
                        {
                            i++;
                        }
                        if (i < toStringList.Count)
                        {
                            toStringDelegate wrappedbase = toStringList[i];
                            callstack.Pop();
                            callstack.Push(i + 1);
                            return wrappedbase(instance);
                        }
                        callstack.Pop();
                        callstack.Push(i);
                    }
                }
                return instance.__raw_toString();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string invokeGetHttpHeaderKey(SMRIFOAuthToken instance)
            {
                System.Collections.Generic.Stack<int> callstack = instance.__GetCoCCallStackForMethodScope("getHttpHeaderKey");
                if (callstack != null && getHttpHeaderKeyList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < getHttpHeaderKeyList.Count)
                    {
                        while (i < getHttpHeaderKeyTypeList.Count
                            && !(instance.GetType().Equals(getHttpHeaderKeyTypeList[i]) || instance.GetType().IsSubclassOf(getHttpHeaderKeyTypeList[i])))
                        {
                            i++;
                        }
                        if (i < getHttpHeaderKeyList.Count)
                        {
                            getHttpHeaderKeyDelegate wrappedbase = getHttpHeaderKeyList[i];
                            callstack.Pop();
                            callstack.Push(i + 1);
                            return wrappedbase(instance);
                        }
                        callstack.Pop();
                        callstack.Push(i);
                    }
                }
                return instance.__raw_getHttpHeaderKey();
            }

            [System.Diagnostics.DebuggerHidden]
            public static string invokeGetHttpHeaderValue(SMRIFOAuthToken instance)
            {
                System.Collections.Generic.Stack<int> callstack = instance.__GetCoCCallStackForMethodScope("getHttpHeaderValue");
                if (callstack != null && getHttpHeaderValueList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < getHttpHeaderValueList.Count)
                    {
                        while (i < getHttpHeaderValueTypeList.Count
                            && !(instance.GetType().Equals(getHttpHeaderValueTypeList[i]) || instance.GetType().IsSubclassOf(getHttpHeaderValueTypeList[i])))
                        {
                            i++;
                        }
                        if (i < getHttpHeaderValueList.Count)
                        {
                            getHttpHeaderValueDelegate wrappedbase = getHttpHeaderValueList[i];
                            callstack.Pop();
                            callstack.Push(i + 1);
                            return wrappedbase(instance);
                        }
                        callstack.Pop();
                        callstack.Push(i);
                    }
                }
                return instance.__raw_getHttpHeaderValue();
            }

            [System.Diagnostics.DebuggerHidden]
            public static object[] invokePack(SMRIFOAuthToken instance)
            {
                System.Collections.Generic.Stack<int> callstack = instance.__GetCoCCallStackForMethodScope("pack");
                if (callstack != null && packList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < packList.Count)
                    {
                        while (i < packTypeList.Count
                            && !(instance.GetType().Equals(packTypeList[i]) || instance.GetType().IsSubclassOf(packTypeList[i])))
                        {
                            i++;
                        }
                        if (i < packList.Count)
                        {
                            packDelegate wrappedbase = packList[i];
                            callstack.Pop();
                            callstack.Push(i + 1);
                            return wrappedbase(instance);
                        }
                        callstack.Pop();
                        callstack.Push(i);
                    }
                }
                return instance.__raw_pack();
            }

            [System.Diagnostics.DebuggerHidden]
            public static SMRIFOAuthToken invokeUnpack(SMRIFOAuthToken instance, object[] arg0)
            {
                System.Collections.Generic.Stack<int> callstack =
                    SMRIFOAuthToken.__unpackStack;
                if (callstack != null && unpackList != null && callstack.Count != 0)
                {
                    int i;
                    if ((i = callstack.Peek()) < unpackList.Count)
                    {
                        unpackDelegate wrappedbase = unpackList[i];
                        callstack.Pop();
                        callstack.Push(i + 1);
                        return wrappedbase(arg0);
                    }
                }
                return SMRIFOAuthToken.__raw_unpack(arg0);
            }
        }

        public delegate SMRIFOAuthToken constructDelegate(string _token_type, string _access_token, utcdatetime _expires_on);
        public delegate string getHttpHeaderKeyDelegate(SMRIFOAuthToken _instance);
        public delegate string getHttpHeaderValueDelegate(SMRIFOAuthToken _instance);
        public delegate bool isValidDelegate(SMRIFOAuthToken _instance);
        public delegate object[] packDelegate(SMRIFOAuthToken _instance);
        public delegate string toStringDelegate(SMRIFOAuthToken _instance);
        public delegate SMRIFOAuthToken unpackDelegate(object[] _con);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<System.String, System.Collections.Generic.Stack<int>> __SMRIFOAuthTokenCoCMethodCallStack;
    }
}
