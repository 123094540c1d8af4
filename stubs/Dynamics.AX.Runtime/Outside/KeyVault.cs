// Stand-in of the application's Key Vault certificates: the secrets are kept in a table (set from the console),
// no Azure Key Vault is called.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class KeyVaultCertificateTable : Common
    {
        public static readonly int __k_KeyVaultCertificateTableId = PredefinedFunctions.Tablename2id("KeyVaultCertificateTable");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "Name");
        public static readonly int __k_SecretValue_ID = PredefinedFunctions.Fieldname2id(__k_KeyVaultCertificateTableId, "SecretValue");
        public KeyVaultCertificateTable() : base(__k_KeyVaultCertificateTableId) { }
        public override Common makeRecord() => new KeyVaultCertificateTable();
        public override int __tablehandle() => __k_KeyVaultCertificateTableId;
        public string Name { get => (string)this.Field(__k_Name_ID); set => this.FieldSet(value, __k_Name_ID); }
        public string SecretValue { get => (string)this.Field(__k_SecretValue_ID); set => this.FieldSet(value, __k_SecretValue_ID); }

        public static KeyVaultCertificateTable findByName(string name)
        {
            var t = new KeyVaultCertificateTable();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t, __k_Name_ID), new valueNode(name ?? ""), 18), t);
            t.EndFind();
            return t;
        }
    }

    public static class KeyVaultCertificateHelper
    {
        public static string getManualSecretValue(long certificateRecId)
        {
            var t = new KeyVaultCertificateTable();
            t.Find(t.__tablehandle());
            t.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(t, Metadata.RecIdField), new valueNode(certificateRecId), 18), t);
            t.EndFind();
            if (t.RecId == 0) throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Key Vault secret %1 was not found.", certificateRecId)));
            return t.SecretValue;
        }
    }
}
