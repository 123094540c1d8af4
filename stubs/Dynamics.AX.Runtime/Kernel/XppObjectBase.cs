// Stand-in of the Dynamics 365 F&O kernel (Microsoft.Dynamics.Ax.Xpp): the base of every X++ class, the attributes
// and the plumbing that the X++ compiler emits around each method (traces, publisher scope, pre/post events, session statics).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    [System.Runtime.Serialization.DataContract]
    [Serializable]
    public class XppObjectBase
    {
        public XppObjectBase() { }

        public virtual int handle() => PredefinedFunctions.ClassName2Id(this.GetType().Name);

        protected virtual bool __shouldCallNew(Type staticType) => true;

        public void @new() { }

        public virtual string toString() => this.GetType().Name;

        /// <summary>The object, or null where the kernel could not make it (an unknown table, field or enum).</summary>
        public virtual object VerifyKernelClass() => this;

        public static object GetInfologVar() => global::Dynamics.AX.Application.Info.Current;

        public static object GetClassFactoryVar() => global::Dynamics.AX.Application.ClassFactory.Instance;

        /// <summary>Late-bound call as X++ makes it: the name in any case, missing trailing parameters filled with their defaults.</summary>
        public static object MakeReflectionCallOnObjectType(object target, string method, object[] args)
        {
            args ??= new object[0];
            var candidates = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length >= args.Length)
                .OrderBy(m => m.GetParameters().Length).ToList();
            if (candidates.Count == 0)
            {
                throw new MissingMethodException(target.GetType().Name, method);
            }
            MethodInfo mi = candidates[0];
            ParameterInfo[] ps = mi.GetParameters();
            object[] full = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                if (i < args.Length)
                {
                    full[i] = args[i];
                }
                else if (ps[i].HasDefaultValue)
                {
                    full[i] = ps[i].DefaultValue;
                }
                else
                {
                    full[i] = ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null;
                }
            }
            try
            {
                return mi.Invoke(target, full);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }

    public enum CompilerElementType
    {
        NA = 0, Class = 1, Table = 2, ClassDeclaration = 3, Basic = 4, Form = 5, Type = 6, DataEntityView = 7, View = 8, Query = 9, Enum = 10
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
        public CompilerTypeAttribute() { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute
    {
        public OptionalParameterGeneratedMethodAttribute() { }
        public OptionalParameterGeneratedMethodAttribute(string name) { }
    }

    public enum XppEventHandlerCalledWhen { Pre = 0, Post = 1 }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    public class XppPrePostArgs : XppObjectBase
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private object returnValue;
        private XppEventHandlerCalledWhen calledWhen;

        public XppPrePostArgs(object caller) { }

        public void addArg(string name, object value) => this.args[name] = value;
        public object getArg(string name) => this.args.TryGetValue(name, out object v) ? v : null;
        public void setArg(string name, object value) => this.args[name] = value;
        public void setCalledWhen(XppEventHandlerCalledWhen when) => this.calledWhen = when;
        public void setReturnValue(object value) => this.returnValue = value;
        public object getReturnValue() => this.returnValue;
    }

    public enum PublisherLayer { Application = 1 }

    public static class ManagedSessionState
    {
        public static bool EnterPublisherScope(string scope, uint layer, string publisher) => true;
        public static bool EnterPublisherScope(string scope, PublisherLayer layer, string publisher) => true;
        public static void LeavePublisherScope(string scope, uint layer, string publisher) { }
        public static void LeavePublisherScope(string scope, PublisherLayer layer, string publisher) { }
    }

    /// <summary>Statics that X++ keeps per session; the stand-in has one session.</summary>
    public static class XppSessionStaticVariableHelper
    {
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static string GetKey(long typeHandle, int index) => typeHandle + ":" + index;
        public static object GetObjectInSession(string key) => values.TryGetValue(key, out object v) ? v : null;
        public static void SetObjectInSession(string key, object value) => values[key] = value;
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) => null;
    }

    public static class ReflectionCallHelper
    {
        public static void InitializeXppType(string name) { }

        public static object MakeNewQueryRunObj(string name, global::Dynamics.AX.Application.Args args)
            => new global::Dynamics.AX.Application.QueryRun(args);

        public static void TrackFormInitializationMethodStarted(string method, object formRun) { }
        public static void TrackFormInitializationMethodEnded(string method, object formRun) { }
        public static IDisposable DisposableInitExtDesignETWEvent() => new Nothing();

        private sealed class Nothing : IDisposable { public void Dispose() { } }
    }

    public class TableSystemFields
    {
        public TableSystemFields(Common record) { }
    }

    public class TableExtensionFields
    {
        public TableExtensionFields(Common record) { }
    }

    public enum InteropKind { ClrInterop = 0, ComInterop = 1, DllInterop = 2 }

    public static class CLRInterop
    {
        public static object MakeReflectionCall(object target, string method, object[] args)
        {
            var types = (args ?? new object[0]).Select(a => a?.GetType() ?? typeof(object)).ToArray();
            MethodInfo mi = target.GetType().GetMethod(method, types) ?? target.GetType().GetMethods().First(m => m.Name == method && m.GetParameters().Length == types.Length);
            return mi.Invoke(target, args);
        }

        public static void setCLRException(System.Exception exception) { }
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        /// <summary>
        /// Writes no trace in this stub, whereas the kernel emits an ETW event on each method entry
        /// and exit.
        /// </summary>
        public static void WriteEventXppMethodEnter(string file, string method, uint line) { }
        public static void WriteEventXppMethodExit(string file, string method, uint line) { }
    }
}

namespace Microsoft.Dynamics.AX.DataAccess.Kernel
{
    /// <summary>A database cursor; the stand-in's buffers hold their values themselves.</summary>
    public interface ICursor { }
}

// Namespaces the generated files import; the stand-in has nothing in them.
namespace Microsoft.Dynamics.Ax.Xpp.AxShared { public static class Microsoft_Dynamics_Ax_Xpp_AxSharedMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Support { public static class Microsoft_Dynamics_Ax_Xpp_SupportMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.SysInfoLog { public static class Microsoft_Dynamics_Ax_Xpp_SysInfoLogMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Query { public static class Microsoft_Dynamics_Ax_Xpp_QueryMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.ResourceCache { public static class Microsoft_Dynamics_Ax_Xpp_ResourceCacheMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.Reflection { public static class Microsoft_Dynamics_Ax_Xpp_ReflectionMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.IO { public static class Microsoft_Dynamics_Ax_Xpp_IOMarker { } }
namespace Microsoft.Dynamics.Ax.Xpp.MetaModel { public static class Microsoft_Dynamics_Ax_Xpp_MetaModelMarker { } }
namespace Microsoft.Dynamics.Ax.Runtime.DataAccess { public static class Microsoft_Dynamics_Ax_Runtime_DataAccessMarker { } }
namespace Microsoft.Dynamics.AX.Xpp.ProxyGen { public static class Microsoft_Dynamics_AX_Xpp_ProxyGenMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.Types { public static class Microsoft_Dynamics_AX_Metadata_TypesMarker { } }
namespace Microsoft.Dynamics.AX.Metadata.MetaModel { public static class Microsoft_Dynamics_AX_Metadata_MetaModelMarker { } }
