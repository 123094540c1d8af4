using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Runtime.DataAccess;
using Microsoft.Dynamics.Ax.Xpp.IO;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    /// <summary>
    ///  This attribute is used to indicate the outbound connection type.
    /// </summary>
    [CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    public class SMRIFOutboundConnectionTypeAttribute:SysAttributeXpp, SysExtensionIAttribute
    {
        public SMRIFOutboundConnectionTypes outboundConnectionType;

        protected internal SMRIFOutboundConnectionTypeAttribute()
        {
        }

        [GeneratedCode("xppc", "7.0.0.0")]
        public void @new([In] SMRIFOutboundConnectionTypes _outboundConnectionType)
        {
            #region MethodEnterSnippet
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::new", 14U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.new", 1, "ixsalio");
            #endregion
                base.newmethod();

                outboundConnectionType = _outboundConnectionType;
                
                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::new", 14U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.new", 1, "ixsalio");
                }
            }
            #endregion
        }

        public SMRIFOutboundConnectionTypeAttribute(SMRIFOutboundConnectionTypes _outboundConnectionType)
        {
            if (this.GetType() == typeof(SMRIFOutboundConnectionTypeAttribute))
            {
                @new(_outboundConnectionType);
            }
        }

        [DebuggerHidden]
        public virtual string parmCacheKey()
        {
            string ret;
            #region HookableMethod
            if (SMRIFOutboundConnectionTypeAttributeCoCHelper.parmCacheKeyList.Count > 0)
            {
                Stack<int> hookIndexStack = null;
                try
                {
                    hookIndexStack = this.getHookIndexStack(@"parmCacheKey");
                    hookIndexStack.Push(0);
                    ret = SMRIFOutboundConnectionTypeAttributeCoCHelper.@parmCacheKey(this);
                    return ret;
                }
                finally
                {
                    hookIndexStack.Pop();
                    if (hookIndexStack.Count <= 0)
                    {
                        this.removeHookIndexStack(@"parmCacheKey");
                    }
                }
            }
            #endregion
            return this.parmCacheKeyCore();
        }

        public string parmCacheKeyCore()
        {
            string ret;
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::parmCacheKey", 25U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.parmCacheKey", 1, "ixsalio");
            
                if (@parmCacheKeyPreHandlers != null || @parmCacheKeyPostHandlers != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (@parmCacheKeyPreHandlers!=null)
                    {
                        @parmCacheKeyPreHandlers(xppPrePostArgs);
                    }
                }
                ret = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.strfmt(@"%1;%2", @"SMRIFOutboundConnectionTypeAttribute", outboundConnectionType);
            
                if (@parmCacheKeyPostHandlers!= null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    @parmCacheKeyPostHandlers(xppPrePostArgs);
                    ret = CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
            
                }
            
                return ret;
            
                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::parmCacheKey", 25U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.parmCacheKey", 1, "ixsalio");
                }
            }
            #endregion
        }

        [DebuggerHidden]
        public virtual bool useSingleton()
        {
            bool ret;
            #region HookableMethod
            if (SMRIFOutboundConnectionTypeAttributeCoCHelper.useSingletonList.Count > 0)
            {
                Stack<int> hookIndexStack = null;
                try
                {
                    hookIndexStack = this.getHookIndexStack(@"useSingleton");
                    hookIndexStack.Push(0);
                    ret = SMRIFOutboundConnectionTypeAttributeCoCHelper.@useSingleton(this);
                    return ret;
                }
                finally
                {
                    hookIndexStack.Pop();
                    if (hookIndexStack.Count <= 0)
                    {
                        this.removeHookIndexStack(@"useSingleton");
                    }
                }
            }
            #endregion
            return this.useSingletonCore();
        }

        public bool useSingletonCore()
        {
            bool ret;
            XppPrePostArgs xppPrePostArgs = null;
            bool publisherScopeEntered = false;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::useSingleton", 36U);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.useSingleton", 1, "ixsalio");
            
                if (@useSingletonPreHandlers != null || @useSingletonPostHandlers != null)
                {
                    xppPrePostArgs = new XppPrePostArgs(this);
                    if (@useSingletonPreHandlers!=null)
                    {
                        @useSingletonPreHandlers(xppPrePostArgs);
                    }
                }
                ret = false;
            
                if (@useSingletonPostHandlers!= null)
                {
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    @useSingletonPostHandlers(xppPrePostArgs);
                    ret = CastHelper.ToBoolean(xppPrePostArgs.getReturnValue());
            
                }
            
                return ret;
            
                #region MethodExitSnippet
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/BralaNor\AxClass_SMRIFOutboundConnectionTypeAttribute.xpp", @"Dynamics.AX.Application.SMRIFOutboundConnectionTypeAttribute::useSingleton", 36U);
                if ( publisherScopeEntered )
                {
                    ManagedSessionState.LeavePublisherScope(@"class:SMRIFOutboundConnectionTypeAttribute.useSingleton", 1, "ixsalio");
                }
            }
            #endregion
        }

        public static XppPrePostDelegate parmCacheKeyPreHandlers;

        public static XppPrePostDelegate parmCacheKeyPostHandlers;

        public delegate string parmCacheKeyDelegate(SMRIFOutboundConnectionTypeAttribute _instance);

        public static XppPrePostDelegate useSingletonPreHandlers;

        public static XppPrePostDelegate useSingletonPostHandlers;

        public delegate bool useSingletonDelegate(SMRIFOutboundConnectionTypeAttribute _instance);

        private Dictionary<string, Stack<int>> hookIndexes;

        private Stack<int> getHookIndexStack(string methodId)
        {
            if (hookIndexes == null)
            {
                hookIndexes = new Dictionary<string, Stack<int>>();
            }
            Stack<int> ret;
            if (hookIndexes.TryGetValue(methodId, out ret))
            {
                return ret;
            }
            ret = new Stack<int>();
            hookIndexes.Add(methodId, ret);
            return ret;
        }

        private void removeHookIndexStack(string methodId)
        {
            hookIndexes.Remove(methodId);
        }

        public class SMRIFOutboundConnectionTypeAttributeCoCHelper
        {
            #region Fields
            public static List<parmCacheKeyDelegate> parmCacheKeyList = new List<parmCacheKeyDelegate>(4);
            public static List<Type> parmCacheKeyTypeList = new List<Type>(4);
            public static List<useSingletonDelegate> useSingletonList = new List<useSingletonDelegate>(4);
            public static List<Type> useSingletonTypeList = new List<Type>(4);
            #endregion
            #region Methods
            [DebuggerHidden]
            public static string @parmCacheKey(SMRIFOutboundConnectionTypeAttribute instance)
            {
                Stack<int> hookIndexStack = instance.getHookIndexStack(@"parmCacheKey");
                if (hookIndexStack != null && parmCacheKeyList != null && hookIndexStack.Count > 0)
                {
                    int i = hookIndexStack.Peek();
                    if (i < parmCacheKeyList.Count)
                    {
                        while (i < parmCacheKeyTypeList.Count && instance.GetType().Equals(parmCacheKeyTypeList[i]) == false && instance.GetType().IsSubclassOf(parmCacheKeyTypeList[i]) == false)
                        {
                            ++i;
                        }
                        if (i < parmCacheKeyList.Count)
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i + 1);
                            return parmCacheKeyList[i](instance);
                        }
                        else
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i);
                        }
                    }
                }
                return instance.parmCacheKeyCore();
            }
            [DebuggerHidden]
            public static bool @useSingleton(SMRIFOutboundConnectionTypeAttribute instance)
            {
                Stack<int> hookIndexStack = instance.getHookIndexStack(@"useSingleton");
                if (hookIndexStack != null && useSingletonList != null && hookIndexStack.Count > 0)
                {
                    int i = hookIndexStack.Peek();
                    if (i < useSingletonList.Count)
                    {
                        while (i < useSingletonTypeList.Count && instance.GetType().Equals(useSingletonTypeList[i]) == false && instance.GetType().IsSubclassOf(useSingletonTypeList[i]) == false)
                        {
                            ++i;
                        }
                        if (i < useSingletonList.Count)
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i + 1);
                            return useSingletonList[i](instance);
                        }
                        else
                        {
                            hookIndexStack.Pop();
                            hookIndexStack.Push(i);
                        }
                    }
                }
                return instance.useSingletonCore();
            }
            #endregion
        }
    }
}
