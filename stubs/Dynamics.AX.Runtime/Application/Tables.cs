// Stand-in tables of the application foundation (batch, companies, users, number sequences, Key Vault secrets),
// declared the way the X++ compiler declares tables: a __k_<Field>_ID per field and a property over Field/FieldSet.
using System;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class BatchJob : Common
    {
        public static readonly int __k_BatchJobId = PredefinedFunctions.Tablename2id("BatchJob");
        public static readonly int __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Caption");
        public static readonly int __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchJobId, "Status");
        public BatchJob() : base(__k_BatchJobId) { }
        public override Common makeRecord() => new BatchJob();
        public override int __tablehandle() => __k_BatchJobId;
        public string Caption { get => (string)this.Field(__k_Caption_ID); set => this.FieldSet(value, __k_Caption_ID); }
        public BatchStatus Status { get => (BatchStatus)this.Field(__k_Status_ID); set => this.FieldSet(value, __k_Status_ID); }
    }

    public class Batch : Common
    {
        public static readonly int __k_BatchId = PredefinedFunctions.Tablename2id("Batch");
        public static readonly int __k_BatchJobId_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "BatchJobId");
        public static readonly int __k_ClassNumber_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "ClassNumber");
        public static readonly int __k_Caption_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Caption");
        public static readonly int __k_Status_ID = PredefinedFunctions.Fieldname2id(__k_BatchId, "Status");
        public Batch() : base(__k_BatchId) { }
        public override Common makeRecord() => new Batch();
        public override int __tablehandle() => __k_BatchId;
        public long BatchJobId { get => (long)this.Field(__k_BatchJobId_ID); set => this.FieldSet(value, __k_BatchJobId_ID); }
        public int ClassNumber { get => (int)this.Field(__k_ClassNumber_ID); set => this.FieldSet(value, __k_ClassNumber_ID); }
        public string Caption { get => (string)this.Field(__k_Caption_ID); set => this.FieldSet(value, __k_Caption_ID); }
        public BatchStatus Status { get => (BatchStatus)this.Field(__k_Status_ID); set => this.FieldSet(value, __k_Status_ID); }
    }

    public class BatchConstraints : Common
    {
        public static readonly int __k_BatchConstraintsId = PredefinedFunctions.Tablename2id("BatchConstraints");
        public static readonly int __k_BatchId_ID = PredefinedFunctions.Fieldname2id(__k_BatchConstraintsId, "BatchId");
        public static readonly int __k_DependsOnBatchId_ID = PredefinedFunctions.Fieldname2id(__k_BatchConstraintsId, "DependsOnBatchId");
        public static readonly int __k_ExpectedStatus_ID = PredefinedFunctions.Fieldname2id(__k_BatchConstraintsId, "ExpectedStatus");
        public BatchConstraints() : base(__k_BatchConstraintsId) { }
        public override Common makeRecord() => new BatchConstraints();
        public override int __tablehandle() => __k_BatchConstraintsId;
        public long BatchId { get => (long)this.Field(__k_BatchId_ID); set => this.FieldSet(value, __k_BatchId_ID); }
        public long DependsOnBatchId { get => (long)this.Field(__k_DependsOnBatchId_ID); set => this.FieldSet(value, __k_DependsOnBatchId_ID); }
        public BatchDependencyStatus ExpectedStatus { get => (BatchDependencyStatus)this.Field(__k_ExpectedStatus_ID); set => this.FieldSet(value, __k_ExpectedStatus_ID); }
    }

    /// <summary>The companies (legal entities) of the database.</summary>
    public class CompanyInfo : Common
    {
        public static readonly int __k_CompanyInfoId = PredefinedFunctions.Tablename2id("CompanyInfo");
        public static readonly int __k_DataArea_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "DataArea");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_CompanyInfoId, "Name");
        public CompanyInfo() : base(__k_CompanyInfoId) { }
        public override Common makeRecord() => new CompanyInfo();
        public override int __tablehandle() => __k_CompanyInfoId;
        public string DataArea { get => (string)this.Field(__k_DataArea_ID); set => this.FieldSet(value, __k_DataArea_ID); }
        public string Name { get => (string)this.Field(__k_Name_ID); set => this.FieldSet(value, __k_Name_ID); }

        public static CompanyInfo findDataArea(string dataArea)
        {
            var c = new CompanyInfo();
            c.Find(c.__tablehandle());
            c.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(c, __k_DataArea_ID), new valueNode(dataArea ?? ""), 18), c);
            c.EndFind();
            return c;
        }
    }

    /// <summary>The users of the database.</summary>
    public class UserInfo : Common
    {
        public static readonly int __k_UserInfoId = PredefinedFunctions.Tablename2id("UserInfo");
        public static readonly int __k_Id_ID = PredefinedFunctions.Fieldname2id(__k_UserInfoId, "Id");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_UserInfoId, "Name");
        public UserInfo() : base(__k_UserInfoId) { }
        public override Common makeRecord() => new UserInfo();
        public override int __tablehandle() => __k_UserInfoId;
        public string Id { get => (string)this.Field(__k_Id_ID); set => this.FieldSet(value, __k_Id_ID); }
        public string Name { get => (string)this.Field(__k_Name_ID); set => this.FieldSet(value, __k_Name_ID); }
        public string name => this.Name;
    }

    public static class xUserInfo
    {
        /// <summary>
        /// The forUpdate argument is ignored in this stub, whereas the application's find selects
        /// the user record for update when it is true.
        /// </summary>
        public static UserInfo find(bool forUpdate = false, string id = null)
        {
            var u = new UserInfo();
            u.Find(u.__tablehandle());
            u.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(u, UserInfo.__k_Id_ID), new valueNode(id ?? PredefinedFunctions.curusrid()), 18), u);
            u.EndFind();
            return u;
        }
    }
}
