/*
 * Declares the outbound customer message: detailMenuItem names the form that shows a message's
 * content, and tableRelationsMap tells the message base how the content tables chain to the
 * message.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The outbound customer message: its content is a customer with its addresses; processing sends it to the middleware.
    /// </summary>
    [Dynamics.AX.Application.Attributes.SMRIFMessageTypeAttribute("SMRIFMessageTypes.ExampleCustomer")]
    public class ExampleCustomerMessageType : SMRIFAbstractMessageOutType
    {
        protected override string detailMenuItem()
        {
            return "ExampleCustomerContent";
        }

        public override Map tableRelationsMap()
        {
            Map map = new Map(Types.String, Types.Class);
            // The content row is linked to SMRIFMessage through its Message field.
            map.insert(SMRIFConstants.content, SMRIFTableField.construct(ExampleCustomerContent.__k_ExampleCustomerContentId, ExampleCustomerContent.__k_Message_ID, SMRIFMessage.__k_SMRIFMessageId));
            // Address rows are linked to the content row through CustomerContent, and the key
            // "Addresses" names that child collection.
            map.insert("Addresses", SMRIFTableField.construct(ExampleCustomerAddressContent.__k_ExampleCustomerAddressContentId, ExampleCustomerAddressContent.__k_CustomerContent_ID, ExampleCustomerContent.__k_ExampleCustomerContentId));
            return map;
        }
    }
}
