/*
 * Two tables hold the snapshot that ExampleCustomerCreateMessage writes for an outbound customer
 * message: one ExampleCustomerContent row per message, linked through Message to the message's
 * RecId, and ExampleCustomerAddressContent rows linked through CustomerContent to that content
 * row's RecId. ExampleCustomerMessageType declares these same two links in its relations map,
 * under the content key and "Addresses". Values are copied in rather than referenced, so the
 * content keeps the customer as it was when the message was created.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The content of an outbound customer message: the customer as it was when the message was created.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleCustomerContent : Common
    {
        /// <summary>
        /// Must stay above the field ids below, because static initialisers run in textual order.
        /// </summary>
        public static readonly int __k_ExampleCustomerContentId = PredefinedFunctions.Tablename2id("ExampleCustomerContent");
        public static readonly int __k_Message_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerContentId, "Message");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerContentId, "AccountNum");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerContentId, "Name");
        public static readonly int __k_CustGroup_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerContentId, "CustGroup");

        public ExampleCustomerContent() : base(__k_ExampleCustomerContentId) { }

        public override Common makeRecord() => new ExampleCustomerContent();

        public override int __tablehandle() => __k_ExampleCustomerContentId;

        /// <summary>
        /// Holds the RecId of the SMRIFMessage this content belongs to, which is the link named
        /// under SMRIFConstants.content.
        /// </summary>
        public long Message { get => (long)this.Field(__k_Message_ID); set => this.FieldSet(value, __k_Message_ID); }

        /// <summary>
        /// Filled from the queue entry's Reference, not read from the customer record.
        /// </summary>
        public string AccountNum { get => (string)this.Field(__k_AccountNum_ID); set => this.FieldSet(value, __k_AccountNum_ID); }

        public string Name { get => (string)this.Field(__k_Name_ID); set => this.FieldSet(value, __k_Name_ID); }

        /// <summary>
        /// There is no Memo column, so ExampleCustomer.Memo never reaches the message.
        /// </summary>
        public string CustGroup { get => (string)this.Field(__k_CustGroup_ID); set => this.FieldSet(value, __k_CustGroup_ID); }
    }

    /// <summary>
    /// The addresses of an outbound customer message: the child collection <c>Addresses</c> of its content.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleCustomerAddressContent : Common
    {
        /// <summary>
        /// Must stay above the field ids below, for the same reason of initialiser order.
        /// </summary>
        public static readonly int __k_ExampleCustomerAddressContentId = PredefinedFunctions.Tablename2id("ExampleCustomerAddressContent");
        public static readonly int __k_CustomerContent_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressContentId, "CustomerContent");
        public static readonly int __k_Street_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressContentId, "Street");
        public static readonly int __k_City_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressContentId, "City");

        public ExampleCustomerAddressContent() : base(__k_ExampleCustomerAddressContentId) { }

        public override Common makeRecord() => new ExampleCustomerAddressContent();

        public override int __tablehandle() => __k_ExampleCustomerAddressContentId;

        /// <summary>
        /// Holds the RecId of the ExampleCustomerContent row, not that of the customer or of the
        /// message; this is the "Addresses" link.
        /// </summary>
        public long CustomerContent { get => (long)this.Field(__k_CustomerContent_ID); set => this.FieldSet(value, __k_CustomerContent_ID); }

        public string Street { get => (string)this.Field(__k_Street_ID); set => this.FieldSet(value, __k_Street_ID); }

        public string City { get => (string)this.Field(__k_City_ID); set => this.FieldSet(value, __k_City_ID); }
    }
}
