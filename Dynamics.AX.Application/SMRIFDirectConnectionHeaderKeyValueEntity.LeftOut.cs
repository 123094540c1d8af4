using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
  /// <summary>
  /// <c>SMRIFDirectConnectionHeaderKeyValueEntity</c>
  /// Data entity for the header key/value pairs used by the direct connection.
  /// </summary>
  [System.Serializable]
  [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute((Microsoft.Dynamics.Ax.Xpp.CompilerElementType)2)]
  [System.Diagnostics.DebuggerTypeProxy(typeof(SMRIFDirectConnectionHeaderKeyValueEntity.SMRIFDirectConnectionHeaderKeyValueEntityDebuggerProxy))]
  public class SMRIFDirectConnectionHeaderKeyValueEntity : Microsoft.Dynamics.Ax.Xpp.Common
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_SMRIFDirectConnectionHeaderKeyValueEntityId;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_ProcessTypeFilter_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_HeaderKey_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_HeaderValue_ID;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_EntityKey_Idx_ID;

    public SMRIFDirectConnectionHeaderKeyValueEntity()
      : base(SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId)
    {
    }

    [GeneratedCode("xppc", "7.0.0.0")]
    static SMRIFDirectConnectionHeaderKeyValueEntity()
    {
      try
      {
        SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId = PredefinedFunctions.Tablename2id("SMRIFDirectConnectionHeaderKeyValueEntity");
        ReflectionCallHelper.InitializeXppType("SMRIFDirectConnectionHeaderKeyValueEntity");
        SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId, "ProcessTypeFilter");
        SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId, "HeaderKey");
        SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID = PredefinedFunctions.Fieldname2id(SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId, "HeaderValue");
        SMRIFDirectConnectionHeaderKeyValueEntity.__k_EntityKey_Idx_ID = PredefinedFunctions.Indexname2id(SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId, "EntityKey");
      }
      catch (System.Exception ex)
      {
        throw new System.ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
      }
    }

    public SMRIFDirectConnectionHeaderKeyValueEntity(int _bufferId)
      : base(_bufferId)
    {
    }

    public SMRIFDirectConnectionHeaderKeyValueEntity(Microsoft.Dynamics.AX.DataAccess.Kernel.ICursor _cursorToMap)
      : base(_cursorToMap)
    {
    }

    public override Common makeRecord()
    {
      SMRIFDirectConnectionHeaderKeyValueEntity connectionHeaderKeyValueEntity = new SMRIFDirectConnectionHeaderKeyValueEntity();
      return (Common) connectionHeaderKeyValueEntity;
    }

    public SMRIFProcessTypes ProcessTypeFilter
    {
      get
      {
        return (SMRIFProcessTypes) base.Field(SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID);
      }
      set
      {
        base.FieldSet((object) value, SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID);
      }
    }

    public string HeaderKey
    {
      get
      {
        return (string) base.Field(SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID);
      }
      set
      {
        base.FieldSet((object) value, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID);
      }
    }

    public string HeaderValue
    {
      get
      {
        return (string) base.Field(SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID);
      }
      set
      {
        base.FieldSet((object) value, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID);
      }
    }

    /// <summary>
    /// Returns the table handle.
    /// </summary>
    /// <returns>
    /// The table handle.
    /// </returns>
    /// <remarks>
    /// Override the <c>__tablehandle</c> method to return the table handle of the current table. Used for run-time type discovery.
    /// </remarks>
    public override int __tablehandle()
    {
      return SMRIFDirectConnectionHeaderKeyValueEntity.__k_SMRIFDirectConnectionHeaderKeyValueEntityId;
    }

    public SMRIFDirectConnectionHeaderKeyValueEntity orig()
    {
      Common origRecord = base.orig();
      SMRIFDirectConnectionHeaderKeyValueEntity connectionHeaderKeyValueEntity;
      if (origRecord.GetType() != typeof (Common))
      {
        connectionHeaderKeyValueEntity = (SMRIFDirectConnectionHeaderKeyValueEntity) origRecord.GetMapTable();
      }
      else
      {
        SMRIFDirectConnectionHeaderKeyValueEntity nullRecord = new SMRIFDirectConnectionHeaderKeyValueEntity();
        nullRecord.SetNullCursor();
        connectionHeaderKeyValueEntity = nullRecord;
      }
      return connectionHeaderKeyValueEntity;
    }

    public SMRIFDirectConnectionHeaderKeyValueEntity data()
    {
      Common dataRecord = base.data();
      SMRIFDirectConnectionHeaderKeyValueEntity connectionHeaderKeyValueEntity;
      if (dataRecord.GetType() != typeof (Common))
      {
        connectionHeaderKeyValueEntity = (SMRIFDirectConnectionHeaderKeyValueEntity) dataRecord.GetMapTable();
      }
      else
      {
        SMRIFDirectConnectionHeaderKeyValueEntity nullRecord = new SMRIFDirectConnectionHeaderKeyValueEntity();
        nullRecord.SetNullCursor();
        connectionHeaderKeyValueEntity = nullRecord;
      }
      return connectionHeaderKeyValueEntity;
    }

    public SMRIFDirectConnectionHeaderKeyValueEntity data(Common _rec)
    {
      Common dataRecord = base.data(_rec);
      SMRIFDirectConnectionHeaderKeyValueEntity connectionHeaderKeyValueEntity;
      if (dataRecord.GetType() != typeof (Common))
      {
        connectionHeaderKeyValueEntity = (SMRIFDirectConnectionHeaderKeyValueEntity) dataRecord.GetMapTable();
      }
      else
      {
        SMRIFDirectConnectionHeaderKeyValueEntity nullRecord = new SMRIFDirectConnectionHeaderKeyValueEntity();
        nullRecord.SetNullCursor();
        connectionHeaderKeyValueEntity = nullRecord;
      }
      return connectionHeaderKeyValueEntity;
    }

    public override void __doInsert()
    {
      this.trackFieldExternallySet(false);
      DataEntityRuntimeContext _entityCtx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Insert, (Common) this, new SMRIFDirectConnectionHeaderKeyValueEntity.__Persister__());
      _entityCtx.setCustomProperty("__HasDimensionDataSources__", (object) false);
      _entityCtx.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
      this.persistEntity(_entityCtx);
    }

    public override void __doUpdate()
    {
      this.trackFieldExternallySet(false);
      DataEntityRuntimeContext _entityCtx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Update, (Common) this, new SMRIFDirectConnectionHeaderKeyValueEntity.__Persister__());
      _entityCtx.setCustomProperty("__HasDimensionDataSources__", (object) false);
      _entityCtx.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
      this.persistEntity(_entityCtx);
    }

    public override void __doDelete()
    {
      DataEntityRuntimeContext _entityCtx = new DataEntityRuntimeContext(DataEntityDatabaseOperation.Delete, (Common) this, new SMRIFDirectConnectionHeaderKeyValueEntity.__Persister__());
      _entityCtx.setCustomProperty("__HasDimensionDataSources__", (object) false);
      _entityCtx.setCustomProperty("__NeedsCountryRegionCode__", (object) true);
      this.persistEntity(_entityCtx);
    }

    protected override string getDataEntityWritableDataSourceIds()
    {
          return "1";
    }

    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions
    {
      get
      {
        return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (SMRIFDirectConnectionHeaderKeyValueEntity), (object) this);
      }
    }

          private class __Persister__ : SysDataEntityPersister
          {
              [DebuggerBrowsable(DebuggerBrowsableState.Never)]
              public static readonly int __k___Persister__Id;
              public SMRIFDirectConnectionHeaderKeyValue m_SMRIFDirectConnectionHeaderKeyValue;

              public __Persister__()
              {
                  this.__InitFields();
              }

              private void __InitFields()
              {
                  SMRIFDirectConnectionHeaderKeyValue keyValue = new SMRIFDirectConnectionHeaderKeyValue();
                  this.m_SMRIFDirectConnectionHeaderKeyValue = keyValue;
              }

              private static T castBuffer<T>(Common record) where T : Common, new()
              {
                  if (record != null && record.GetType() != typeof (Common))
                  {
                      return (T) record.GetMapTable();
                  }
                  T nullRecord = new T();
                  nullRecord.SetNullCursor();
                  return nullRecord;
              }

              protected override void mapEntityToDataSources(DataEntityRuntimeContext _entityCtx)
              {
                  this.validateFieldFailed = false;
                  this.mapEntityToDataSource(_entityCtx, _entityCtx.getRuntimeContextByName("SMRIFDirectConnectionHeaderKeyValue"));
                  this.mapEntityToDataSourcesExtensions(_entityCtx);
                  if (this.validateFieldFailed)
                  {
                      throw XppExceptions.Throw(18);
                  }
              }

              protected override bool saveDataSources(DataEntityRuntimeContext _entityCtx)
              {
                  bool success = true;
                  DataEntityDataSourceRuntimeContext dataSourceCtx = null;
                  if (!this.preSaveDataSource(_entityCtx, "SMRIFDirectConnectionHeaderKeyValue"))
                      return false;
                  dataSourceCtx = _entityCtx.getRuntimeContextByName("SMRIFDirectConnectionHeaderKeyValue");
                  this.foreignKeyPropagationExtensions(_entityCtx, dataSourceCtx);
                  if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                      return false;
                  this.postSaveDataSource();
                  this.preSaveDataSource(_entityCtx, "");
                  return success;
              }

              protected override bool deleteDataSources(DataEntityRuntimeContext _entityCtx)
              {
                  bool success = true;
                  DataEntityDataSourceRuntimeContext dataSourceCtx = null;
                  if (!this.preSaveDataSource(_entityCtx, "SMRIFDirectConnectionHeaderKeyValue"))
                      return false;
                  dataSourceCtx = _entityCtx.getRuntimeContextByName("SMRIFDirectConnectionHeaderKeyValue");
                  if (!this.saveDataSource(_entityCtx, dataSourceCtx))
                      return false;
                  this.postSaveDataSource();
                  this.preSaveDataSource(_entityCtx, "");
                  return success;
              }

              private void mapToDataSource_DS1(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx, SMRIFDirectConnectionHeaderKeyValue _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValueEntity _sMRIFDirectConnectionHeaderKeyValueEntity)
              {
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID, (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID, 1);
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID, (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID, 1);
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID, (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID, 1);
                  this.mapToDataSourceExtensions(_dataSourceCtx, (Common) _sMRIFDirectConnectionHeaderKeyValue, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity);
                  _sMRIFDirectConnectionHeaderKeyValue.trackFieldExternallySet(false);
              }

              protected override void doMapEntityToDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
              {
                  if (_dataSourceCtx.id() == 1)
                  {
                      this.mapToDataSource_DS1(_entityCtx, _dataSourceCtx, castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_dataSourceCtx.getBuffer()), castBuffer<SMRIFDirectConnectionHeaderKeyValueEntity>(_entityCtx.getEntityRecord()));
                  }
                  else
                  {
                      this.doMapEntityToDataSourceExtensions(_entityCtx, _dataSourceCtx);
                  }
              }

              private void mapFromDataSource_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, SMRIFDirectConnectionHeaderKeyValue _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValueEntity _sMRIFDirectConnectionHeaderKeyValueEntity)
              {
                  this.mapDataSourceFieldToEntityField((Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID, false);
                  this.mapDataSourceFieldToEntityField((Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID, false);
                  this.mapDataSourceFieldToEntityField((Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID, false);
                  this.mapFromDataSourceExtensions(_dataSourceCtx, (Common) _sMRIFDirectConnectionHeaderKeyValue, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity);
                  _sMRIFDirectConnectionHeaderKeyValueEntity.fromViewDataSource(_dataSourceCtx.id(), (Common) _sMRIFDirectConnectionHeaderKeyValue);
              }

              protected override void doMapDataSourceToEntity(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
              {
                  if (_dataSourceCtx.id() == 1)
                  {
                      this.mapFromDataSource_DS1(_dataSourceCtx, castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_dataSourceCtx.getBuffer()), castBuffer<SMRIFDirectConnectionHeaderKeyValueEntity>(_entityCtx.getEntityRecord()));
                  }
                  else
                  {
                      this.doMapDataSourceToEntityExtensions(_entityCtx, _dataSourceCtx);
                  }
              }

              protected override Common doFindDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
              {
                  if (_dataSourceCtx.id() != 1)
                      return this.doFindDataSourceExtensions(_entityCtx, _dataSourceCtx);
                  SMRIFDirectConnectionHeaderKeyValue matchingKeyValue = this.LookForUniqueKeyMatch_DS1(castBuffer<SMRIFDirectConnectionHeaderKeyValueEntity>(_entityCtx.getEntityRecord()), castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_dataSourceCtx.getBuffer()));
                  return (Common) matchingKeyValue;
              }

              [EditorBrowsable(EditorBrowsableState.Never)]
              protected virtual bool isAnyMappedDataSourceFieldSet_DS1(SMRIFDirectConnectionHeaderKeyValueEntity _sMRIFDirectConnectionHeaderKeyValueEntity, string disabledConfigKey = null)
              {
                  if (_sMRIFDirectConnectionHeaderKeyValueEntity.isFieldSet(SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID))
                      return true;
                  if (_sMRIFDirectConnectionHeaderKeyValueEntity.isFieldSet(SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID))
                      return true;
                  if (_sMRIFDirectConnectionHeaderKeyValueEntity.isFieldSet(SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID))
                      return true;
                  return this.isAnyMappedDataSourceExtensionFieldSet((Common) _sMRIFDirectConnectionHeaderKeyValueEntity, "SMRIFDirectConnectionHeaderKeyValue", disabledConfigKey);
              }

              protected override bool isAnyMappedDataSourceFieldSet(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
              {
                  if (_dataSourceCtx.id() != 1)
                      return this.isAnyMappedDataSourceFieldSet_DSExtensions(_entityCtx, _dataSourceCtx);
                  return this.isAnyMappedDataSourceFieldSet_DS1(castBuffer<SMRIFDirectConnectionHeaderKeyValueEntity>(_entityCtx.getEntityRecord()));
              }

              private bool validateDataSource_DS1(DataEntityRuntimeContext _entityCtx, SMRIFDirectConnectionHeaderKeyValueEntity _sMRIFDirectConnectionHeaderKeyValueEntity, DataEntityDataSourceRuntimeContext _dataSourceCtx, SMRIFDirectConnectionHeaderKeyValue _sMRIFDirectConnectionHeaderKeyValue)
              {
                  bool validateResult = true;
                  validateResult = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", (object[]) ContainerHelper.connull, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_ProcessTypeFilter_ID, "SMRIFDirectConnectionHeaderKeyValueEntity.ProcessTypeFilter", (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID, false, true, true, 1) ? false : validateResult;
                  validateResult = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", (object[]) ContainerHelper.connull, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderKey_ID, "SMRIFDirectConnectionHeaderKeyValueEntity.HeaderKey", (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID, false, true, true, 1) ? false : validateResult;
                  validateResult = !this.validateMappedDataSourceField(_entityCtx, _dataSourceCtx, _dataSourceCtx.getCompany(), "", (object[]) ContainerHelper.connull, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValueEntity.__k_HeaderValue_ID, "SMRIFDirectConnectionHeaderKeyValueEntity.HeaderValue", (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID, false, false, true, 1) ? false : validateResult;
                  validateResult = !this.validateDataSourceExtensions(_entityCtx, (Common) _sMRIFDirectConnectionHeaderKeyValueEntity, _dataSourceCtx, (Common) _sMRIFDirectConnectionHeaderKeyValue) ? false : validateResult;
                  return validateResult;
              }

              protected override bool validateDataSource(DataEntityRuntimeContext _entityCtx, DataEntityDataSourceRuntimeContext _dataSourceCtx)
              {
                  return _dataSourceCtx.id() != 1 ? this.validateDataSourceExtensions_DSExtensions(_entityCtx, _dataSourceCtx) : this.validateDataSource_DS1(_entityCtx, castBuffer<SMRIFDirectConnectionHeaderKeyValueEntity>(_entityCtx.getEntityRecord()), _dataSourceCtx, castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_dataSourceCtx.getBuffer()));
              }

              private void mapToMatchingRecord_DS1(DataEntityDataSourceRuntimeContext _dataSourceCtx, SMRIFDirectConnectionHeaderKeyValue _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue _matchingRecord)
              {
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID, (Common) _matchingRecord, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID, 1);
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID, (Common) _matchingRecord, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID, 1);
                  this.mapEntityFieldToDataSourceField(_dataSourceCtx.getDatabaseOperation(), (Common) _sMRIFDirectConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID, (Common) _matchingRecord, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderValue_ID, 1);
                  this.mapToMatchingRecordExtensions(_dataSourceCtx, "SMRIFDirectConnectionHeaderKeyValueEntity", (Common) _sMRIFDirectConnectionHeaderKeyValue, (Common) _matchingRecord);
              }

              protected override void mapDataSourceToMatchingRecord(DataEntityDataSourceRuntimeContext _dataSourceCtx, Common _matchingRecord)
              {
                  if (_dataSourceCtx.id() == 1)
                  {
                      this.mapToMatchingRecord_DS1(_dataSourceCtx, castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_dataSourceCtx.getBuffer()), castBuffer<SMRIFDirectConnectionHeaderKeyValue>(_matchingRecord));
                  }
                  else
                  {
                      this.mapDataSourceToMatchingRecordExtensions(_dataSourceCtx, _matchingRecord);
                  }
              }

              protected override void validateConfigurationKeys(DataEntityRuntimeContext _entityCtx)
              {
                  if (!Global.isConfigurationkeyEnabled(Global.configurationKeyName2Id("SMRIF")))
                  {
                      throw XppExceptions.Throw((int) Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("ApplicationPlatform", "DataEntityConfigKeyDisabled"), new object[1]
                      {
                          (object) "SMRIF"
                      })));
                  }
              }

              protected override void initializeDataSources(DataEntityRuntimeContext _entityCtx)
              {
                  this.initializeDataSource(_entityCtx, "SMRIFDirectConnectionHeaderKeyValue", (Common) this.m_SMRIFDirectConnectionHeaderKeyValue, this.getDataSourceId("SMRIFDirectConnectionHeaderKeyValue"), this.getDataSourceRuntimeId("SMRIFDirectConnectionHeaderKeyValue"), false, false, false, false, false);
                  this.initializeDataSourcesExtensions(_entityCtx);
              }

              private SMRIFDirectConnectionHeaderKeyValue LookForUniqueKeyMatch_DS1(SMRIFDirectConnectionHeaderKeyValueEntity _sMRIFDirectConnectionHeaderKeyValueEntity, SMRIFDirectConnectionHeaderKeyValue _sMRIFDirectConnectionHeaderKeyValue)
              {
                  SMRIFDirectConnectionHeaderKeyValue directConnectionHeaderKeyValue = new SMRIFDirectConnectionHeaderKeyValue();
                  directConnectionHeaderKeyValue.SetNullCursor();
                  directConnectionHeaderKeyValue.Find(directConnectionHeaderKeyValue.__tablehandle());
                  directConnectionHeaderKeyValue.ForUpdate();
                  directConnectionHeaderKeyValue.FirstOnly();
                  binNode processTypeNode = PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr((Common) directConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID), (exprNode) new valueNode((int) _sMRIFDirectConnectionHeaderKeyValue.ProcessTypeFilter), 18);
                  binNode headerKeyNode = PredefinedFunctions.newBinNode((exprNode) PredefinedFunctions.newFieldExpr((Common) directConnectionHeaderKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_HeaderKey_ID), (exprNode) new valueNode(_sMRIFDirectConnectionHeaderKeyValue.HeaderKey), 18);
                  PredefinedFunctions.Where((exprNode) PredefinedFunctions.newBinNode((exprNode) processTypeNode, (exprNode) headerKeyNode, 13), (Common) directConnectionHeaderKeyValue);
                  directConnectionHeaderKeyValue.EndFind();
                  return directConnectionHeaderKeyValue;
              }

              [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
              internal object __Extensions
              {
                  get
                  {
                      return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof (SMRIFDirectConnectionHeaderKeyValueEntity.__Persister__), (object) this);
                  }
              }
          }

    public class SMRIFDirectConnectionHeaderKeyValueEntityCoCHelper
    {
    }

    public class SMRIFDirectConnectionHeaderKeyValueEntityDebuggerProxy
    {
      private SMRIFDirectConnectionHeaderKeyValueEntity debuggedObject;

      public SMRIFDirectConnectionHeaderKeyValueEntityDebuggerProxy(SMRIFDirectConnectionHeaderKeyValueEntity debuggedObject)
      {
        this.debuggedObject = debuggedObject;
      }

      public SMRIFProcessTypes? ProcessTypeFilter
      {
        get
        {
          object displayValue = debuggedObject.GetDebuggerDisplay("ProcessTypeFilter");
          if (displayValue != null)
          {
            return (SMRIFProcessTypes) (int) displayValue;
          }
          return null;
        }
        set
        {
          debuggedObject.SetNullableFieldValue("ProcessTypeFilter", (object) value);
        }
      }

      public string HeaderKey
      {
        get
        {
          return (string) debuggedObject.GetDebuggerDisplay("HeaderKey");
        }
        set
        {
          debuggedObject.SetNullableFieldValue("HeaderKey", (object) value);
        }
      }

      public string HeaderValue
      {
        get
        {
          return (string) debuggedObject.GetDebuggerDisplay("HeaderValue");
        }
        set
        {
          debuggedObject.SetNullableFieldValue("HeaderValue", (object) value);
        }
      }

      public object Base_Fields
      {
        get
        {
          return new TableSystemFields((Common) debuggedObject);
        }
      }

      public object Extension_Fields
      {
        get
        {
          return new TableExtensionFields((Common) debuggedObject);
        }
      }
    }
  }
}
