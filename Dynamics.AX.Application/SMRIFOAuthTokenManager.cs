namespace Dynamics.AX.Application
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Microsoft.Dynamics.Ax.Xpp;

	[CompilerType(CompilerElementType.Class)]
	public sealed class SMRIFOAuthTokenManager : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_SMRIFOAuthTokenManagerId;

		public int retryCount;
		public int maxRetryCount;
		public SMRIFOAuthConfiguration configuration;

		public delegate void ClearCacheDelegate(SMRIFOAuthTokenManager p0);
		public delegate SMRIFOAuthTokenManager ConstructDelegate(SMRIFOAuthConfiguration p0);
		public delegate SMRIFOAuthToken GetTokenDelegate(SMRIFOAuthTokenManager p0);
		public delegate SMRIFOAuthToken GetTokenFromCacheDelegate(SMRIFOAuthTokenManager p0);

		public class SMRIFOAuthTokenManagerCoCHelper
		{
			static public List<ConstructDelegate> constructList = new List<ConstructDelegate>(4);
			static public List<GetTokenDelegate> getTokenList = new List<GetTokenDelegate>(4);
			static public List<System.Type> getTokenTypeList = new List<System.Type>(4);
			static public List<GetTokenFromCacheDelegate> getTokenFromCacheList = new List<GetTokenFromCacheDelegate>(4);
			static public List<System.Type> getTokenFromCacheTypeList = new List<System.Type>(4);
			static public List<ClearCacheDelegate> clearCacheList = new List<ClearCacheDelegate>(4);
			static public List<System.Type> clearCacheTypeList = new List<System.Type>(4);

			[DebuggerHidden]
			static public SMRIFOAuthTokenManager constructNext(SMRIFOAuthTokenManager instance, SMRIFOAuthConfiguration arg0)
			{
				Stack<int> counterStack = SMRIFOAuthTokenManager.getConstructCallCounter();
				Stack<int> currentStack = counterStack;
				if (counterStack != null && constructList != null && currentStack.Count > 0)
				{
					int counter;
					if ((counter = currentStack.Peek()) < constructList.Count)
					{
						ConstructDelegate next = constructList[counter];
						currentStack.Pop();
						currentStack.Push(counter + 1);
						return next.Invoke(arg0);
					}
				}
				return SMRIFOAuthTokenManager.constructOriginal(arg0);
			}

			[DebuggerHidden]
			static public SMRIFOAuthToken getTokenNext(SMRIFOAuthTokenManager instance)
			{
				Stack<int> counterStack = instance.getCallCounter("getToken");
				Stack<int> currentStack = counterStack;
				if (counterStack != null && getTokenList != null && currentStack.Count > 0)
				{
					int counter;
					if ((counter = currentStack.Peek()) < getTokenList.Count)
					{
						while (counter < getTokenTypeList.Count && !instance.GetType().Equals(getTokenTypeList[counter]) && !instance.GetType().IsSubclassOf(getTokenTypeList[counter]))
						{
							counter = counter + 1;
						}
						if (counter < getTokenList.Count)
						{
							GetTokenDelegate next = getTokenList[counter];
							currentStack.Pop();
							currentStack.Push(counter + 1);
							return next.Invoke(instance);
						}
						currentStack.Pop();
						currentStack.Push(counter);
					}
				}
				return instance.getTokenOriginal();
			}

			[DebuggerHidden]
			static public SMRIFOAuthToken getTokenFromCacheNext(SMRIFOAuthTokenManager instance)
			{
				Stack<int> counterStack = instance.getCallCounter("getTokenFromCache");
				Stack<int> currentStack = counterStack;
				if (counterStack != null && getTokenFromCacheList != null && currentStack.Count > 0)
				{
					int counter;
					if ((counter = currentStack.Peek()) < getTokenFromCacheList.Count)
					{
						while (counter < getTokenFromCacheTypeList.Count && !instance.GetType().Equals(getTokenFromCacheTypeList[counter]) && !instance.GetType().IsSubclassOf(getTokenFromCacheTypeList[counter]))
						{
							counter = counter + 1;
						}
						if (counter < getTokenFromCacheList.Count)
						{
							GetTokenFromCacheDelegate next = getTokenFromCacheList[counter];
							currentStack.Pop();
							currentStack.Push(counter + 1);
							return next.Invoke(instance);
						}
						currentStack.Pop();
						currentStack.Push(counter);
					}
				}
				return instance.getTokenFromCacheOriginal();
			}

			[DebuggerHidden]
			static public void clearCacheNext(SMRIFOAuthTokenManager instance)
			{
				Stack<int> counterStack = instance.getCallCounter("clearCache");
				Stack<int> currentStack = counterStack;
				if (counterStack != null && clearCacheList != null && currentStack.Count > 0)
				{
					int counter;
					if ((counter = currentStack.Peek()) < clearCacheList.Count)
					{
						while (counter < clearCacheTypeList.Count && !instance.GetType().Equals(clearCacheTypeList[counter]) && !instance.GetType().IsSubclassOf(clearCacheTypeList[counter]))
						{
							counter = counter + 1;
						}
						if (counter < clearCacheList.Count)
						{
							ClearCacheDelegate next = clearCacheList[counter];
							currentStack.Pop();
							currentStack.Push(counter + 1);
							next.Invoke(instance);
							return;
						}
						currentStack.Pop();
						currentStack.Push(counter);
					}
				}
				instance.clearCacheOriginal();
			}

		}

		public static XppPrePostDelegate class_construct_Delegate_PRE_;
		public static XppPrePostDelegate class_construct_Delegate_POST_;
		public static XppPrePostDelegate method_getToken_Delegate_PRE_;
		public static XppPrePostDelegate method_getToken_Delegate_POST_;
		public static XppPrePostDelegate method_getTokenFromCache_Delegate_PRE_;
		public static XppPrePostDelegate method_getTokenFromCache_Delegate_POST_;
		public static XppPrePostDelegate method_clearCache_Delegate_PRE_;
		public static XppPrePostDelegate method_clearCache_Delegate_POST_;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Stack<int>> callCounters;

		[DebuggerHidden]
		public SMRIFOAuthTokenManager()
		{
			this.__InitFields();
		}

		private void __InitFields()
		{
			this.retryCount = 0;
			this.maxRetryCount = 3;
			this.configuration = new SMRIFOAuthConfiguration();
		}

		public override int handle()
		{
			return __k_SMRIFOAuthTokenManagerId;
		}

		[GeneratedCode("xppc", "7.0.0.0")]
		static SMRIFOAuthTokenManager()
		{
			try
			{
				ReflectionCallHelper.InitializeXppType("SMRIFOAuthTokenManager");
				__k_SMRIFOAuthTokenManagerId = PredefinedFunctions.ClassName2Id("SMRIFOAuthTokenManager");
			}
			catch (System.Exception ex)
			{
				throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		[DebuggerHidden]
		static public SMRIFOAuthTokenManager construct([In] SMRIFOAuthConfiguration _configuration)
		{
			if (SMRIFOAuthTokenManagerCoCHelper.constructList.Count > 0)
			{
				try
				{
					if (SMRIFOAuthTokenManager.getConstructCallCounter() == null)
					{
						SMRIFOAuthTokenManager.setConstructCallCounter(new Stack<int>());
					}
					SMRIFOAuthTokenManager.getConstructCallCounter().Push(0);
					return SMRIFOAuthTokenManagerCoCHelper.constructNext(null, _configuration);
				}
				finally
				{
					SMRIFOAuthTokenManager.getConstructCallCounter().Pop();
					if (SMRIFOAuthTokenManager.getConstructCallCounter().Count <= 0)
					{
						SMRIFOAuthTokenManager.setConstructCallCounter(null);
					}
				}
			}
			return SMRIFOAuthTokenManager.constructOriginal(_configuration);
		}

		static public SMRIFOAuthTokenManager constructOriginal([In] SMRIFOAuthConfiguration _configuration)
		{
			SMRIFOAuthTokenManager result;
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::construct", 15u);
				flag = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenManager.construct", 1, "contoso");
				if (SMRIFOAuthTokenManager.class_construct_Delegate_PRE_ != null || SMRIFOAuthTokenManager.class_construct_Delegate_POST_ != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (SMRIFOAuthTokenManager.class_construct_Delegate_PRE_ != null)
					{
						xppPrePostArgs.addArg("_configuration", _configuration);
						SMRIFOAuthTokenManager.class_construct_Delegate_PRE_(xppPrePostArgs);
						object configurationArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg("_configuration"));
						Microsoft.Dynamics.Ax.Xpp.Common configurationCommon = null;
						if (configurationArg != null && configurationArg.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
						{
							configurationCommon = configurationArg as Microsoft.Dynamics.Ax.Xpp.Common;
						}
						SMRIFOAuthConfiguration configurationValue;
						if (configurationCommon != null)
						{
							configurationValue = (SMRIFOAuthConfiguration)configurationCommon.GetMapTable();
						}
						else
						{
							configurationValue = new SMRIFOAuthConfiguration();
							configurationValue.SetNullCursor();
						}
						_configuration = configurationValue;
					}
				}
				SMRIFOAuthTokenManager sMRIFOAuthTokenManager = new SMRIFOAuthTokenManager();
				sMRIFOAuthTokenManager.configuration = _configuration;
				result = sMRIFOAuthTokenManager;
				if (SMRIFOAuthTokenManager.class_construct_Delegate_POST_ != null)
				{
					xppPrePostArgs.setArg("_configuration", _configuration);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					SMRIFOAuthTokenManager.class_construct_Delegate_POST_(xppPrePostArgs);
					result = (SMRIFOAuthTokenManager)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::construct", 15u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenManager.construct", 1, "contoso");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public SMRIFOAuthToken getToken()
		{
			if (SMRIFOAuthTokenManagerCoCHelper.getTokenList.Count > 0)
			{
				Stack<int> counterStack = null;
				try
				{
					counterStack = this.getCallCounter("getToken");
					counterStack.Push(0);
					return SMRIFOAuthTokenManagerCoCHelper.getTokenNext(this);
				}
				finally
				{
					counterStack.Pop();
					if (counterStack.Count <= 0)
					{
						this.removeCallCounter("getToken");
					}
				}
			}
			return this.getTokenOriginal();
		}

		public SMRIFOAuthToken getTokenOriginal()
		{
			SMRIFOAuthToken result;
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getToken", 34u);
				flag = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenManager.getToken", 1, "contoso");
				if (SMRIFOAuthTokenManager.method_getToken_Delegate_PRE_ != null || SMRIFOAuthTokenManager.method_getToken_Delegate_POST_ != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (SMRIFOAuthTokenManager.method_getToken_Delegate_PRE_ != null)
					{
						SMRIFOAuthTokenManager.method_getToken_Delegate_PRE_(xppPrePostArgs);
					}
				}
				if (this.retryCount > this.maxRetryCount)
				{
					object[] labelArgs = new object[1];
					string label = LabelHelper.GetLabel("SMRIF", "SMRIF109");
					labelArgs[0] = this.maxRetryCount;
					throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(label, labelArgs)));
				}
				SMRIFOAuthToken sMRIFOAuthToken = this.getTokenFromCache();
				if (TrueFalseHelper.TrueFalse((XppObjectBase)sMRIFOAuthToken) ? !sMRIFOAuthToken.isValid() : true)
				{
					this.retryCount++;
					this.renewToken();
					result = this.getToken();
				}
				else
				{
					result = sMRIFOAuthToken;
				}
				if (SMRIFOAuthTokenManager.method_getToken_Delegate_POST_ != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					SMRIFOAuthTokenManager.method_getToken_Delegate_POST_(xppPrePostArgs);
					result = (SMRIFOAuthToken)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getToken", 34u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenManager.getToken", 1, "contoso");
				}
			}
			return result;
		}

		[DebuggerHidden]
		public SMRIFOAuthToken getTokenFromCache()
		{
			if (SMRIFOAuthTokenManagerCoCHelper.getTokenFromCacheList.Count > 0)
			{
				Stack<int> counterStack = null;
				try
				{
					counterStack = this.getCallCounter("getTokenFromCache");
					counterStack.Push(0);
					return SMRIFOAuthTokenManagerCoCHelper.getTokenFromCacheNext(this);
				}
				finally
				{
					counterStack.Pop();
					if (counterStack.Count <= 0)
					{
						this.removeCallCounter("getTokenFromCache");
					}
				}
			}
			return this.getTokenFromCacheOriginal();
		}

		public SMRIFOAuthToken getTokenFromCacheOriginal()
		{
			SMRIFOAuthToken result;
			XppPrePostArgs xppPrePostArgs = null;
			bool flag = false;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getTokenFromCache", 41u);
				flag = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenManager.getTokenFromCache", 1, "contoso");
				if (SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_PRE_ != null || SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_POST_ != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_PRE_ != null)
					{
						SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_PRE_(xppPrePostArgs);
					}
				}
				SysGlobalObjectCache sysGlobalObjectCache = this.getSysGlobalObjectCache();
				result = SMRIFOAuthToken.unpack((object[])sysGlobalObjectCache.find(this.getCacheScope(), this.getCacheKey()));
				if (SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_POST_ != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					SMRIFOAuthTokenManager.method_getTokenFromCache_Delegate_POST_(xppPrePostArgs);
					result = (SMRIFOAuthToken)xppPrePostArgs.getReturnValue();
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getTokenFromCache", 41u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenManager.getTokenFromCache", 1, "contoso");
				}
			}
			return result;
		}

		private void storeTokenInCache([In] SMRIFOAuthToken _token)
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::storeTokenInCache", 52u);
				SysGlobalObjectCache globalObjectCache = this.getSysGlobalObjectCache();
				globalObjectCache.insert(this.getCacheScope(), this.getCacheKey(), this.getCacheValue(_token));
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::storeTokenInCache", 52u);
			}
		}

		[DebuggerHidden]
		public void clearCache()
		{
			if (SMRIFOAuthTokenManagerCoCHelper.clearCacheList.Count > 0)
			{
				Stack<int> counterStack = null;
				try
				{
					counterStack = this.getCallCounter("clearCache");
					counterStack.Push(0);
					SMRIFOAuthTokenManagerCoCHelper.clearCacheNext(this);
					return;
				}
				finally
				{
					counterStack.Pop();
					if (counterStack.Count <= 0)
					{
						this.removeCallCounter("clearCache");
					}
				}
			}
			this.clearCacheOriginal();
		}

		public void clearCacheOriginal()
		{
			bool flag = false;
			XppPrePostArgs xppPrePostArgs = null;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::clearCache", 62u);
				flag = ManagedSessionState.EnterPublisherScope("class:SMRIFOAuthTokenManager.clearCache", 1, "contoso");
				if (SMRIFOAuthTokenManager.method_clearCache_Delegate_PRE_ != null || SMRIFOAuthTokenManager.method_clearCache_Delegate_POST_ != null)
				{
					xppPrePostArgs = new XppPrePostArgs(this);
					if (SMRIFOAuthTokenManager.method_clearCache_Delegate_PRE_ != null)
					{
						SMRIFOAuthTokenManager.method_clearCache_Delegate_PRE_(xppPrePostArgs);
					}
				}
				SysGlobalObjectCache sysGlobalObjectCache = this.getSysGlobalObjectCache();
				if (TrueFalseHelper.TrueFalse((object[])sysGlobalObjectCache.find(this.getCacheScope(), this.getCacheKey())))
				{
					sysGlobalObjectCache.remove(this.getCacheScope(), this.getCacheKey());
				}
				if (SMRIFOAuthTokenManager.method_clearCache_Delegate_POST_ != null)
				{
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					SMRIFOAuthTokenManager.method_clearCache_Delegate_POST_(xppPrePostArgs);
				}
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::clearCache", 62u);
				if (flag)
				{
					ManagedSessionState.LeavePublisherScope("class:SMRIFOAuthTokenManager.clearCache", 1, "contoso");
				}
			}
		}

		private SysGlobalObjectCache getSysGlobalObjectCache()
		{
			SysGlobalObjectCache result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getSysGlobalObjectCache", 67u);
				object classFactoryVar = XppObjectBase.GetClassFactoryVar();
				result = ((ClassFactory)classFactoryVar).globalObjectCache();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getSysGlobalObjectCache", 67u);
			}
			return result;
		}

		private string getCacheScope()
		{
			string result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheScope", 72u);
				result = "SMRIFOAuthToken";
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheScope", 72u);
			}
			return result;
		}

		private object[] getCacheKey()
		{
			object[] result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheKey", 77u);
				string configurationId = this.configuration.ConfigurationId;
				object[] cacheKey = new object[1];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(configurationId), 0, cacheKey);
				result = cacheKey;
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheKey", 77u);
			}
			return result;
		}

		private object[] getCacheValue([In] SMRIFOAuthToken _token)
		{
			object[] result;
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheValue", 82u);
				result = _token.pack();
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::getCacheValue", 82u);
			}
			return result;
		}

		private void renewToken()
		{
			try
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::renewToken", 89u);
				string str = SMRIFOAuthTokenRequest.construct(this.configuration).requestNewToken();
				SMRIFOAuthToken sMRIFOAuthToken = SMRIFOAuthTokenParser.parse(this.configuration.ConfigurationId, str);
				this.storeTokenInCache(sMRIFOAuthToken);
			}
			finally
			{
				Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFOAuthTokenManager.xpp", "Dynamics.AX.Application.SMRIFOAuthTokenManager::renewToken", 89u);
			}
		}

		private Stack<int> getCallCounter(string name)
		{
			if (this.callCounters == null)
			{
				this.callCounters = new Dictionary<string, Stack<int>>();
			}
			Stack<int> result;
			if (this.callCounters.TryGetValue(name, out result))
			{
				return result;
			}
			result = new Stack<int>();
			this.callCounters.Add(name, result);
			return result;
		}

		private void removeCallCounter(string name)
		{
			this.callCounters.Remove(name);
		}

		[SpecialName]
		static public Stack<int> getConstructCallCounter()
		{
			return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthTokenManager).TypeHandle.Value, 1));
		}

		[SpecialName]
		static public void setConstructCallCounter(Stack<int> value)
		{
			XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthTokenManager).TypeHandle.Value, 1), value);
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOAuthTokenManager), this);
			}
		}

	}
}
