using System.Runtime.InteropServices;
namespace Dynamics.AX.Application
{
    /// <summary>
    /// This table is used for storing OAUTH client details.
    /// </summary>
    [System.Diagnostics.DebuggerTypeProxy(typeof(SMRIFOAuthConfiguration.SMRIFOAuthConfigurationDebuggerProxy))]
    [System.Serializable]
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Table)]
    public class SMRIFOAuthConfiguration : Microsoft.Dynamics.Ax.Xpp.Common
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_SMRIFOAuthConfigurationId;

        public SMRIFOAuthConfiguration()
            : base(__k_SMRIFOAuthConfigurationId)
        {
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConfigurationId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ClientId_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyVaultDataArea_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_KeyVaultEntrySecret_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_TokenEndpoint_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_Resource_ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public static readonly int __k_ConfigurationIdIdx_Idx_ID;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>> cocStacks;

        [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]

        static SMRIFOAuthConfiguration()
        {
            try
            {
                __k_SMRIFOAuthConfigurationId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Tablename2id("SMRIFOAuthConfiguration");
                Microsoft.Dynamics.Ax.Xpp.ReflectionCallHelper.InitializeXppType("SMRIFOAuthConfiguration");
                __k_ConfigurationId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "ConfigurationId");
                __k_ClientId_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "ClientId");
                __k_KeyVaultDataArea_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "KeyVaultDataArea");
                __k_KeyVaultEntrySecret_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "KeyVaultEntrySecret");
                __k_TokenEndpoint_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "TokenEndpoint");
                __k_Resource_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Fieldname2id(__k_SMRIFOAuthConfigurationId, "Resource");
                __k_ConfigurationIdIdx_Idx_ID = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Indexname2id(__k_SMRIFOAuthConfigurationId, "ConfigurationIdIdx");
            }
            catch (System.Exception ex)
            {
                throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
            }
        }

        /// <summary>
        /// The constructor used when fetching from database
        /// </summary>
        /// <param name="cursor">The database cursor of requested type</param>
        public SMRIFOAuthConfiguration(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) : base(cursor)
        {
        }

        /// <summary>
        /// The constructor used by the internal binary serializer
        /// </summary>
        /// <param name="anInt">A special construct, so that the enclosing table identifies this constructor</param>
        public SMRIFOAuthConfiguration(int anInt) : base(anInt)
        {
        }

        /// <summary>
        /// The runtime needs an instance constructor.
        /// </summary>
        /// <returns>
        /// A new record of this table
        /// </returns>
        public override Microsoft.Dynamics.Ax.Xpp.Common makeRecord() => new SMRIFOAuthConfiguration();

        /// <summary>
        /// The dependency property for the value of the data field <c>ConfigurationId</c>.
        /// </summary>
        public string ConfigurationId
        {
            get => (string)this.Field(__k_ConfigurationId_ID);
            set => this.FieldSet(value, __k_ConfigurationId_ID);
        }

        /// <summary>
        /// The dependency property for the value of the data field <c>ClientId</c>.
        /// </summary>
        public string ClientId
        {
            get => (string)this.Field(__k_ClientId_ID);
            set => this.FieldSet(value, __k_ClientId_ID);
        }

        /// <summary>
        /// The dependency property for the value of the data field <c>KeyVaultDataArea</c>.
        /// </summary>
        public string KeyVaultDataArea
        {
            get => (string)this.Field(__k_KeyVaultDataArea_ID);
            set => this.FieldSet(value, __k_KeyVaultDataArea_ID);
        }

        /// <summary>
        /// The dependency property for the value of the data field <c>KeyVaultEntrySecret</c>.
        /// </summary>
        public string KeyVaultEntrySecret
        {
            get => (string)this.Field(__k_KeyVaultEntrySecret_ID);
            set => this.FieldSet(value, __k_KeyVaultEntrySecret_ID);
        }

        /// <summary>
        /// The dependency property for the value of the data field <c>TokenEndpoint</c>.
        /// </summary>
        public string TokenEndpoint
        {
            get => (string)this.Field(__k_TokenEndpoint_ID);
            set => this.FieldSet(value, __k_TokenEndpoint_ID);
        }

        /// <summary>
        /// The dependency property for the value of the data field <c>Resource</c>.
        /// </summary>
        public string Resource
        {
            get => (string)this.Field(__k_Resource_ID);
            set => this.FieldSet(value, __k_Resource_ID);
        }

        public override int __tablehandle() => __k_SMRIFOAuthConfigurationId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.RootHidden)]
        internal object __Extensions => Microsoft.Dynamics.Ax.Xpp.ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(SMRIFOAuthConfiguration), this);

        /// <summary>
        /// The constructor call for the memberwise clone
        /// </summary>
        /// <returns></returns>
        public SMRIFOAuthConfiguration orig()
        {
            var innerRecord = ((Microsoft.Dynamics.Ax.Xpp.Common)this).orig();
            if (innerRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (SMRIFOAuthConfiguration)innerRecord.GetMapTable();
            }
            var emptyRecord = new SMRIFOAuthConfiguration();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        /// <summary>
        /// The constructor call for returning a wrapper with the same data as this instance
        /// </summary>
        /// <returns></returns>
        public SMRIFOAuthConfiguration data()
        {
            var innerRecord = ((Microsoft.Dynamics.Ax.Xpp.Common)this).data();
            if (innerRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (SMRIFOAuthConfiguration)innerRecord.GetMapTable();
            }
            var emptyRecord = new SMRIFOAuthConfiguration();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        /// <summary>
        /// The constructor call for returning a wrapper for the shared instance
        /// </summary>
        /// <param name="common"></param>
        /// <returns></returns>
        public SMRIFOAuthConfiguration data(Microsoft.Dynamics.Ax.Xpp.Common common)
        {
            var innerRecord = base.data(common);
            if (innerRecord.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common))
            {
                return (SMRIFOAuthConfiguration)innerRecord.GetMapTable();
            }
            var emptyRecord = new SMRIFOAuthConfiguration();
            emptyRecord.SetNullCursor();
            return emptyRecord;
        }

        [System.Diagnostics.DebuggerHidden]
        public virtual string clientSecret()
        {
            if (SMRIFOAuthConfigurationCoCHelper.clientSecretList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = this.getCoCStack("clientSecret");
                    stack.Push(0);
                    return SMRIFOAuthConfigurationCoCHelper.invokeclientSecret_0(this
                    );
                }
                finally
                {
                    stack.Pop();
                    if ((stack.Count <= 0))
                    {
                        removeCoCStack("clientSecret");
                    }
                }
            }
            else
            {
                return this.clientSecret_entry();
            }
        }

        public string clientSecret_entry()
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool xppClassPublisherEntered = false;
            string ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFOAuthConfiguration.xpp", "Dynamics.AX.Application.SMRIFOAuthConfiguration::clientSecret", 17u);
                xppClassPublisherEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:SMRIFOAuthConfiguration.clientSecret", 1, "ixsalio");
                if ((clientSecretPreHandlers != null) || (clientSecretPostHandlers != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(this);
                    if ((clientSecretPreHandlers != null))
                    {
                        clientSecretPreHandlers(xppPrePostArgs);
                    }
                }
                if ((string.IsNullOrEmpty(this.KeyVaultDataArea) != true) && (string.IsNullOrEmpty(this.KeyVaultEntrySecret) != true))
                {
                    using (System.IDisposable dd = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.changecompany(this.KeyVaultDataArea))
                    {
                        KeyVaultCertificateTable keyCredential = KeyVaultCertificateTable.findByName(this.KeyVaultEntrySecret);
                        ret = KeyVaultCertificateHelper.getManualSecretValue(keyCredential.RecId);
                    }
                }
                else
                {
                    throw Microsoft.Dynamics.Ax.Xpp.XppExceptions.Throw((int)Global.error(Microsoft.Dynamics.Ax.Xpp.LabelHelper.GetLabel("SMRIF", "SMRIF107")));
                }
                if ((clientSecretPostHandlers != null))
                {
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    clientSecretPostHandlers(xppPrePostArgs);
                    ret = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFOAuthConfiguration.xpp", "Dynamics.AX.Application.SMRIFOAuthConfiguration::clientSecret", 17u);
                if (xppClassPublisherEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:SMRIFOAuthConfiguration.clientSecret", 1, "ixsalio");
                }
            }
            return ret;
        }

        [System.Diagnostics.DebuggerHidden]
        public static SMRIFOAuthConfiguration find([System.Runtime.InteropServices.InAttribute()] string _configurationId)
        {
            if (SMRIFOAuthConfigurationCoCHelper.findList.Count > 0)
            {
                try
                {
                    if (((stack_find) == (null)))
                    {
                        stack_find = new System.Collections.Generic.Stack<int>();
                    }
                    stack_find.Push(0);
                    return SMRIFOAuthConfigurationCoCHelper.invokefind_1(
                        null, _configurationId);
                }
                finally
                {
                    stack_find.Pop();
                    if ((stack_find.Count <= 0))
                    {
                        stack_find = null;
                    }
                }
            }
            else
            {
                return find_entry(_configurationId);
            }
        }

        public static SMRIFOAuthConfiguration find_entry([System.Runtime.InteropServices.InAttribute()] string _configurationId)
        {
            Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs xppPrePostArgs = default(Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs);
            bool xppClassPublisherEntered = false;
            SMRIFOAuthConfiguration ret;
            try
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/BralaNor\\AxTable_SMRIFOAuthConfiguration.xpp", "Dynamics.AX.Application.SMRIFOAuthConfiguration::find", 27u);
                xppClassPublisherEntered = Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.EnterPublisherScope("table:SMRIFOAuthConfiguration.find", 1, "ixsalio");
                if ((findPreHandlers != null) || (findPostHandlers != null))
                {
                    xppPrePostArgs = new Microsoft.Dynamics.Ax.Xpp.XppPrePostArgs(null);
                    if ((findPreHandlers != null))
                    {
                        xppPrePostArgs.addArg("_configurationId", Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_configurationId, "SMRIFOAuthConfigurationId"));
                        findPreHandlers(xppPrePostArgs);
                        _configurationId = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToString(xppPrePostArgs.getArg("_configurationId"));
                    }
                }
                SMRIFOAuthConfiguration configuration = new SMRIFOAuthConfiguration();
                _configurationId = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(_configurationId, "SMRIFOAuthConfigurationId");
                configuration.Find(configuration.__tablehandle());
                configuration.FirstOnly();
                SMRIFOAuthConfiguration fieldSource = configuration;
                Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.Where(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newBinNode(Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.newFieldExpr(fieldSource, __k_ConfigurationId_ID), new Microsoft.Dynamics.Ax.Xpp.valueNode(_configurationId), 18), configuration);
                configuration.EndFind();
                ret = configuration;
                if ((findPostHandlers != null))
                {
                    xppPrePostArgs.setArg("_configurationId", _configurationId);
                    xppPrePostArgs.setCalledWhen(Microsoft.Dynamics.Ax.Xpp.XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(ret);
                    findPostHandlers(xppPrePostArgs);
                    Microsoft.Dynamics.Ax.Xpp.Common tCommon = Microsoft.Dynamics.Ax.Xpp.CastHelper.ObjectToCommon(xppPrePostArgs.getReturnValue());
                    if ((tCommon != null) && (tCommon.GetType() != typeof(Microsoft.Dynamics.Ax.Xpp.Common)))
                    {
                        ret = (SMRIFOAuthConfiguration)tCommon.GetMapTable();
                    }
                    else
                    {
                        ret = new SMRIFOAuthConfiguration();
                        ret.SetNullCursor();
                    }
                }
            }
            finally
            {
                Microsoft.Dynamics.AX.XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/BralaNor\\AxTable_SMRIFOAuthConfiguration.xpp", "Dynamics.AX.Application.SMRIFOAuthConfiguration::find", 27u);
                if (xppClassPublisherEntered)
                {
                    Microsoft.Dynamics.Ax.Xpp.ManagedSessionState.LeavePublisherScope("table:SMRIFOAuthConfiguration.find", 1, "ixsalio");
                }
            }
            return ret;
        }

        private System.Collections.Generic.Stack<int> getCoCStack(string _methodName)
        {
            if ((this.cocStacks == null))
            {
                this.cocStacks = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Stack<int>>();
            }
            System.Collections.Generic.Stack<int> methodCallCountsStack;
            if (this.cocStacks.TryGetValue(_methodName, out methodCallCountsStack))
            {
                return methodCallCountsStack;
            }
            else
            {
                methodCallCountsStack = new System.Collections.Generic.Stack<int>();
                this.cocStacks.Add(_methodName, methodCallCountsStack);
                return methodCallCountsStack;
            }
        }
        private void removeCoCStack(string _methodName)
        {
            this.cocStacks.Remove(_methodName);
        }
        public static System.Collections.Generic.Stack<int> stack_find
        {
            get
            {
                return (System.Collections.Generic.Stack<int>) Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthConfiguration).TypeHandle.Value, 1));
            }
            set
            {
                Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.SetObjectInSession(Microsoft.Dynamics.Ax.Xpp.XppSessionStaticVariableHelper.GetKey((long)typeof(SMRIFOAuthConfiguration).TypeHandle.Value, 1), value);
            }
        }

        public delegate string clientSecret_Delegate(SMRIFOAuthConfiguration _instance);
        public delegate SMRIFOAuthConfiguration find_Delegate(string _configurationId);
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate clientSecretPreHandlers;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate clientSecretPostHandlers;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPreHandlers;
        public static Microsoft.Dynamics.Ax.Xpp.XppPrePostDelegate findPostHandlers;
        /// <summary>
        /// Helper class for invoking methods delegated to SMRIFOAuthConfiguration
        /// </summary>
        public class SMRIFOAuthConfigurationCoCHelper
        {
            public static System.Collections.Generic.List<clientSecret_Delegate> clientSecretList = new System.Collections.Generic.List<clientSecret_Delegate>(4);
            public static System.Collections.Generic.List<System.Type> clientSecretTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<find_Delegate> findList = new System.Collections.Generic.List<find_Delegate>(4);

            [System.Diagnostics.DebuggerHidden]
            public static string invokeclientSecret_0(SMRIFOAuthConfiguration _instance)
            {
                System.Collections.Generic.Stack<int> callCountsStack = _instance.getCoCStack("clientSecret");
                if (((callCountsStack) != (null) && (clientSecretList != null) && (callCountsStack.Count != 0)))
                {
                    int index = callCountsStack.Peek();
                    if (index < clientSecretList.Count)
                    {
                        for (; index < clientSecretTypeList.Count; index++)
                        {
                            bool typeMatches = _instance.GetType().Equals(clientSecretTypeList[index]) || _instance.GetType().IsSubclassOf(clientSecretTypeList[index]);
                            if (typeMatches)
                            {
                                break;
                            }
                        }
                        if ((index >= clientSecretList.Count))
                        {
                            callCountsStack.Pop();
                            callCountsStack.Push(index);
                        }
                        else
                        {
                            clientSecret_Delegate nextHandler = clientSecretList[index];
                            callCountsStack.Pop();
                            callCountsStack.Push(index + 1);
                            return nextHandler(_instance);
                        }
                    }
                }
                return _instance.clientSecret_entry();
            }
            [System.Diagnostics.DebuggerHidden]
            public static SMRIFOAuthConfiguration invokefind_1(SMRIFOAuthConfiguration _instance, string arg0)
            {
                System.Collections.Generic.Stack<int> callCountsStack = stack_find;
                if (((callCountsStack) != (null) && (findList != null) && (callCountsStack.Count != 0)))
                {
                    int index;
                    if (((index = callCountsStack.Peek()) < findList.Count))
                    {
                        find_Delegate nextHandler = findList[index];
                        callCountsStack.Pop();
                        callCountsStack.Push(index + 1);
                        return nextHandler(arg0);
                    }
                }
                return find_entry(arg0);
            }
        }
        /// <summary>
        /// The class has attributes on member properties that makes the debugger use this proxy.
        /// Properties show up as in Intellisense, and in debugger watches and tooltips
        /// </summary>
        public class SMRIFOAuthConfigurationDebuggerProxy
        {
            private SMRIFOAuthConfiguration debuggedObject;

            public SMRIFOAuthConfigurationDebuggerProxy(SMRIFOAuthConfiguration debuggedObject)
            {
                this.debuggedObject = debuggedObject;
            }
            public string ConfigurationId
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("ConfigurationId");
                set => this.debuggedObject.SetNullableFieldValue("ConfigurationId", value);
            }
            public string ClientId
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("ClientId");
                set => this.debuggedObject.SetNullableFieldValue("ClientId", value);
            }
            public string KeyVaultDataArea
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("KeyVaultDataArea");
                set => this.debuggedObject.SetNullableFieldValue("KeyVaultDataArea", value);
            }
            public string KeyVaultEntrySecret
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("KeyVaultEntrySecret");
                set => this.debuggedObject.SetNullableFieldValue("KeyVaultEntrySecret", value);
            }
            public string TokenEndpoint
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("TokenEndpoint");
                set => this.debuggedObject.SetNullableFieldValue("TokenEndpoint", value);
            }
            public string Resource
            {
                get => (string)this.debuggedObject.GetDebuggerDisplay("Resource");
                set => this.debuggedObject.SetNullableFieldValue("Resource", value);
            }
            public object Base_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableSystemFields(this.debuggedObject);
                }
            }
            public object Extension_Fields
            {
                get
                {
                    return new Microsoft.Dynamics.Ax.Xpp.TableExtensionFields(this.debuggedObject);
                }
            }
        }
    }
}
