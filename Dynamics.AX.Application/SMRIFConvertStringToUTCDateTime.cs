using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.Metadata.MetaModel;
using Microsoft.Dynamics.AX.Metadata.Types;
using Microsoft.Dynamics.Ax.Xpp.AxShared;
using Microsoft.Dynamics.AX.Xpp.ProxyGen;
using Microsoft.Dynamics.Ax.Xpp.Support;
using Microsoft.Dynamics.Ax.Xpp.SysInfoLog;
using Microsoft.Dynamics.Ax.Xpp.Query;
using Microsoft.Dynamics.Ax.Xpp.ResourceCache;
using Microsoft.Dynamics.Ax.Xpp.Reflection;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Convert string to UTC date-time
    /// </summary>
    [CompilerTypeAttribute(CompilerElementType.Class)]
    public class SMRIFConvertStringToUTCDateTime : XppObjectBase
    {
        /// <summary>
        /// Class id
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFConvertStringToUTCDateTimeId;

        /// <summary>
        /// Pre-event handler
        /// </summary>
        public static XppPrePostDelegate Pre_convert;

        /// <summary>
        /// Post-event handler
        /// </summary>
        public static XppPrePostDelegate Post_convert;

        /// <summary>
        /// Chain of command index stacks per method
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        private Dictionary<string, Stack<int>> methodIndexStacks;

        /// <summary>
        /// Initializes a new instance
        /// </summary>
        /// <remarks>
        /// Initializes new instance
        /// </remarks>
        [DebuggerHidden]
        public SMRIFConvertStringToUTCDateTime()
        : base()
        {
        }

        /// <summary>
        /// Initializes static object information.
        /// </summary>
        [GeneratedCodeAttribute("xppc", "7.0.0.0")]
        static SMRIFConvertStringToUTCDateTime()
        {
            try
            {
                // Calling empty method to make sure the class is 'wake-up'
                ReflectionCallHelper.InitializeXppType("SMRIFConvertStringToUTCDateTime");
                __k_SMRIFConvertStringToUTCDateTimeId = PredefinedFunctions.ClassName2Id("SMRIFConvertStringToUTCDateTime");
            }
            catch (System.Exception ex)
            {
                throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// Gets the 'handle' of a class
        /// </summary>
        /// <returns>
        /// Returns value for class id
        /// </returns>
        public override int handle()
        {
            return __k_SMRIFConvertStringToUTCDateTimeId;
        }
    
        /// <summary>
        /// Converts a string date to UTC date
        /// </summary>
        /// <param name="_stringValue">
        /// String value of date
        /// </param>
        /// <returns>
        /// Utcdatetime object containing the UTC date
        /// </returns>
        [DebuggerHidden]
        public static utcdatetime convert([In]string _stringValue)
        {
            if (SMRIFConvertStringToUTCDateTime.SMRIFConvertStringToUTCDateTimeCoCHelper.convertList.Count <= 0)
            {
                return convert_body(_stringValue);
            }
            try
            {
                if ((SMRIFConvertStringToUTCDateTime.getSessionIndexStack()) == (null))
                {
                    SMRIFConvertStringToUTCDateTime.setSessionIndexStack(new Stack<int>());
                }
                (SMRIFConvertStringToUTCDateTime.getSessionIndexStack()).Push(0);
                return SMRIFConvertStringToUTCDateTime.SMRIFConvertStringToUTCDateTimeCoCHelper.callNextConvert(null, _stringValue);
            }
            finally
            {
                (SMRIFConvertStringToUTCDateTime.getSessionIndexStack()).Pop();
                if ((SMRIFConvertStringToUTCDateTime.getSessionIndexStack()).Count <= 0)
                {
                    SMRIFConvertStringToUTCDateTime.setSessionIndexStack(null);
                }
            }
        }

        /// <summary>
        /// Converts a string date to UTC date
        /// </summary>
        /// <param name="_stringValue">
        /// String value of date
        /// </param>
        /// <returns>
        /// Utcdatetime object containing the UTC date
        /// </returns>
        public static utcdatetime convert_body([In]string _stringValue)
        {
            XppPrePostArgs args = default(XppPrePostArgs);
            bool publisherScopeEntered = false;
            utcdatetime result;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxClass_SMRIFConvertStringToUTCDateTime.xpp", "Dynamics.AX.Application.SMRIFConvertStringToUTCDateTime::convert", 13);
                publisherScopeEntered = ManagedSessionState.EnterPublisherScope("class:SMRIFConvertStringToUTCDateTime.convert", 1, "delaware");
                // Event handling
                if (Pre_convert != null || Post_convert != null)
                {
                    args = new XppPrePostArgs(null);
                    if (Pre_convert != null)
                    {
                        args.addArg("_stringValue", _stringValue);
                        Pre_convert(args);
                        _stringValue = CastHelper.ObjectToString(args.getArg("_stringValue"));
                    }
                }
                // Method body
                utcdatetime __localReturnValue = DateTimeUtil.minValue();
                if (! String.IsNullOrEmpty(_stringValue))
                {
                    __localReturnValue = CastHelper.SysDateTimeToUtcdatetime(System.DateTime.ParseExact(_stringValue,SMRIFConstants.stringToUTCDateTimeFormat,System.Globalization.CultureInfo.InvariantCulture));
                }
                result = __localReturnValue;
                // Event handling

                if (Post_convert != null)
                {
                    args.setArg("_stringValue", _stringValue);
                    args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    args.setReturnValue(result);
                    Post_convert(args);
                    result = CastHelper.ObjectToDateTime(args.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxClass_SMRIFConvertStringToUTCDateTime.xpp", "Dynamics.AX.Application.SMRIFConvertStringToUTCDateTime::convert", 13);
                if (publisherScopeEntered)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFConvertStringToUTCDateTime.convert", 1, "delaware");
                }
            }
            return result;
        }

        [DebuggerHidden]
        Stack<int> getMethodIndexStack(string methodName)
        {
            if( methodIndexStacks == null ) {
              methodIndexStacks = new Dictionary<string,Stack<int>>();
          }
          
          Stack<int> instances;
            if( ! methodIndexStacks.TryGetValue(methodName, out instances) ) {
              instances = new Stack<int>();
              methodIndexStacks.Add(methodName, instances);
          }
          return instances;
      }
        
        [DebuggerHidden]
        void removeMethodIndexStack(string methodName)
        {
            methodIndexStacks.Remove(methodName);
        }
        
        [SpecialName]
        public static Stack<int>
            getSessionIndexStack()
        {
            return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFConvertStringToUTCDateTime).TypeHandle.Value, 1));
        }

        [SpecialName]
        public static void setSessionIndexStack(Stack<int> 
            indexStack)
        {
            XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFConvertStringToUTCDateTime).TypeHandle.Value, 1), (object) indexStack);
        }

        /// <summary>
        /// Extensions property for access to CoC members.
        /// </summary>
        [DebuggerBrowsableAttribute(DebuggerBrowsableState.RootHidden)]
        internal object __Extensions
        {
            get 
            {
                return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFConvertStringToUTCDateTime), (object) this);
            }
        }

        /// <summary>
        /// CoC helper class for method 'convert'.
        /// </summary>
        public class SMRIFConvertStringToUTCDateTimeCoCHelper
        {
            /// <summary>
            /// CoC chain list for method 'convert'.
            /// </summary>
            public static List<ConvertHandler> convertList = new List<ConvertHandler>(4);

            /// <summary>
            /// CoC helper method for method 'convert'.
            /// </summary>
            /// <param name="instance"> The current instance.</param>
            /// <param name="arg0">Method input parameter 1</param>
            /// <returns>Method return value</returns>
            [DebuggerHidden]
            public static utcdatetime callNextConvert(SMRIFConvertStringToUTCDateTime instance, string arg0)
            {
                Stack<int> __SMRIFConvertStringToUTCDateTime_indexStack = SMRIFConvertStringToUTCDateTime.getSessionIndexStack();
                if (__SMRIFConvertStringToUTCDateTime_indexStack != null && convertList != null && __SMRIFConvertStringToUTCDateTime_indexStack.Count > 0 && __SMRIFConvertStringToUTCDateTime_indexStack.Peek() < convertList.Count) 
                {
                    int __currentHandlerIndex = __SMRIFConvertStringToUTCDateTime_indexStack.Peek();
                    ConvertHandler __del = convertList[__currentHandlerIndex];
                    string I_0 = arg0;
                    {
                        Stack<int> __SMRIFConvertStringToUTCDateTime_indexStack1 = __SMRIFConvertStringToUTCDateTime_indexStack;
                        __SMRIFConvertStringToUTCDateTime_indexStack1.Pop();
                        __SMRIFConvertStringToUTCDateTime_indexStack1.Push(__currentHandlerIndex + 1);
                        return __del(I_0);
                    }
                } else {
                    return SMRIFConvertStringToUTCDateTime.convert_body(arg0);
                }
            }

        }

        /// <summary>
        /// Delegate for CoC chain methods for 'convert' method
        /// </summary>
        /// <param name="_stringValue">_stringValue</param>
        public delegate utcdatetime ConvertHandler(string _stringValue);

    }

}
