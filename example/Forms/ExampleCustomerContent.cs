using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The detail form of the customer message: the message's customer content and its addresses.
    /// </summary>
    [CompilerType(CompilerElementType.Form)]
    public class ExampleCustomerContent : FormRun
    {
        public FormDataSource ExampleCustomerContent_ds;

        public FormDataSource ExampleCustomerAddressContent_ds;

        public ExampleCustomerContent(xArgs args)
        {
            base.@new(args);
        }

        public override void __InitMember()
        {
            ExampleCustomerContent_ds = (FormDataSource)base.dataSource("ExampleCustomerContent");
            ExampleCustomerAddressContent_ds = (FormDataSource)base.dataSource("ExampleCustomerAddressContent");
        }
    }
}
