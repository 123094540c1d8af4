/*
 * Turns one queued customer change into message content. initializeFromOutboundEntity sets the
 * message type and loads the customer named by the queue entry's RefRecId into the customer field,
 * which createContent then reads, so it has to run first. createContent inserts one content row
 * and then one address content row for each ExampleCustomerAddress whose Customer equals that
 * RefRecId. The remaining overrides name the customer's reference field, the method for the extra
 * reference, and the editable fields of each table.
 */
using Microsoft.Dynamics.Ax.Xpp;
using Dynamics.AX.Application.ExtensibleEnumValues;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Creates the outbound customer message of a queued customer change: the customer and its addresses as content.
    /// </summary>
    [Dynamics.AX.Application.Attributes.SMRIFMessageTypeAttribute("SMRIFMessageTypes.ExampleCustomer")]
    public class ExampleCustomerCreateMessage : SMRIFCreateOutEntityQueueMessage
    {
        /// <summary>
        /// Set only in initializeFromOutboundEntity; createContent reads Name and CustGroup from
        /// it.
        /// </summary>
        private ExampleCustomer customer;

        public override int referenceFieldId()
        {
            return ExampleCustomer.__k_AccountNum_ID;
        }

        public override string extraReference1Method()
        {
            return "customerGroup";
        }

        /// <summary>
        /// The two checks are independent, and any other table id gives an empty set; for example,
        /// the ExampleCustomerAddress id gives {Street, City}, while AccountNum and Memo appear in
        /// neither set.
        /// </summary>
        public override Set getEditableInterfaceFields(int _tableId)
        {
            Set fields = new Set(Types.Integer);
            if (_tableId == ExampleCustomer.__k_ExampleCustomerId)
            {
                fields.add(ExampleCustomer.__k_Name_ID);
                fields.add(ExampleCustomer.__k_CustGroup_ID);
            }
            if (_tableId == ExampleCustomerAddress.__k_ExampleCustomerAddressId)
            {
                fields.add(ExampleCustomerAddress.__k_Street_ID);
                fields.add(ExampleCustomerAddress.__k_City_ID);
            }
            return fields;
        }

        protected override void initializeFromOutboundEntity()
        {
            this.message.Type = SMRIFMessageTypes_Example_Values.ExampleCustomer;
            this.customer = ExampleCustomer.findRecId(this.outboundEntityQueue.RefRecId);
        }

        protected override void createContent()
        {
            ExampleCustomerContent content = new ExampleCustomerContent();
            content.Initvalue();
            content.Message = this.message.RecId;
            // Taken from the queue entry's Reference rather than from the customer buffer.
            content.AccountNum = this.outboundEntityQueue.Reference;
            content.Name = this.customer.Name;
            content.CustGroup = this.customer.CustGroup;
            // The content row is inserted before its addresses so that its RecId exists when they
            // are linked to it.
            content.Insert();

            ExampleCustomerAddress address = new ExampleCustomerAddress();
            address.Search(address.__tablehandle());
            // Matches addresses on Customer against RefRecId, the customer's RecId; a customer
            // without addresses gives content with no address rows.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(address, ExampleCustomerAddress.__k_Customer_ID), new valueNode(this.outboundEntityQueue.RefRecId), 18), address);
            while (address.NextRec())
            {
                ExampleCustomerAddressContent addressContent = new ExampleCustomerAddressContent();
                addressContent.Initvalue();
                addressContent.CustomerContent = content.RecId;
                addressContent.Street = address.Street;
                addressContent.City = address.City;
                addressContent.Insert();
            }
        }
    }
}
