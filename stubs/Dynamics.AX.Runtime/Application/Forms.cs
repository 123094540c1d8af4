// Stand-in of the application's form runtime: a FormRun builds the data sources and controls the form's code names
// (its nested data-source, data-field and button classes, created with their (nint, object) constructors), runs init,
// then run (each data source's query, linked data sources following the active record), and shows the rows as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class xFormRun : XppObjectBase
    {
        protected xArgs argsValue;
        protected Form formValue;
        public Form form() => this.formValue;
        public xArgs args() => this.argsValue;
    }

    public class FormRun : xFormRun
    {
        private readonly List<FormDataSource> dataSources = new List<FormDataSource>();
        public IReadOnlyList<FormDataSource> DataSources => this.dataSources;
        private readonly List<object> controls = new List<object>();
        private readonly Dictionary<string, int> controlIds = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Told of every form that opens (the console shows it and keeps it as the open form).</summary>
        public static Action<FormRun> Opened = f => { };

        public void @new(xArgs args)
        {
            this.argsValue = args;
            this.formValue = new Form(this);
        }

        public string name() => this.GetType().Name;
        public void RegisterXppILImplementation(string name) { }
        public virtual int kernelhandle() => this.handle();
        public virtual void __InitMember() { }
        public virtual void __InitDataMethods() { }
        public void addDisplayMethod(string name, int a, int b, int c, int d, string dataSource, bool e) { }

        /// <summary>Builds the data sources the form's code names, then runs each data source's init.</summary>
        public virtual void init()
        {
            this.__InitMember();
            this.__InitDataMethods();
            foreach (FormDataSource ds in this.DataSources.ToList()) ds.init();
        }

        /// <summary>Runs the queries of the data sources (linked ones follow their parent's active record).</summary>
        public virtual void run()
        {
            foreach (FormDataSource ds in this.DataSources.Where(d => d.LinkedTo == null).ToList()) ds.executeQuery();
        }

        public FormObjectSet dataSource(string name)
        {
            FormDataSource ds = this.DataSources.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
            if (ds != null) return ds;
            TableMeta table = Metadata.Table(name);
            if (table == null) return null;
            Type nested = this.GetType().GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public)
                .FirstOrDefault(t => typeof(FormDataSource).IsAssignableFrom(t) && string.Equals(t.Name, name + "DataSource", StringComparison.OrdinalIgnoreCase));
            ds = nested != null ? (FormDataSource)Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null) : new FormDataSource();
            ds.Attach(this, name, table);
            this.dataSources.Add(ds);
            return ds;
        }

        public FormObjectSet dataSource(int no) => no >= 1 && no <= this.DataSources.Count ? this.DataSources[no - 1] : null;

        public int controlId(string name)
        {
            if (this.controlIds.TryGetValue(name, out int id)) return id;
            Type nested = this.GetType().GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public).FirstOrDefault(t => t.Name == name && typeof(FormControl).IsAssignableFrom(t));
            object control = nested != null
                ? Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this }, null)
                : this.ControlOfField(name);
            ((FormControl)control).Name = name;
            this.controls.Add(control);
            this.controlIds[name] = this.controls.Count;
            return this.controls.Count;
        }

        /// <summary>A control the code names but whose class the form does not hold: its type from the field it is declared in.</summary>
        private object ControlOfField(string name)
        {
            FieldInfo f = this.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            Type t = f != null && typeof(FormControl).IsAssignableFrom(f.FieldType) && !f.FieldType.IsAbstract ? f.FieldType : typeof(FormGroupControl);
            return Activator.CreateInstance(t);
        }

        public object control(int id) => id >= 1 && id <= this.controls.Count ? this.controls[id - 1] : null;

        public FormControl Control(string name) => (FormControl)this.control(this.controlId(name));

        /// <summary>Opens a form by name with the caller's args: init, then run.</summary>
        public static FormRun Open(string formName, xArgs args)
        {
            Type t = Metadata.FindForm(formName) ?? throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Form %1 does not exist.", formName)));
            var form = (FormRun)Reflect.Invoke(t.GetConstructor(new[] { typeof(xArgs) }), null, new object[] { args ?? new Args() });
            form.init();
            form.run();
            Opened(form);
            return form;
        }

        /// <summary>The form's data sources and their rows as a text grid.</summary>
        public string Show()
        {
            var sb = new StringBuilder();
            foreach (FormDataSource ds in this.DataSources) sb.Append(ds.Show());
            return sb.ToString();
        }
    }

    public class FormObjectSet : XppObjectBase
    {
        public FormObjectSet() { }
        public FormObjectSet(IntPtr handle) { }
        public virtual Common cursor() => null;
    }

    public class FormDataSource : FormObjectSet
    {
        private FormRun formRun;
        private TableMeta tableMeta;
        private Common buffer;
        private Query queryValue;
        private QueryRun queryRunValue;
        private readonly List<Common> rows = new List<Common>();
        private readonly HashSet<long> marked = new HashSet<long>();
        private readonly Dictionary<int, FormDataObject> objects = new Dictionary<int, FormDataObject>();
        private int position = -1;
        internal string Name;
        internal FormDataSource LinkedTo;
        internal FieldMeta LinkField;

        public FormDataSource() { }
        public FormDataSource(IntPtr handle) : base(handle) { }

        internal void Attach(FormRun form, string name, TableMeta table)
        {
            this.formRun = form;
            this.Name = name;
            this.tableMeta = table;
            this.buffer = (Common)Activator.CreateInstance(table.Type);
            this.buffer.FormDataSource = this;
            foreach (FormDataSource parent in form.DataSources)
            {
                FieldMeta link = Link(table, parent.tableMeta);
                if (link != null) { this.LinkedTo = parent; this.LinkField = link; break; }
            }
        }

        /// <summary>The field of a table that refers to another table's records: an Int64 field named as that table, or as its name's end.</summary>
        internal static FieldMeta Link(TableMeta table, TableMeta to)
            => table.UserFields.FirstOrDefault(f => f.Type == typeof(long) && f.Name.Length > 2 && to.Name.EndsWith(f.Name, StringComparison.OrdinalIgnoreCase));

        public string name() => this.Name;
        public int table() => this.tableMeta.Id;
        public override Common cursor() => this.buffer;
        public Query query() => this.queryValue;
        public QueryRun queryRun() => this.queryRunValue;
        public QueryRun queryRun(QueryRun queryRun) => this.queryRunValue = queryRun;

        public virtual void init()
        {
            this.queryValue = new Query();
            this.queryValue.addDataSource(this.tableMeta.Id);
        }

        public virtual void executeQuery()
        {
            QueryRun run = this.queryRunValue ?? new QueryRun(this.QueryWithLinks());
            this.queryRunValue = null;
            this.rows.Clear();
            while (run.next()) this.rows.Add(run.get(run.query().dataSourceNo(1).table()).data());
            this.position = -1;
            this.marked.Clear();
            this.SetPosition(this.rows.Count > 0 ? 0 : -1);
        }

        /// <summary>The data source's query with the caller's record (dynamic link) or the parent data source's active record.</summary>
        private Query QueryWithLinks()
        {
            var q = new Query(this.queryValue.pack());
            QueryBuildDataSource qbds = q.dataSourceNo(1);
            Common caller = this.formRun.args()?.record();
            if (this.LinkedTo != null)
            {
                qbds.addRange(this.LinkField.Id).value(Global.queryValue(this.LinkedTo.cursor().RecId));
            }
            else if (caller != null && caller.RecId != 0 && ReferenceEquals(this, this.formRun.DataSources.FirstOrDefault()))
            {
                FieldMeta link = Link(this.tableMeta, Metadata.Table(caller.TableId));
                if (link != null) qbds.addRange(link.Id).value(Global.queryValue(caller.RecId));
                else if (caller.TableId == this.tableMeta.Id) qbds.addRange(Metadata.RecIdField).value(Global.queryValue(caller.RecId));
            }
            return q;
        }

        /// <summary>
        /// The retainPosition argument is ignored here. The query always reruns and the first row
        /// becomes active, unlike the kernel's research(true), which keeps the cursor on the record
        /// it was on.
        /// </summary>
        public void research(bool retainPosition = false) => this.executeQuery();

        public virtual int active()
        {
            foreach (FormDataSource child in this.formRun.DataSources.Where(d => d.LinkedTo == this)) child.executeQuery();
            return 1;
        }

        /// <summary>Makes a row the active record (what a user does by selecting it).</summary>
        public void SetPosition(int index)
        {
            this.position = index;
            if (index >= 0 && index < this.rows.Count) this.buffer.Load(this.rows[index].Values); else this.buffer.Clear();
            this.active();
        }

        public bool positionToRecord(Common record)
        {
            int i = this.rows.FindIndex(r => r.RecId == record.RecId);
            if (i >= 0) this.SetPosition(i);
            return i >= 0;
        }

        public IReadOnlyList<Common> Rows => this.rows;

        public void mark(long recId, bool on = true)
        {
            if (on) this.marked.Add(recId); else this.marked.Remove(recId);
        }

        /// <summary>The marked records, or the active one when none is marked.</summary>
        internal List<Common> Selection()
        {
            var result = this.rows.Where(r => this.marked.Contains(r.RecId)).ToList();
            if (result.Count == 0 && this.buffer.RecId != 0) result.Add(this.buffer);
            return result;
        }

        public FormDataObject @object(int fieldId)
        {
            if (!this.objects.TryGetValue(fieldId, out FormDataObject o))
            {
                o = this.NewDataObject(this.tableMeta.Field(fieldId)?.Name) ?? new FormDataObject();
                this.objects[fieldId] = o;
            }
            return o;
        }

        private FormDataObject NewDataObject(string field)
        {
            if (field == null) return null;
            string impl = this.formRun.form().DataFieldImplementation(this.Name, field);
            Type nested = this.formRun.GetType().GetNestedTypes(BindingFlags.NonPublic | BindingFlags.Public)
                .FirstOrDefault(t => typeof(FormDataObject).IsAssignableFrom(t) && (impl != null ? impl.EndsWith("." + t.Name) : false) && t.Name == field);
            return nested == null ? null : (FormDataObject)Activator.CreateInstance(nested, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { IntPtr.Zero, this.formRun }, null);
        }

        /// <summary>A user changes a field of the active record: the value is set, the field's modified runs, the record is saved.</summary>
        public void SetField(string field, string value)
        {
            FieldMeta f = this.tableMeta.Field(field) ?? throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Field %1 does not exist in %2.", field, this.Name)));
            this.buffer.FieldSet(RangeValue.Parse(value, f), f.Id);
            this.@object(f.Id).modified();
            if (this.buffer.RecId != 0 && this.buffer.Validatewrite())
            {
                this.buffer.Update();
                this.rows[this.position] = this.buffer.data();
            }
        }

        public virtual void __nedf5550e2b3a412e32b4d4bc() { }
        public virtual int __nc17c2e91d92137fa308bd418() => 1;
        public virtual void __n995b7d92b48676e535db934e() { }

        public string Show()
            => "[" + this.Name + "]\n" + TextGrid.Show(this.tableMeta, this.rows, f => !this.objects.TryGetValue(f.Id, out var o) || o.isVisible(),
                r => (r.RecId == this.buffer.RecId ? ">" : " ") + (this.marked.Contains(r.RecId) ? "*" : " "));
    }

    public class FormDataObject : XppObjectBase
    {
        private bool visibleValue = true;

        public FormDataObject() { }
        public FormDataObject(IntPtr handle) { }

        public bool visible(bool visible) => this.visibleValue = visible;
        public bool isVisible() => this.visibleValue;
        public virtual void jumpRef() { }
        public virtual void modified() { }
        public virtual Common resolveReference(FormReferenceControl control) => null;
    }

    public class FormControl : XppObjectBase
    {
        public FormControl() { }
        public FormControl(IntPtr handle) { }
        internal string Name = "";
        private bool visibleValue = true;
        public string name() => this.Name;
        /// <summary>
        /// The flag set here is stored, but nothing in this stub reads it, so no control is ever
        /// hidden. In the kernel, visible(false) hides the control on the form.
        /// </summary>
        public bool visible(bool visible) => this.visibleValue = visible;
    }

    public class FormButtonControl : FormControl
    {
        public FormButtonControl() { }
        public FormButtonControl(IntPtr handle) : base(handle) { }
        public virtual void clicked() { }
    }

    public class FormGroupControl : FormControl
    {
        public FormGroupControl() { }
        public FormGroupControl(IntPtr handle) : base(handle) { }
    }

    public class FormReferenceGroupControl : FormControl
    {
        public FormReferenceGroupControl() { }
        public FormReferenceGroupControl(IntPtr handle) : base(handle) { }
    }

    public class FormReferenceControl : FormControl
    {
        public FormReferenceControl() { }
        public FormReferenceControl(IntPtr handle) : base(handle) { }
        /// <summary>
        /// The binding is ignored and the value is always empty text, whereas the kernel gives the
        /// filter value entered for the bound field.
        /// </summary>
        public FormFilterValue filterValue(AbsoluteFieldBinding binding) => new FormFilterValue("");
    }

    public class FormFilterValue : XppObjectBase
    {
        private readonly string text;
        public FormFilterValue(string text) { this.text = text; }
        public string value() => this.text;
    }

    public class AbsoluteFieldBinding : XppObjectBase
    {
        /// <summary>
        /// Both arguments are ignored, so the binding refers to no field. The kernel class binds to
        /// the named field of the named data source.
        /// </summary>
        public static AbsoluteFieldBinding construct(string field, string dataSource) => new AbsoluteFieldBinding();
    }

    /// <summary>The build side of a form (its design and data sources as the code extends them).</summary>
    public class Form : XppObjectBase
    {
        private readonly FormRun formRun;
        private readonly FormBuildDesign designValue = new FormBuildDesign();
        private readonly Dictionary<string, FormBuildDataSource> dataSources = new Dictionary<string, FormBuildDataSource>(StringComparer.OrdinalIgnoreCase);

        internal Form(FormRun formRun) { this.formRun = formRun; }

        public FormBuildDesign design() => this.designValue;

        public FormBuildDataSource dataSource(string name)
        {
            if (!this.dataSources.TryGetValue(name, out var ds)) this.dataSources[name] = ds = new FormBuildDataSource();
            return ds;
        }

        internal string DataFieldImplementation(string dataSource, string field)
            => this.dataSources.TryGetValue(dataSource, out var ds) && ds.Implementations.TryGetValue(field, out string impl) ? impl : null;
    }

    public class FormBuildDataSource : XppObjectBase
    {
        internal readonly Dictionary<string, string> Implementations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public void RegisterXppDataFieldILImplementation(string field, string implementation) => this.Implementations[field] = implementation;
    }

    public class FormBuildDesign : XppObjectBase
    {
        private readonly Dictionary<string, FormBuildControl> controls = new Dictionary<string, FormBuildControl>(StringComparer.OrdinalIgnoreCase);
        public object control(string name)
        {
            if (!this.controls.TryGetValue(name, out var c)) this.controls[name] = c = new FormBuildControl();
            return c;
        }
    }

    public class FormBuildControl : XppObjectBase
    {
        /// <summary>
        /// The type, name and other arguments are ignored, and each call gives a new
        /// QuickFilterControlBuild that is not added to the design. The kernel adds a control of
        /// the requested type under this build control.
        /// </summary>
        public object addControlEx(string type, string name, object x, bool y) => new QuickFilterControlBuild();
    }

    public class QuickFilterControlBuild : FormBuildControl
    {
        /// <summary>
        /// The name is handed back but not stored, while the kernel's name(value) sets the
        /// control's name.
        /// </summary>
        public string name(string name) => name;
    }

    public static class FormExtensionDataMethodResolver
    {
        public static Action<xFormRun> CreateFunctionForRegisteringExtensionDataMethodsUsedByFormExtensions(string form) => f => { };
    }

    public static class FormNestedElementsCoCSubscriptionsManager
    {
        public static bool HasExtensionMethod(string method, string form, string element) => false;
        public static void InitializeCoCState(object instance, string method, string form, string element) { }
        public static object MakeCoCNextCallOnNonOverridenMethod(string method, object[] args) => null;
    }

    public static class FormDataUtil
    {
        public static FormDataSource getFormDataSource(Common record) => record?.FormDataSource as FormDataSource;
    }

    /// <summary>Walks the marked records of a form data source (the active one when none is marked).</summary>
    public class MultiSelectionHelper : XppObjectBase
    {
        private FormDataSource dataSource;
        private List<Common> selection;
        private int position;

        public static MultiSelectionHelper construct() => new MultiSelectionHelper();

        public FormDataSource parmDatasource(FormDataSource ds = null)
        {
            if (ds != null) this.dataSource = ds;
            return this.dataSource;
        }

        public Common getFirst()
        {
            this.selection = this.dataSource?.Selection() ?? new List<Common>();
            this.position = 0;
            return this.getNext();
        }

        public Common getNext()
        {
            if (this.selection == null || this.position >= this.selection.Count)
            {
                TableMeta t = this.dataSource == null ? null : Metadata.Table(this.dataSource.table());
                return t == null ? new Common() : (Common)Activator.CreateInstance(t.Type);
            }
            return this.selection[this.position++];
        }
    }
}
