// Stand-in of the kernel's table buffer (Common) over one in-memory database: one store per table and company,
// RecIds handed out on insert, the select protocol the X++ compiler emits (Find/Search, Where, FirstOnly, EndFind,
// NextRec, DeleteAll) and transactions that ttsabort undoes.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>The in-memory database: rows per table and company, and the undo journal of the open transaction.</summary>
    public static class Database
    {
        private static readonly Dictionary<(int, string), SortedDictionary<long, Dictionary<int, object>>> rows = new Dictionary<(int, string), SortedDictionary<long, Dictionary<int, object>>>();
        private static readonly List<Action> undo = new List<Action>();
        private static long nextRecId = 5637144576;
        public static int TtsLevel { get; private set; }
        public static string Company { get; set; } = "dat";

        public static SortedDictionary<long, Dictionary<int, object>> Rows(TableMeta table, string company = null)
        {
            var key = (table.Id, table.Global ? "" : (company ?? Company).ToLowerInvariant());
            if (!rows.TryGetValue(key, out var r)) rows[key] = r = new SortedDictionary<long, Dictionary<int, object>>();
            return r;
        }

        /// <summary>
        /// This stub uses one counter for the RecIds of every table, whereas the server allocates
        /// RecIds per table.
        /// </summary>
        public static long NewRecId() => ++nextRecId;

        public static void Journal(Action undoAction)
        {
            if (TtsLevel > 0) undo.Add(undoAction);
        }

        public static void TtsBegin() => TtsLevel++;

        public static void TtsCommit()
        {
            if (TtsLevel <= 0) throw new XppException(Exception.Error, "ttscommit without ttsbegin (unbalanced TTS)");
            if (--TtsLevel == 0) undo.Clear();
        }

        public static void TtsAbort()
        {
            for (int i = undo.Count - 1; i >= 0; i--) undo[i]();
            undo.Clear();
            TtsLevel = 0;
        }

        /// <summary>Forgets every row: a fresh database.</summary>
        public static void Reset()
        {
            rows.Clear();
            undo.Clear();
            TtsLevel = 0;
            Company = "dat";
        }
    }

    [Serializable]
    public class Common : XppObjectBase
    {
        private int tableId;
        private Dictionary<int, object> values = new Dictionary<int, object>();
        private Dictionary<int, object> original;
        private Select select;
        internal object FormDataSource;

        public Common() { }

        public Common(int tableId) { this.tableId = tableId; }

        public Common(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor cursor) { }

        public virtual Common makeRecord() => new Common();

        public virtual int __tablehandle() => this.tableId;

        public int TableId => this.tableId != 0 ? this.tableId : this.__tablehandle();

        internal TableMeta Meta => Metadata.Table(this.TableId);

        public long RecId
        {
            get => (long)this.Field(Metadata.RecIdField);
            set => this.FieldSet(value, Metadata.RecIdField);
        }

        public string DataAreaId
        {
            get => (string)this.Field(Metadata.DataAreaIdField);
            set => this.FieldSet(value, Metadata.DataAreaIdField);
        }

        public string dataAreaId => this.DataAreaId;

        public utcdatetime CreatedDateTime => (utcdatetime)this.Field(Metadata.CreatedDateTimeField);

        // ---- field values

        public object Field(int fieldId)
        {
            if (this.values.TryGetValue(fieldId, out object v)) return v;
            FieldMeta f = this.Meta?.Field(fieldId);
            return f == null ? null : f.DefaultValue();
        }

        public void FieldSet(object value, int fieldId)
        {
            FieldMeta f = this.Meta?.Field(fieldId);
            this.values[fieldId] = f == null ? value : Convert(value, f.Type);
            this.setFields.Add(fieldId);
        }

        private HashSet<int> setFields = new HashSet<int>();
        public bool isFieldSet(int fieldId) => this.setFields.Contains(fieldId);
        public void trackFieldExternallySet(bool track) { }

        public object LoadField(int fieldId) => this.Field(fieldId);

        /// <summary>Sets a field by id; a null value leaves the field as it is.</summary>
        public void FieldSetNum(int fieldId, object value)
        {
            if (value != null) this.FieldSet(value, fieldId);
        }

        public static object Convert(object value, Type type)
        {
            if (value == null) return type == typeof(string) ? "" : (type.IsValueType ? Activator.CreateInstance(type) : null);
            if (type.IsInstanceOfType(value)) return value;
            if (type.IsEnum) return Enum.ToObject(type, System.Convert.ToInt32(value is bool b ? (b ? 1 : 0) : value));
            if (type == typeof(string)) return CastHelper.ObjectToString(value);
            if (type == typeof(int)) return CastHelper.ObjectToInt(value);
            if (type == typeof(long)) return CastHelper.ObjectToInt64(value);
            if (type == typeof(decimal)) return CastHelper.ObjectToReal(value);
            if (type == typeof(utcdatetime)) return CastHelper.ObjectToDateTime(value);
            if (type == typeof(Date)) return CastHelper.ObjectToDate(value);
            if (type == typeof(Guid)) return CastHelper.ObjectToGuid(value);
            if (type == typeof(bool)) return CastHelper.ToBoolean(value);
            return value;
        }

        internal Dictionary<int, object> Values => this.values;

        internal void Load(Dictionary<int, object> row)
        {
            this.setFields = new HashSet<int>();
            this.values = new Dictionary<int, object>(row);
            this.original = new Dictionary<int, object>(row);
        }

        public void Clear()
        {
            this.setFields = new HashSet<int>();
            this.values = new Dictionary<int, object>();
            this.original = null;
        }

        public void SetNullCursor() => this.Clear();

        public Common GetMapTable() => this;

        public Common orig()
        {
            Common o = this.Copy();
            o.values = new Dictionary<int, object>(this.original ?? new Dictionary<int, object>());
            return o;
        }

        public Common data()
        {
            Common c = this.Copy();
            c.values = new Dictionary<int, object>(this.values);
            return c;
        }

        public Common data(Common other)
        {
            var keep = this.values.Where(kv => kv.Key == Metadata.RecIdField || kv.Key == Metadata.DataAreaIdField).ToList();
            this.values = new Dictionary<int, object>(other.values);
            foreach (var kv in keep) this.values[kv.Key] = kv.Value;
            if (!keep.Any()) { this.values.Remove(Metadata.RecIdField); this.values.Remove(Metadata.DataAreaIdField); }
            return this;
        }

        private Common Copy()
        {
            Common c = this.GetType() == typeof(Common) ? new Common(this.tableId) : this.makeRecord();
            c.original = this.original;
            return c;
        }

        /// <summary>
        /// This stub gives false for every table, whereas the kernel gives true for a buffer of a
        /// temporary table.
        /// </summary>
        public bool isTmp() => false;

        public object GetDebuggerDisplay(string field) => this.Field(Metadata.Table(this.TableId).Field(field)?.Id ?? 0);
        public void SetNullableFieldValue(string field, object value) => this.FieldSet(value, Metadata.Table(this.TableId).Field(field).Id);
        public void SetInt64FieldValue(string field, object value) => this.SetNullableFieldValue(field, value);

        // ---- kernel methods and the overridable table methods (the kernel form runs the override unless the override called it)

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CalledFromOverride(string method)
        {
            if (this.GetType().GetMethod(method, Type.EmptyTypes)?.DeclaringType == typeof(Common)) return true;
            foreach (StackFrame frame in new StackTrace(2, false).GetFrames().Take(12))
            {
                var m = frame.GetMethod();
                if (m != null && m.Name == method && m.DeclaringType != typeof(Common) && m.DeclaringType.IsAssignableFrom(this.GetType())) return true;
            }
            return false;
        }

        public void Initvalue() { if (this.CalledFromOverride("initValue")) this.kernelInitValue(); else this.initValue(); }
        public virtual void initValue() => this.kernelInitValue();
        private void kernelInitValue() { }

        public bool Validatewrite() => this.CalledFromOverride("validateWrite") ? this.kernelValidateWrite() : this.validateWrite();
        public virtual bool validateWrite() => this.kernelValidateWrite();
        private bool kernelValidateWrite() => true;

        public bool Validatedelete() => this.CalledFromOverride("validateDelete") || this.validateDelete();
        public virtual bool validateDelete() => true;

        public virtual void initFromCommon(Common record) { }

        public void Insert() { if (this.CalledFromOverride("insert")) this.doInsert(); else this.insert(); }
        public virtual void insert() => this.doInsert();

        public void Update() { if (this.CalledFromOverride("update")) this.doUpdate(); else this.update(); }
        public virtual void update() => this.doUpdate();

        public void Delete() { if (this.CalledFromOverride("delete")) this.doDelete(); else this.delete(); }
        public virtual void delete() => this.doDelete();

        public void Write()
        {
            if (this.RecId == 0) this.Insert(); else this.Update();
        }

        // ---- data entities: a write to an entity goes through its persister

        private bool IsEntity(string method) => this.GetType().GetMethod(method).DeclaringType != typeof(Common);
        public virtual void __doInsert() { }
        public virtual void __doUpdate() { }
        public virtual void __doDelete() { }
        protected virtual string getDataEntityWritableDataSourceIds() => "";
        public void persistEntity(global::Dynamics.AX.Application.DataEntityRuntimeContext ctx) => ctx.Persister.Persist(ctx);
        public void fromViewDataSource(int dataSourceId, Common buffer) { }
        public void dispose() { }

        public void doInsert()
        {
            if (this.IsEntity("__doInsert")) { this.__doInsert(); return; }
            TableMeta m = this.Meta;
            var rows = Database.Rows(m);
            long recId = Database.NewRecId();
            this.values[Metadata.RecIdField] = recId;
            this.values[Metadata.DataAreaIdField] = m.Global ? "" : Database.Company;
            this.values[Metadata.RecVersionField] = 1;
            // This stub stamps CreatedDateTime on every inserted row, whereas the kernel sets it
            // only on tables that have the created-date-time field turned on.
            this.values[Metadata.CreatedDateTimeField] = new utcdatetime(global::Dynamics.AX.Application.DateTimeUtil.Now);
            foreach (FieldMeta f in m.Fields)
            {
                if (!this.values.ContainsKey(f.Id)) this.values[f.Id] = f.DefaultValue();
            }
            rows[recId] = new Dictionary<int, object>(this.values);
            this.original = new Dictionary<int, object>(this.values);
            Database.Journal(() => rows.Remove(recId));
        }

        /// <summary>
        /// This stub neither compares RecVersion nor requires a forUpdate select or an open
        /// transaction; it only checks that the row exists, then raises the version by one. The
        /// kernel rejects an update outside ttsbegin or on a record that was not selected for
        /// update, and it raises an update conflict when the stored RecVersion has changed since
        /// the read.
        /// </summary>
        public void doUpdate()
        {
            if (this.IsEntity("__doUpdate")) { this.__doUpdate(); return; }
            var rows = this.RowsOfRecord();
            long recId = this.RecId;
            if (!rows.TryGetValue(recId, out var old))
            {
                throw XppExceptions.Throw((int)global::Dynamics.AX.Application.Global.error("Cannot edit a record in " + this.Meta.Name + ". The record has never been selected."));
            }
            this.values[Metadata.RecVersionField] = (int)old[Metadata.RecVersionField] + 1;
            rows[recId] = new Dictionary<int, object>(this.values);
            this.original = new Dictionary<int, object>(this.values);
            Database.Journal(() => rows[recId] = old);
        }

        public void doDelete()
        {
            if (this.IsEntity("__doDelete")) { this.__doDelete(); return; }
            var rows = this.RowsOfRecord();
            long recId = this.RecId;
            if (rows.TryGetValue(recId, out var old))
            {
                rows.Remove(recId);
                Database.Journal(() => rows[recId] = old);
            }
        }

        private SortedDictionary<long, Dictionary<int, object>> RowsOfRecord()
        {
            string company = this.values.TryGetValue(Metadata.DataAreaIdField, out object c) && c is string s && s != "" ? s : null;
            return Database.Rows(this.Meta, company);
        }

        /// <summary>
        /// This stub ignores the call, whereas in the kernel the flag decides whether a later
        /// update or delete of the buffer is allowed.
        /// </summary>
        public void selectForUpdate(bool forUpdate) { }

        // ---- select protocol

        private sealed class Select
        {
            public bool Search;
            public bool FirstOnly;
            public exprNode Where;
            public List<Dictionary<int, object>> Result;
            public int Position;
        }

        public void Find(int tableId) { if (this.tableId == 0) this.tableId = tableId; this.select = new Select(); }

        public void Search(int tableId) { if (this.tableId == 0) this.tableId = tableId; this.select = new Select { Search = true }; }

        public void FirstOnly() { if (this.select != null) this.select.FirstOnly = true; }

        public void ForUpdate() { }

        public void Index(int indexId) { }

        internal void SetWhere(exprNode where)
        {
            if (this.select == null) this.select = new Select();
            this.select.Where = where;
        }

        /// <summary>The rows of this buffer's table in the current company that the condition keeps, in RecId order.</summary>
        internal List<Dictionary<int, object>> Matching(exprNode where)
        {
            return Database.Rows(this.Meta).Values.Where(r => where == null || ToBool(where.Evaluate(this, r))).ToList();
        }

        private static bool ToBool(object v) => v is bool b ? b : CastHelper.ToBoolean(v);

        public void EndFind()
        {
            var result = this.Matching(this.select?.Where);
            this.select = null;
            if (result.Count > 0) this.Load(result[0]); else this.Clear();
        }

        public bool NextRec()
        {
            if (this.select == null) { this.Clear(); return false; }
            if (this.select.Result == null) this.select.Result = this.Matching(this.select.Where);
            if (this.select.Position < this.select.Result.Count)
            {
                long recId = (long)this.select.Result[this.select.Position++][Metadata.RecIdField];
                if (Database.Rows(this.Meta).TryGetValue(recId, out var row))
                {
                    this.Load(row);
                    return true;
                }
                return this.NextRec();
            }
            this.select = null;
            this.Clear();
            return false;
        }

        /// <summary>
        /// This stub removes the matching rows directly, without calling delete or validateDelete
        /// overrides. The kernel's delete_from falls back to deleting row by row through delete()
        /// when the table overrides it.
        /// </summary>
        public void DeleteAll()
        {
            var rows = Database.Rows(this.Meta);
            foreach (var row in this.Matching(this.select?.Where))
            {
                long recId = (long)row[Metadata.RecIdField];
                rows.Remove(recId);
                Database.Journal(() => rows[recId] = row);
            }
            this.select = null;
            this.Clear();
        }

        public override string ToString() => this.Meta?.Name + " " + this.RecId;
    }
}
