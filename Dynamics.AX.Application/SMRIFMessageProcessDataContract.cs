using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using System.Diagnostics;
using Dynamics.AX.Application;
using Dynamics.AX.Application.Attributes;
namespace Dynamics.AX.Application
{
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.NA)]
    [System.Runtime.Serialization.DataContractAttribute()]
    [Dynamics.AX.Application.Attributes.DataContractAttribute()]
    public class SMRIFMessageProcessDataContract : XppObjectBase 
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageProcessDataContractId;
        public string packedQuery;

        public static XppPrePostDelegate getQueryPreHandler;
        public static XppPrePostDelegate getQueryPostHandler;
        public static XppPrePostDelegate parmQueryPreHandler;
        public static XppPrePostDelegate parmQueryPostHandler;
        public static XppPrePostDelegate setQueryPreHandler;
        public static XppPrePostDelegate setQueryPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __cocStateDictionary;

    #region Constructor, Finalizer, and Handle

        [System.Diagnostics.DebuggerHidden()]
        public SMRIFMessageProcessDataContract()
        {
            this.__InitFields();
        }


        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageProcessDataContract()
        {
			try
			{
			ReflectionCallHelper.InitializeXppType("SMRIFMessageProcessDataContract");			
			__k_SMRIFMessageProcessDataContractId = PredefinedFunctions.ClassName2Id("SMRIFMessageProcessDataContract");
			}
			catch (System.Exception exc)
			{
			throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
			}
        }

        private void __InitFields()
        {
			packedQuery = PredefinedFunctions.GetNullString();

        }

        public override int handle()
        {
            return __k_SMRIFMessageProcessDataContractId;
        }

    #endregion  //  Constructor, Finalizer, and Handle

    #region Methods
		
		[System.Diagnostics.DebuggerHidden()]
		public virtual Query getQuery()
		{
			if (SMRIFMessageProcessDataContractCoCHelper.getQueryList.Count > 0)
			{
				Stack<int> localCallDepthChecker = null;
				try
				{
					localCallDepthChecker = this.__getCoCStateDictionaryAndCallDepthStack("getQuery");
					localCallDepthChecker.Push(0);
					return (Query)SMRIFMessageProcessDataContractCoCHelper.getQueryListCaller(this);
				}
				finally
				{
					localCallDepthChecker.Pop();
					if (localCallDepthChecker.Count <= 0)
					{
						__removeCoCCallDepthTracking("getQuery");
					}
				}
			}
			else
				return getQuery_Unwrapped();
		}

		public Query getQuery_Unwrapped()
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool publisherScopeEntered = false;
			Query ret;
			try
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::getQuery",12);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessDataContract.getQuery", 1, "contoso");
				if (getQueryPreHandler != null || getQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (getQueryPreHandler != null)
					{
						getQueryPreHandler(xppPrePostArgs);
					}
				}
				//Read the instance as binary data, and use that to initialize a new query object.  Always return a kernel object
				//by calling VerifyKernelClass.
				ret = ((Query)(new Query((object[])SysOperationHelper.base64Decode(this.packedQuery)).VerifyKernelClass()));
				if (getQueryPostHandler != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(ret);
					getQueryPostHandler(xppPrePostArgs);
					ret = (Query)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::getQuery",12);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessDataContract.getQuery", 1, "contoso");
				}
			}
	return ret;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		[System.Diagnostics.DebuggerHidden()]
		[Dynamics.AX.Application.Attributes.DataMemberAttribute()]
		[Dynamics.AX.Application.Attributes.AifQueryTypeAttribute("_packedQuery", "SMRIFMessageProcessQuery")]
		public virtual string parmQuery([Optional()] string _packedQuery, [Optional()] [DefaultParameterValue(true)] bool hasDefaultValue)
		{
			if (hasDefaultValue)
			{
				_packedQuery = this.packedQuery;
			}
			if (SMRIFMessageProcessDataContractCoCHelper.parmQueryList.Count > 0)
			{
				Stack<int> localCallDepthChecker = null;
				try
				{
					localCallDepthChecker = this.__getCoCStateDictionaryAndCallDepthStack("parmQuery");
					localCallDepthChecker.Push(0);
					return SMRIFMessageProcessDataContractCoCHelper.parmQueryListCaller(this, _packedQuery, hasDefaultValue);
				}
				finally
				{
					localCallDepthChecker.Pop();
					if (localCallDepthChecker.Count <= 0)
					{
						__removeCoCCallDepthTracking("parmQuery");
					}
				}
			}
			else
				return parmQuery_Unwrapped(_packedQuery,hasDefaultValue);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[Microsoft.Dynamics.Ax.Xpp.OptionalParameterGeneratedMethodAttribute()]
		public string parmQuery_Unwrapped([Optional()] string _packedQuery, [Optional()] [DefaultParameterValue(true)] bool hasDefaultValue)
		{
			XppPrePostArgs xppPrePostArgs = null;
			bool publisherScopeEntered = false;
			string ret;
			try
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::parmQuery",19);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessDataContract.parmQuery", 1, "contoso");
				if (parmQueryPreHandler != null || parmQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (parmQueryPreHandler != null)
					{
						xppPrePostArgs.addArg("_packedQuery", _packedQuery);
						parmQueryPreHandler(xppPrePostArgs);
						_packedQuery = CastHelper.ObjectToString((xppPrePostArgs.getArg("_packedQuery")));
					}
				}
				this.packedQuery = _packedQuery;
				ret = packedQuery;
				if (parmQueryPostHandler != null)
				{
					xppPrePostArgs.setArg("_packedQuery", _packedQuery);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(ret);
					parmQueryPostHandler(xppPrePostArgs);
					ret = CastHelper.ObjectToString((xppPrePostArgs.getReturnValue()));
				}
			}
			finally
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::parmQuery",19);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessDataContract.parmQuery", 1, "contoso");
				}
			}
	return ret;
		}

		[System.Diagnostics.DebuggerHidden()]
		public virtual void setQuery(Query _query)
		{
			if (SMRIFMessageProcessDataContractCoCHelper.setQueryList.Count > 0)
			{
				Stack<int> localCallDepthChecker = null;
				try
				{
					localCallDepthChecker = this.__getCoCStateDictionaryAndCallDepthStack("setQuery");
					localCallDepthChecker.Push(0);
					SMRIFMessageProcessDataContractCoCHelper.setQueryListCaller(this, _query);
				}
				finally
				{
					localCallDepthChecker.Pop();
					if (localCallDepthChecker.Count <= 0)
					{
						__removeCoCCallDepthTracking("setQuery");
					}
				}
			}
			else
				setQuery_Unwrapped(_query);
		}

		public void setQuery_Unwrapped(Query _query)
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::setQuery",24);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageProcessDataContract.setQuery", 1, "contoso");
				if (setQueryPreHandler != null || setQueryPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (setQueryPreHandler != null)
					{
						xppPrePostArgs.addArg("_query", _query);
						setQueryPreHandler(xppPrePostArgs);
						_query = (Query)(xppPrePostArgs.getArg("_query"));
					}
				}
				packedQuery = SysOperationHelper.base64Encode(
				((object[])_query.pack())
				);
				if (setQueryPostHandler != null)
				{
					xppPrePostArgs.setArg("_query", _query);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					setQueryPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageProcessDataContract.xpp","Dynamics.AX.Application.SMRIFMessageProcessDataContract::setQuery",24);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFMessageProcessDataContract.setQuery", 1, "contoso");
				}
			}
		}

    #endregion  //  Methods


        private Stack<int> __getCoCStateDictionaryAndCallDepthStack(string methodName)
        {
            if (__cocStateDictionary == null )
            {
                __cocStateDictionary = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stateStackValue;

            if (__cocStateDictionary.TryGetValue(methodName, out stateStackValue))
            {
                return stateStackValue;
            }
            else
            {
                stateStackValue = new Stack<int>();
                __cocStateDictionary.Add(methodName, stateStackValue);
                return stateStackValue;
            }
        }

        private void __removeCoCCallDepthTracking(string methodName)
        {
            __cocStateDictionary.Remove(methodName);
        }




    #region C# Generated Code
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageProcessDataContract), this);
            }
        }
        [System.Runtime.Serialization.OnDeserializing()]
        private void InitDataMembers(StreamingContext context)
        {
            this.__InitFields();
        }

        [System.Runtime.Serialization.DataMemberAttribute(Name="parmQuery")]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        virtual public string __k_parmQuery
        {
            get
            {
                    return this.parmQuery();
            }
            set
            {
                this.parmQuery(value, false);
            }
        }


            public class SMRIFMessageProcessDataContractCoCHelper
            {
                public static List<getQueryDelegateWithReturnType> getQueryList = new List<getQueryDelegateWithReturnType>(4);
                public static List<Type> getQueryTypeList = new List<Type>(4);
                public static List<parmQueryDelegateWithReturnType> parmQueryList = new List<parmQueryDelegateWithReturnType>(4);
                public static List<Type> parmQueryTypeList = new List<Type>(4);
                public static List<setQueryDelegate> setQueryList = new List<setQueryDelegate>(4);
                public static List<Type> setQueryTypeList = new List<Type>(4);

                [System.Diagnostics.DebuggerHidden()]
                public static Query getQueryListCaller(SMRIFMessageProcessDataContract instance)
                {
                    Stack<int> localCallDepthChecker = instance.__getCoCStateDictionaryAndCallDepthStack("getQuery");
                    Stack<int> currentTypeIndex;
                    if ( localCallDepthChecker != null && getQueryList != null && (currentTypeIndex = localCallDepthChecker).Count > 0 )
                    {
                        int typeIndex = currentTypeIndex.Peek();
                        if (typeIndex < getQueryList.Count)
                        {
                            while(typeIndex < getQueryTypeList.Count && !(instance.GetType().Equals(getQueryTypeList[typeIndex]) || instance.GetType().IsSubclassOf(getQueryTypeList[typeIndex])))
                            {
                                typeIndex++;
                            }
                            if(typeIndex >= getQueryList.Count) //Walked to the end of the list, and there's not a CoC method registered to handle this type.
                            {
                                //Update our current index to typeIndex, and execute the original method.
                                currentTypeIndex.Pop();
                                currentTypeIndex.Push(typeIndex);
                            }
                            else
                            {
                                //Get the correct CoC method, and call it.
                                getQueryDelegateWithReturnType cocMethodToCall = getQueryList[typeIndex];
                                SMRIFMessageProcessDataContract thisParam = instance;
                                Stack<int> tempLocalCallDepthChecker = currentTypeIndex;
                                tempLocalCallDepthChecker.Pop();
                                tempLocalCallDepthChecker.Push(typeIndex +1);
                                return cocMethodToCall(thisParam);
                            }
                        }
                    }
						return instance.getQuery_Unwrapped();

                }

                [System.Diagnostics.DebuggerHidden()]
                public static string parmQueryListCaller(SMRIFMessageProcessDataContract instance, string arg0,bool hasDefaultValue_0)
                {
                    Stack<int> localCallDepthChecker = instance.__getCoCStateDictionaryAndCallDepthStack("parmQuery");
                    Stack<int> currentTypeIndex;
                    if ( localCallDepthChecker != null && parmQueryList != null && (currentTypeIndex = localCallDepthChecker).Count > 0 )
                    {
                        int typeIndex = currentTypeIndex.Peek();
                        if (typeIndex < parmQueryList.Count)
                        {
                            while(typeIndex < parmQueryTypeList.Count && !(instance.GetType().Equals(parmQueryTypeList[typeIndex]) || instance.GetType().IsSubclassOf(parmQueryTypeList[typeIndex])))
                            {
                                typeIndex++;
                            }
                            if(typeIndex >= parmQueryList.Count) //Walked to the end of the list, and there's not a CoC method registered to handle this type.
                            {
                                //Update our current index to typeIndex, and execute the original method.
                                currentTypeIndex.Pop();
                                currentTypeIndex.Push(typeIndex);
                            }
                            else
                            {
                                //Get the correct CoC method, and call it.
                                parmQueryDelegateWithReturnType cocMethodToCall = parmQueryList[typeIndex];
                                SMRIFMessageProcessDataContract thisParam = instance;
                                string _packedQueryParam = arg0;
                                Stack<int> tempLocalCallDepthChecker = currentTypeIndex;
                                tempLocalCallDepthChecker.Pop();
                                tempLocalCallDepthChecker.Push(typeIndex +1);
                                return cocMethodToCall(thisParam,_packedQueryParam);
                            }
                        }
                    }
						return instance.parmQuery_Unwrapped(arg0,hasDefaultValue_0);

                }

                [System.Diagnostics.DebuggerHidden()]
                public static void setQueryListCaller(SMRIFMessageProcessDataContract instance, Query arg0)
                {
                    Stack<int> localCallDepthChecker = instance.__getCoCStateDictionaryAndCallDepthStack("setQuery");
                    Stack<int> currentTypeIndex;
                    if ( localCallDepthChecker != null && setQueryList != null && (currentTypeIndex = localCallDepthChecker).Count > 0 )
                    {
                        int typeIndex = currentTypeIndex.Peek();
                        if (typeIndex < setQueryList.Count)
                        {
                            while(typeIndex < setQueryTypeList.Count && !(instance.GetType().Equals(setQueryTypeList[typeIndex]) || instance.GetType().IsSubclassOf(setQueryTypeList[typeIndex])))
                            {
                                typeIndex++;
                            }
                            if(typeIndex >= setQueryList.Count) //Walked to the end of the list, and there's not a CoC method registered to handle this type.
                            {
                                //Update our current index to typeIndex, and execute the original method.
                                currentTypeIndex.Pop();
                                currentTypeIndex.Push(typeIndex);
                            }
                            else
                            {
                                //Get the correct CoC method, and call it.
                                setQueryDelegate cocMethodToCall = setQueryList[typeIndex];
                                SMRIFMessageProcessDataContract thisParam = instance;
                                Query _queryParam = arg0;
                                Stack<int> tempLocalCallDepthChecker = currentTypeIndex;
                                tempLocalCallDepthChecker.Pop();
                                tempLocalCallDepthChecker.Push(typeIndex +1);
                                cocMethodToCall(thisParam,_queryParam);
                                return;
                            }
                        }
                    }
						instance.setQuery_Unwrapped(arg0);

                }
            }
            public delegate Query getQueryDelegateWithReturnType(SMRIFMessageProcessDataContract instance);
            public delegate string parmQueryDelegateWithReturnType(SMRIFMessageProcessDataContract instance,string _packedQuery);
            public delegate void setQueryDelegate(SMRIFMessageProcessDataContract instance,Query _query);

    #endregion
    }



    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.NA)]
    public class SMRIFMessageCleanupService : XppObjectBase 
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFMessageCleanupServiceId;

        public static XppPrePostDelegate cleanUpPreHandler;
        public static XppPrePostDelegate cleanUpPostHandler;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> __cocStateDictionary;

    #region Constructor, Finalizer, and Handle

        [System.Diagnostics.DebuggerHidden()]
        public SMRIFMessageCleanupService()
        {
        }


        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
        static SMRIFMessageCleanupService()
        {
			try
			{
			ReflectionCallHelper.InitializeXppType("SMRIFMessageCleanupService");			
			__k_SMRIFMessageCleanupServiceId = PredefinedFunctions.ClassName2Id("SMRIFMessageCleanupService");
			}
			catch (System.Exception exc)
			{
			throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
			}
        }



        public override int handle()
        {
            return __k_SMRIFMessageCleanupServiceId;
        }

    #endregion  //  Constructor, Finalizer, and Handle

    #region Methods
		
		[System.Diagnostics.DebuggerHidden()]
		public virtual void cleanUp(SMRIFMessageCleanupDataContract _contract)
		{
			if (SMRIFMessageCleanupServiceCoCHelper.cleanUpList.Count > 0)
			{
				Stack<int> localCallDepthChecker = null;
				try
				{
					localCallDepthChecker = this.__getCoCStateDictionaryAndCallDepthStack("cleanUp");
					localCallDepthChecker.Push(0);
					SMRIFMessageCleanupServiceCoCHelper.cleanUpListCaller(this, _contract);
				}
				finally
				{
					localCallDepthChecker.Pop();
					if (localCallDepthChecker.Count <= 0)
					{
						__removeCoCCallDepthTracking("cleanUp");
					}
				}
			}
			else
				cleanUp_Unwrapped(_contract);
		}

		public void cleanUp_Unwrapped(SMRIFMessageCleanupDataContract _contract)
		{
			bool publisherScopeEntered = false;
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupService.xpp","Dynamics.AX.Application.SMRIFMessageCleanupService::cleanUp",35);
				publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFMessageCleanupService.cleanUp", 1, "contoso");
				if (cleanUpPreHandler != null || cleanUpPostHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (cleanUpPreHandler != null)
					{
						xppPrePostArgs.addArg("_contract", _contract);
						cleanUpPreHandler(xppPrePostArgs);
						_contract = (SMRIFMessageCleanupDataContract)(xppPrePostArgs.getArg("_contract"));
					}
				}
				QueryRun qr = null;
				SMRIFMessage message = new SMRIFMessage();
				SysInfologLevel infologLevel = ((Info)XppObjectBase.GetInfologVar()).infologLevel();
				((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(SysInfologLevel.None);
				qr = (QueryRun)ReflectionCallHelper.MakeNewQueryRunObj( "" , new Args(null, _contract.getQuery()) ) ;
				while (qr.next()) {
					Common common = qr.get( SMRIFMessage.__k_SMRIFMessageId );
					if (common != null && common.GetType() != typeof(Common)) {
						message = (SMRIFMessage)common.GetMapTable();
					}
					else {
						message = new SMRIFMessage();
						message.SetNullCursor();
					}
					if (message.Validatedelete()) {
						PredefinedFunctions.ttsbegin();
						message.selectForUpdate(true);
						message.Delete();
						PredefinedFunctions.ttscommit();
					}
				}
				((Info)XppObjectBase.GetInfologVar()).setInfoLogLevel(infologLevel);
				if (cleanUpPostHandler != null)
				{
					xppPrePostArgs.setArg("_contract", _contract);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					cleanUpPostHandler(xppPrePostArgs);
				}
			}
			finally
			{
			Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFMessageCleanupService.xpp","Dynamics.AX.Application.SMRIFMessageCleanupService::cleanUp",35);
				if (publisherScopeEntered)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFMessageCleanupService.cleanUp", 1, "contoso");
				}
			}
		}

    #endregion  //  Methods


        private Stack<int> __getCoCStateDictionaryAndCallDepthStack(string methodName)
        {
            if (__cocStateDictionary == null )
            {
                __cocStateDictionary = new Dictionary<string, Stack<int>>();
            }

            Stack<int> stateStackValue;

            if (__cocStateDictionary.TryGetValue(methodName, out stateStackValue))
            {
                return stateStackValue;
            }
            else
            {
                stateStackValue = new Stack<int>();
                __cocStateDictionary.Add(methodName, stateStackValue);
                return stateStackValue;
            }
        }

        private void __removeCoCCallDepthTracking(string methodName)
        {
            __cocStateDictionary.Remove(methodName);
        }




    #region C# Generated Code
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFMessageCleanupService), this);
            }
        }

            public class SMRIFMessageCleanupServiceCoCHelper
            {
                public static List<cleanUpDelegate> cleanUpList = new List<cleanUpDelegate>(4);
                public static List<Type> cleanUpTypeList = new List<Type>(4);

                [System.Diagnostics.DebuggerHidden()]
                public static void cleanUpListCaller(SMRIFMessageCleanupService instance, SMRIFMessageCleanupDataContract arg0)
                {
                    Stack<int> localCallDepthChecker = instance.__getCoCStateDictionaryAndCallDepthStack("cleanUp");
                    Stack<int> currentTypeIndex;
                    if ( localCallDepthChecker != null && cleanUpList != null && (currentTypeIndex = localCallDepthChecker).Count > 0 )
                    {
                        int typeIndex = currentTypeIndex.Peek();
                        if (typeIndex < cleanUpList.Count)
                        {
                            while(typeIndex < cleanUpTypeList.Count && !(instance.GetType().Equals(cleanUpTypeList[typeIndex]) || instance.GetType().IsSubclassOf(cleanUpTypeList[typeIndex])))
                            {
                                typeIndex++;
                            }
                            if(typeIndex >= cleanUpList.Count) //Walked to the end of the list, and there's not a CoC method registered to handle this type.
                            {
                                //Update our current index to typeIndex, and execute the original method.
                                currentTypeIndex.Pop();
                                currentTypeIndex.Push(typeIndex);
                            }
                            else
                            {
                                //Get the correct CoC method, and call it.
                                cleanUpDelegate cocMethodToCall = cleanUpList[typeIndex];
                                SMRIFMessageCleanupService thisParam = instance;
                                SMRIFMessageCleanupDataContract _contractParam = arg0;
                                Stack<int> tempLocalCallDepthChecker = currentTypeIndex;
                                tempLocalCallDepthChecker.Pop();
                                tempLocalCallDepthChecker.Push(typeIndex +1);
                                cocMethodToCall(thisParam,_contractParam);
                                return;
                            }
                        }
                    }
						instance.cleanUp_Unwrapped(arg0);

                }
            }
            public delegate void cleanUpDelegate(SMRIFMessageCleanupService instance,SMRIFMessageCleanupDataContract _contract);

    #endregion
    }

}
