// Stand-in of the application's data entity runtime: persistEntity drives an entity's persister (initialise the data
// sources, map the entity onto them, find the record with the same key, validate, save or delete, map back), and an
// entity's rows are read back from its table through the persister's mapping.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public enum DataEntityDatabaseOperation { None = 0, Insert = 1, Update = 2, Delete = 3 }

    /// <summary>Where a staged row stands in a data management run.</summary>
    public enum DMFTransferStatus { NotStarted = 0, Completed = 1, Error = 2 }

    public class DataEntityRuntimeContext : XppObjectBase
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        internal readonly List<DataEntityDataSourceRuntimeContext> DataSources = new List<DataEntityDataSourceRuntimeContext>();

        public DataEntityRuntimeContext(DataEntityDatabaseOperation operation, Common entity, DataEntityPersister persister)
        {
            this.Operation = operation;
            this.Entity = entity;
            this.Persister = (SysDataEntityPersister)persister;
        }

        internal DataEntityDatabaseOperation Operation { get; }
        internal Common Entity { get; }
        internal SysDataEntityPersister Persister { get; }

        public void setCustomProperty(string name, object value) => this.properties[name] = value;
        public Common getEntityRecord() => this.Entity;
        public DataEntityDataSourceRuntimeContext getRuntimeContextByName(string name) => this.DataSources.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
    }

    public class DataEntityDataSourceRuntimeContext : XppObjectBase
    {
        internal string Name;
        internal int Id;
        internal Common Buffer;
        internal DataEntityDatabaseOperation Operation;

        public int id() => this.Id;
        public Common getBuffer() => this.Buffer;
        public string getCompany() => PredefinedFunctions.curext();
        public DataEntityDatabaseOperation getDatabaseOperation() => this.Operation;
    }

    public class DataEntityPersister : XppObjectBase
    {
    }

    public class SysDataEntityPersister : DataEntityPersister
    {
        protected bool validateFieldFailed;

        protected virtual void validateConfigurationKeys(DataEntityRuntimeContext ctx) { }
        protected virtual void initializeDataSources(DataEntityRuntimeContext ctx) { }
        protected virtual void mapEntityToDataSources(DataEntityRuntimeContext ctx) { }
        protected virtual bool saveDataSources(DataEntityRuntimeContext ctx) => true;
        protected virtual bool deleteDataSources(DataEntityRuntimeContext ctx) => true;
        protected virtual void doMapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected virtual void doMapDataSourceToEntity(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected virtual Common doFindDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => new Common();
        protected virtual bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected virtual bool validateDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected virtual void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext ds, Common matching) { }

        /// <summary>
        /// In this stub both id lookups give 1 for any name, whereas the platform's persister gives
        /// each data source of the entity its own id.
        /// </summary>
        protected int getDataSourceId(string name) => 1;
        protected int getDataSourceRuntimeId(string name) => 1;

        /// <summary>Registers a data source of the entity with its buffer; a new record gets its table's initial values.</summary>
        protected void initializeDataSource(DataEntityRuntimeContext ctx, string name, Common buffer, int id, int runtimeId, bool a, bool b, bool c, bool d, bool e)
        {
            if (ctx.Operation == DataEntityDatabaseOperation.Insert) buffer.Initvalue();
            ctx.DataSources.Add(new DataEntityDataSourceRuntimeContext { Name = name, Id = id, Buffer = buffer, Operation = ctx.Operation });
        }

        protected void initializeDataSourcesExtensions(DataEntityRuntimeContext ctx) { }

        /// <summary>Maps the entity onto the data source's buffer and looks for the record with the same key: an insert must
        /// not find one; an update or delete works on the one found, with the mapped fields carried onto it.</summary>
        protected void mapEntityToDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds)
        {
            this.doMapEntityToDataSource(ctx, ds);
            Common matching = this.doFindDataSource(ctx, ds);
            bool found = matching != null && matching.RecId != 0;
            if (ds.Operation == DataEntityDatabaseOperation.Insert)
            {
                if (found) throw XppExceptions.Throw((int)Global.error("Cannot create a record in " + ds.Name + ". The record already exists."));
                return;
            }
            if (!found) throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SYS", "SYS4002401"), ds.Name)));
            this.mapDataSourceToMatchingRecord(ds, matching);
            ds.Buffer = matching;
        }

        protected void mapEntityToDataSourcesExtensions(DataEntityRuntimeContext ctx) { }
        protected void doMapEntityToDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected void doMapDataSourceToEntityExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected Common doFindDataSourceExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => new Common();
        protected void mapToDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common buffer, Common entity) { }
        protected void mapFromDataSourceExtensions(DataEntityDataSourceRuntimeContext ds, Common buffer, Common entity) { }
        protected void mapToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, string entityName, Common buffer, Common matching) { }
        protected void mapDataSourceToMatchingRecordExtensions(DataEntityDataSourceRuntimeContext ds, Common matching) { }
        protected bool isAnyMappedDataSourceExtensionFieldSet(Common entity, string dataSource, string disabledConfigKey) => false;
        protected bool isAnyMappedDataSourceFieldSet_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => false;
        protected bool validateDataSourceExtensions(DataEntityRuntimeContext ctx, Common entity, DataEntityDataSourceRuntimeContext ds, Common buffer) => true;
        protected bool validateDataSourceExtensions_DSExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) => true;
        protected void foreignKeyPropagationExtensions(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds) { }
        protected bool preSaveDataSource(DataEntityRuntimeContext ctx, string name) => true;
        protected void postSaveDataSource() { }

        /// <summary>Copies a field that was set (an insert starts from the table's defaults, an update keeps what is not set).</summary>
        protected void mapEntityFieldToDataSourceField(DataEntityDatabaseOperation operation, Common from, int fromField, Common to, int toField, int dataSourceId)
        {
            if (from.isFieldSet(fromField)) to.FieldSet(from.Field(fromField), toField);
        }

        protected void mapDataSourceFieldToEntityField(Common from, int fromField, Common to, int toField, bool b) => to.FieldSet(from.Field(fromField), toField);

        /// <summary>
        /// This stub accepts every mapped field without checking it, whereas the platform's
        /// persister validates the mapped field's value.
        /// </summary>
        protected bool validateMappedDataSourceField(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds, string company, string s, object[] c,
            Common entity, int entityField, string entityFieldName, Common buffer, int bufferField, bool mandatory, bool b, bool d, int dataSourceId)
            => true;

        /// <summary>Saves the data source's buffer as the operation says; the table's validateWrite/validateDelete decide.</summary>
        protected bool saveDataSource(DataEntityRuntimeContext ctx, DataEntityDataSourceRuntimeContext ds)
        {
            Common buffer = ds.Buffer;
            if (ds.Operation == DataEntityDatabaseOperation.Delete)
            {
                if (!buffer.Validatedelete()) throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                buffer.Delete();
                return true;
            }
            if (!buffer.Validatewrite()) throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
            if (ds.Operation == DataEntityDatabaseOperation.Insert) buffer.Insert(); else buffer.Update();
            return true;
        }

        /// <summary>The whole write of one entity record, in the order the base persister runs its steps.</summary>
        internal void Persist(DataEntityRuntimeContext ctx)
        {
            this.validateConfigurationKeys(ctx);
            this.initializeDataSources(ctx);
            PredefinedFunctions.ttsbegin();
            this.mapEntityToDataSources(ctx);
            if (ctx.Operation == DataEntityDatabaseOperation.Delete)
            {
                this.deleteDataSources(ctx);
            }
            else
            {
                foreach (var ds in ctx.DataSources)
                {
                    if (!this.validateDataSource(ctx, ds)) throw XppExceptions.Throw((int)Microsoft.Dynamics.Ax.Xpp.Exception.Error);
                }
                this.saveDataSources(ctx);
                foreach (var ds in ctx.DataSources) this.doMapDataSourceToEntity(ctx, ds);
            }
            PredefinedFunctions.ttscommit();
        }

        /// <summary>The persister of an entity: the __Persister__ class its code writes through.</summary>
        public static SysDataEntityPersister Of(Type entity)
            => (SysDataEntityPersister)Activator.CreateInstance(entity.GetNestedType("__Persister__", BindingFlags.NonPublic));

        /// <summary>Whether a record of the data source has the entity record's key (the persister's own key lookup).</summary>
        public bool Exists(Common entity)
        {
            var ctx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, entity, this);
            this.initializeDataSources(ctx);
            DataEntityDataSourceRuntimeContext ds = ctx.DataSources.First();
            this.doMapEntityToDataSource(ctx, ds);
            Common matching = this.doFindDataSource(ctx, ds);
            return matching != null && matching.RecId != 0;
        }

        /// <summary>The entity's records: each row of its data source's table mapped onto an entity buffer.</summary>
        public IEnumerable<Common> Read(Common entityPrototype)
        {
            var probe = new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entityPrototype, this);
            this.initializeDataSources(probe);
            DataEntityDataSourceRuntimeContext ds = probe.DataSources.First();
            TableMeta table = Metadata.Table(ds.Buffer.TableId);
            foreach (var row in Database.Rows(table).Values.ToList())
            {
                Common buffer = (Common)Activator.CreateInstance(table.Type);
                buffer.Load(row);
                Common entity = entityPrototype.makeRecord();
                var ctx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.None, entity, this);
                ctx.DataSources.Add(new DataEntityDataSourceRuntimeContext { Name = ds.Name, Id = ds.Id, Buffer = buffer });
                this.doMapDataSourceToEntity(ctx, ctx.DataSources[0]);
                yield return entity;
            }
        }
    }
}
