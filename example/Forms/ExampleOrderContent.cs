using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application.Forms
{
    /// <summary>
    /// The detail form of the order message: the message's order content and its lines.
    /// </summary>
    [CompilerType(CompilerElementType.Form)]
    public class ExampleOrderContent : FormRun
    {
        public FormDataSource ExampleOrderContent_ds;

        public FormDataSource ExampleOrderLineContent_ds;

        public ExampleOrderContent(xArgs args)
        {
            base.@new(args);
        }

        public override void __InitMember()
        {
            ExampleOrderContent_ds = (FormDataSource)base.dataSource("ExampleOrderContent");
            ExampleOrderLineContent_ds = (FormDataSource)base.dataSource("ExampleOrderLineContent");
        }
    }
}
