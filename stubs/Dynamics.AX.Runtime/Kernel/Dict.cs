// Stand-in of the kernel's dictionary classes over the metadata: DictTable, DictField, DictEnum.
using System;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public class DictTable : XppObjectBase
    {
        private readonly TableMeta table;

        public DictTable(int tableId) { this.table = Metadata.Table(tableId); }

        public override object VerifyKernelClass() => this.table == null ? null : this;

        public int id() => this.table?.Id ?? 0;
        public string name() => this.table?.Name ?? "";

        public Common Makerecord() => (Common)Activator.CreateInstance(this.table.Type);

        /// <summary>Calls a method of this table on a record of it.</summary>
        public object Callobject(string method, Common record, params object[] args)
        {
            MethodInfo mi = this.table.Type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(m => string.Equals(m.Name, method, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == (args?.Length ?? 0));
            if (mi == null || !this.table.Type.IsInstanceOfType(record))
            {
                throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error(PredefinedFunctions.strfmt("Method %1 not found on table %2.", method, this.table.Name)));
            }
            return Reflect.Invoke(mi, record, args ?? new object[0]);
        }
    }

    public class DictField : XppObjectBase
    {
        private readonly FieldMeta field;

        public DictField(int tableId, int fieldId) { this.field = Metadata.Table(tableId)?.Field(fieldId); }

        public override object VerifyKernelClass() => this.field == null ? null : this;

        public int id() => this.field?.Id ?? 0;
        public string name() => this.field?.Name ?? "";
        public Types baseType() => this.field?.BaseType ?? Types.AnyType;
        public int enumId() => this.field != null && this.field.Type.IsEnum ? Enums.EnumId(this.field.Type) : 0;
        public bool isSystem() => this.field?.IsSystem ?? false;
    }

    public class DictEnum : XppObjectBase
    {
        private readonly string enumName;

        public DictEnum(int enumId) { this.enumName = Metadata.Name("enum", enumId); }

        public override object VerifyKernelClass() => this.enumName == "" ? null : this;

        public string name() => this.enumName;
        public int symbol2Value(string symbol) => Enums.Value(this.enumName, symbol);
    }

    public static class Reflect
    {
        /// <summary>Invokes a method and lets the exception it throws come out as itself.</summary>
        public static object Invoke(MethodBase method, object target, object[] args)
        {
            try
            {
                return method is ConstructorInfo ci ? ci.Invoke(args) : method.Invoke(target, args);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>A new instance through any constructor without parameters, public or not.</summary>
        public static object New(Type type)
        {
            ConstructorInfo ci = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null)
                ?? throw new MissingMethodException(type.Name, ".ctor");
            return Invoke(ci, null, new object[0]);
        }
    }
}
