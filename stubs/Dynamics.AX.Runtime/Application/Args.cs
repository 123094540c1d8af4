// Stand-in of the application foundation's Args (what a menu item or a caller hands to main) and MenuFunction.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xArgs : XppObjectBase
    {
        private Common recordValue;
        private int datasetValue;
        private string nameValue = "";
        private object objectValue;
        private object callerValue;
        private string parmValue = "";
        private int enumTypeValue;
        private int enumValue;

        public Common record() => this.recordValue;

        public Common record(Common record)
        {
            this.recordValue = record;
            this.datasetValue = record?.TableId ?? 0;
            return this.recordValue;
        }


        public int dataset() => this.datasetValue;
        public string name() => this.nameValue;
        public string name(string name) => this.nameValue = name;
        public object @object() => this.objectValue;
        public object @object(object value) => this.objectValue = value;
        public object caller() => this.callerValue;
        public object caller(object caller) => this.callerValue = caller;
        public string parm() => this.parmValue;
        public string parm(string parm) => this.parmValue = parm;
        public int parmEnumType() => this.enumTypeValue;
        public int parmEnumType(int enumType) => this.enumTypeValue = enumType;
        public int parmEnum() => this.enumValue;
        public int parmEnum(int value) => this.enumValue = value;
    }

    public class Args : xArgs
    {
        public Args() { }

        public Args(string name) { this.name(name); }

        /// <summary>A caller and the query a QueryRun made from these args runs.</summary>
        public Args(object caller, Query query)
        {
            this.caller(caller);
            this.Query = query;
        }

        public Query Query { get; }
    }

    /// <summary>A menu item: a display item opens the form of its name, an action or output item runs the class's main.</summary>
    public class MenuFunction : XppObjectBase
    {
        private readonly string name;
        private readonly MenuItemType type;

        public MenuFunction(string name, MenuItemType type)
        {
            this.name = name;
            this.type = type;
        }

        /// <summary>Opens a display menu item's form; the console sets it to show the form.</summary>
        public static Action<string, Args> OpenForm = (form, args) => FormRun.Open(form, args);

        public void run(Args args = null)
        {
            args ??= new Args();
            args.name(this.name);
            if (this.type == MenuItemType.Display)
            {
                OpenForm(this.name, args);
                return;
            }
            Type t = Metadata.FindType(this.name) ?? throw new InvalidOperationException("No class " + this.name);
            Reflect.Invoke(t.GetMethod("main", new[] { typeof(Args) }), null, new object[] { args });
        }
    }
}
