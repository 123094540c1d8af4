/*
 * Keeps customers and their addresses and reports every insert, update and delete of either to
 * SMRIFTriggerOutboundEntity under the ExampleCustomer message type, each time after the base
 * write has run. A customer is reported as itself, while an address change is reported against its
 * owning customer, which is loaded by the RecId held in the address's Customer field, with the
 * address passed on as the record that changed. The update overrides capture orig() before
 * writing, so the trigger receives both the new and the previous field values. Field ids are
 * resolved once by name in static initialisers, and every property reads and writes through them.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The customers the example model keeps: each change is queued for the outbound customer message.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleCustomer : Common
    {
        /// <summary>
        /// Static initialisers run in textual order, so the table id must stay above the field ids
        /// that are derived from it; moved below them, those lookups would receive the int default
        /// 0.
        /// </summary>
        public static readonly int __k_ExampleCustomerId = PredefinedFunctions.Tablename2id("ExampleCustomer");
        public static readonly int __k_AccountNum_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerId, "AccountNum");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerId, "Name");
        public static readonly int __k_CustGroup_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerId, "CustGroup");
        public static readonly int __k_Memo_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerId, "Memo");

        public ExampleCustomer() : base(__k_ExampleCustomerId) { }

        public override Common makeRecord() => new ExampleCustomer();

        public override int __tablehandle() => __k_ExampleCustomerId;

        public string AccountNum { get => (string)this.Field(__k_AccountNum_ID); set => this.FieldSet(value, __k_AccountNum_ID); }

        public string Name { get => (string)this.Field(__k_Name_ID); set => this.FieldSet(value, __k_Name_ID); }

        public string CustGroup { get => (string)this.Field(__k_CustGroup_ID); set => this.FieldSet(value, __k_CustGroup_ID); }

        public string Memo { get => (string)this.Field(__k_Memo_ID); set => this.FieldSet(value, __k_Memo_ID); }

        /// <summary>
        /// Selects the first customer whose RecId equals _recId and returns the same buffer whether
        /// or not a row matched, so callers such as ExampleCustomerAddress.customer and
        /// ExampleCustomerCreateMessage have to cope with an unmatched result.
        /// </summary>
        public static ExampleCustomer findRecId(long _recId)
        {
            ExampleCustomer customer = new ExampleCustomer();
            // The table, the first-only option and the where clause are set between Find and
            // EndFind, in that order.
            customer.Find(customer.__tablehandle());
            customer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(customer, Metadata.RecIdField), new valueNode(_recId), 18), customer);
            customer.EndFind();
            return customer;
        }

        /// <summary>
        /// The extra reference of the customer message: the customer group.
        /// </summary>
        public string customerGroup()
        {
            // ExampleCustomerCreateMessage.extraReference1Method names this method by the string
            // "customerGroup", so a rename has to be made in both places.
            return this.CustGroup;
        }

        public override void insert()
        {
            // The base insert runs first, so the trigger receives the stored record, its RecId
            // included.
            base.insert();
            SMRIFTriggerOutboundEntity.triggerCreate(SMRIFMessageTypes_Example_Values.ExampleCustomer, this);
        }

        public override void update()
        {
            // This has to be taken before base.update(), because the trigger compares the previous
            // values in original with the new ones.
            Common original = this.orig();
            base.update();
            // The customer is passed twice, as the entity the message is about and as the record
            // that changed.
            SMRIFTriggerOutboundEntity.triggerUpdate(SMRIFMessageTypes_Example_Values.ExampleCustomer, this, this, original);
        }

        public override void delete()
        {
            base.delete();
            // This runs after the delete, but the buffer still holds the customer's fields for the
            // trigger to read.
            SMRIFTriggerOutboundEntity.triggerDelete(SMRIFMessageTypes_Example_Values.ExampleCustomer, this);
        }
    }

    /// <summary>
    /// The addresses of a customer: a change to one is a change of its customer.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleCustomerAddress : Common
    {
        public static readonly int __k_ExampleCustomerAddressId = PredefinedFunctions.Tablename2id("ExampleCustomerAddress");
        public static readonly int __k_Customer_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressId, "Customer");
        public static readonly int __k_Street_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressId, "Street");
        public static readonly int __k_City_ID = PredefinedFunctions.Fieldname2id(__k_ExampleCustomerAddressId, "City");

        public ExampleCustomerAddress() : base(__k_ExampleCustomerAddressId) { }

        public override Common makeRecord() => new ExampleCustomerAddress();

        public override int __tablehandle() => __k_ExampleCustomerAddressId;

        /// <summary>
        /// Holds the RecId of the owning ExampleCustomer, not its AccountNum; customer() looks the
        /// customer up by this value.
        /// </summary>
        public long Customer { get => (long)this.Field(__k_Customer_ID); set => this.FieldSet(value, __k_Customer_ID); }

        public string Street { get => (string)this.Field(__k_Street_ID); set => this.FieldSet(value, __k_Street_ID); }

        public string City { get => (string)this.Field(__k_City_ID); set => this.FieldSet(value, __k_City_ID); }

        /// <summary>
        /// Runs a fresh select on each call, so each insert, update and delete of an address costs
        /// one customer lookup.
        /// </summary>
        public ExampleCustomer customer()
        {
            return ExampleCustomer.findRecId(this.Customer);
        }

        public override void insert()
        {
            base.insert();
            // The owning customer is the entity of the message and the address is the changed
            // record, so an address change is queued as a change of its customer.
            SMRIFTriggerOutboundEntity.triggerCreate(SMRIFMessageTypes_Example_Values.ExampleCustomer, this.customer(), this);
        }

        public override void update()
        {
            // As in ExampleCustomer.update, the previous values are captured before the write so
            // that the trigger can compare them.
            Common original = this.orig();
            base.update();
            SMRIFTriggerOutboundEntity.triggerUpdate(SMRIFMessageTypes_Example_Values.ExampleCustomer, this.customer(), this, original);
        }

        public override void delete()
        {
            base.delete();
            // The address is already deleted, but its buffer still holds Customer, so the owning
            // customer can still be found and reported.
            SMRIFTriggerOutboundEntity.triggerDelete(SMRIFMessageTypes_Example_Values.ExampleCustomer, this.customer(), this);
        }
    }
}
