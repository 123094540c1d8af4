/*
 * Three tables of the inbound order flow. ExampleOrderContent holds one row per message, linked
 * through Message to the message's RecId, and ExampleOrderLineContent rows are linked through
 * OrderContent to that content row's RecId. ExampleOrder is what ExampleOrderMessageType.doProcess
 * writes from them: the header fields are copied, and the lines are reduced to a count and a
 * quantity total.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// The content of an inbound order message: one record per message.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleOrderContent : Common
    {
        /// <summary>
        /// Must stay above the field ids below, because static initialisers run in textual order.
        /// </summary>
        public static readonly int __k_ExampleOrderContentId = PredefinedFunctions.Tablename2id("ExampleOrderContent");
        public static readonly int __k_Message_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderContentId, "Message");
        public static readonly int __k_OrderNumber_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderContentId, "OrderNumber");
        public static readonly int __k_CustomerAccount_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderContentId, "CustomerAccount");
        public static readonly int __k_Urgent_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderContentId, "Urgent");

        public ExampleOrderContent() : base(__k_ExampleOrderContentId) { }

        public override Common makeRecord() => new ExampleOrderContent();

        public override int __tablehandle() => __k_ExampleOrderContentId;

        /// <summary>
        /// The RecId of the owning SMRIFMessage; doProcess reads the first content row whose
        /// Message matches.
        /// </summary>
        public long Message { get => (long)this.Field(__k_Message_ID); set => this.FieldSet(value, __k_Message_ID); }

        public string OrderNumber { get => (string)this.Field(__k_OrderNumber_ID); set => this.FieldSet(value, __k_OrderNumber_ID); }

        /// <summary>
        /// doProcess throws when this is null or empty, before any order is written.
        /// </summary>
        public string CustomerAccount { get => (string)this.Field(__k_CustomerAccount_ID); set => this.FieldSet(value, __k_CustomerAccount_ID); }

        public NoYes Urgent { get => (NoYes)this.Field(__k_Urgent_ID); set => this.FieldSet(value, __k_Urgent_ID); }
    }

    /// <summary>
    /// The lines of an inbound order message: the child collection <c>Lines</c> of its content.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleOrderLineContent : Common
    {
        /// <summary>
        /// Must stay above the field ids below, for the same reason of initialiser order.
        /// </summary>
        public static readonly int __k_ExampleOrderLineContentId = PredefinedFunctions.Tablename2id("ExampleOrderLineContent");
        /// <summary>
        /// The RecId of the ExampleOrderContent row, which is the "Lines" link in
        /// ExampleOrderMessageType.
        /// </summary>
        public static readonly int __k_OrderContent_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderLineContentId, "OrderContent");
        public static readonly int __k_ItemId_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderLineContentId, "ItemId");
        public static readonly int __k_Qty_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderLineContentId, "Qty");

        public ExampleOrderLineContent() : base(__k_ExampleOrderLineContentId) { }

        public override Common makeRecord() => new ExampleOrderLineContent();

        public override int __tablehandle() => __k_ExampleOrderLineContentId;

        public long OrderContent { get => (long)this.Field(__k_OrderContent_ID); set => this.FieldSet(value, __k_OrderContent_ID); }

        public string ItemId { get => (string)this.Field(__k_ItemId_ID); set => this.FieldSet(value, __k_ItemId_ID); }

        /// <summary>
        /// doProcess adds this to ExampleOrder.TotalQty; ItemId is not carried onto the order.
        /// </summary>
        public decimal Qty { get => (decimal)this.Field(__k_Qty_ID); set => this.FieldSet(value, __k_Qty_ID); }
    }

    /// <summary>
    /// The orders the example model keeps: what a processed order message writes.
    /// </summary>
    [CompilerType(CompilerElementType.Table)]
    public class ExampleOrder : Common
    {
        /// <summary>
        /// Must stay above the field ids below, for the same reason of initialiser order.
        /// </summary>
        public static readonly int __k_ExampleOrderId = PredefinedFunctions.Tablename2id("ExampleOrder");
        public static readonly int __k_OrderNumber_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderId, "OrderNumber");
        public static readonly int __k_CustomerAccount_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderId, "CustomerAccount");
        public static readonly int __k_Urgent_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderId, "Urgent");
        public static readonly int __k_Lines_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderId, "Lines");
        public static readonly int __k_TotalQty_ID = PredefinedFunctions.Fieldname2id(__k_ExampleOrderId, "TotalQty");

        public ExampleOrder() : base(__k_ExampleOrderId) { }

        public override Common makeRecord() => new ExampleOrder();

        public override int __tablehandle() => __k_ExampleOrderId;

        public string OrderNumber { get => (string)this.Field(__k_OrderNumber_ID); set => this.FieldSet(value, __k_OrderNumber_ID); }

        public string CustomerAccount { get => (string)this.Field(__k_CustomerAccount_ID); set => this.FieldSet(value, __k_CustomerAccount_ID); }

        /// <summary>
        /// Copied unchanged from the content's Urgent.
        /// </summary>
        public NoYes Urgent { get => (NoYes)this.Field(__k_Urgent_ID); set => this.FieldSet(value, __k_Urgent_ID); }

        public int Lines { get => (int)this.Field(__k_Lines_ID); set => this.FieldSet(value, __k_Lines_ID); }

        public decimal TotalQty { get => (decimal)this.Field(__k_TotalQty_ID); set => this.FieldSet(value, __k_TotalQty_ID); }
    }
}
