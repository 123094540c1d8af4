/*
 * Declares the inbound order message. doProcess reads the message's first content row and rejects
 * it when it has no customer account. It then counts and totals the rows of its Lines collection
 * and inserts one ExampleOrder inside a transaction.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The inbound order message: its content is an order with lines; processing writes the order.
    /// </summary>
    [Dynamics.AX.Application.Attributes.SMRIFMessageTypeAttribute("SMRIFMessageTypes.ExampleOrder")]
    public class ExampleOrderMessageType : SMRIFAbstractMessageInType
    {
        protected override string detailMenuItem()
        {
            return "ExampleOrderContent";
        }

        public override Map tableRelationsMap()
        {
            Map map = new Map(Types.String, Types.Class);
            // Content is linked to SMRIFMessage through Message, and the "Lines" rows are linked
            // to the content row through OrderContent.
            map.insert(SMRIFConstants.content, SMRIFTableField.construct(ExampleOrderContent.__k_ExampleOrderContentId, ExampleOrderContent.__k_Message_ID, SMRIFMessage.__k_SMRIFMessageId));
            map.insert("Lines", SMRIFTableField.construct(ExampleOrderLineContent.__k_ExampleOrderLineContentId, ExampleOrderLineContent.__k_OrderContent_ID, ExampleOrderContent.__k_ExampleOrderContentId));
            return map;
        }

        protected override void doProcess()
        {
            ExampleOrderContent content = new ExampleOrderContent();
            content.Find(content.__tablehandle());
            content.FirstOnly();
            // Selects the first content row whose Message equals the RecId of the message being
            // processed.
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(content, ExampleOrderContent.__k_Message_ID), new valueNode(message.RecId), 18), content);
            content.EndFind();
            if (string.IsNullOrEmpty(content.CustomerAccount))
            {
                // Throws with the order number in the text, so no order is inserted for this
                // message.
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt("Order %1 has no customer account.", content.OrderNumber)));
            }

            ExampleOrder order = new ExampleOrder();
            // Defaults are set before the copy, and Lines and TotalQty grow from whatever values
            // Initvalue leaves.
            order.Initvalue();
            order.OrderNumber = content.OrderNumber;
            order.CustomerAccount = content.CustomerAccount;
            order.Urgent = content.Urgent;
            ExampleOrderLineContent line = new ExampleOrderLineContent();
            line.Search(line.__tablehandle());
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(line, ExampleOrderLineContent.__k_OrderContent_ID), new valueNode(content.RecId), 18), line);
            // Each line adds 1 to Lines and its Qty to TotalQty; starting from 0, lines of 1, 1
            // and 4 give 3 and 6.
            while (line.NextRec())
            {
                order.Lines = order.Lines + 1;
                order.TotalQty = order.TotalQty + line.Qty;
            }
            // Only the insert runs inside the transaction; the content and its lines are read
            // before it.
            PredefinedFunctions.ttsbegin();
            order.Insert();
            PredefinedFunctions.ttscommit();
        }
    }
}
