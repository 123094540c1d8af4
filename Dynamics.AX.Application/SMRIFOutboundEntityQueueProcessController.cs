using System;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SMRIFOutboundEntityQueueProcessController : SysOperationServiceController
    {
        private static readonly int classId = PredefinedFunctions.ClassName2Id("SMRIFOutboundEntityQueueProcessController");

        protected SMRIFOutboundEntityQueueProcessController()
        {
            // @new runs only when __shouldCallNew matches this exact type, so a subclass that
            // overrides __shouldCallNew controls whether this setup runs.
            if (__shouldCallNew(typeof(SMRIFOutboundEntityQueueProcessController)))
            {
                @new();
            }
        }

        public override int handle()
        {
            return classId;
        }

        protected override bool __shouldCallNew(Type type)
        {
            return type == typeof(SMRIFOutboundEntityQueueProcessController);
        }

        protected void @new()
        {
            base.@new();

            // The service class and method are named by string, so renaming either of them fails
            // at run time rather than at compile time.
            this.parmClassName("SMRIFOutboundEntityQueueProcessService");
            this.parmMethodName("process");
            ((SysOperationController)this).parmDialogCaption(LabelHelper.GetLabel("SMRIF", "SMRIF86"));
        }

        public static void main(Args args)
        {
            SMRIFOutboundEntityQueueProcessController controllerObject = null;

            controllerObject = new SMRIFOutboundEntityQueueProcessController();

            // Each call to main builds a new controller and starts the configured process
            // operation, using the labelled dialog caption.
            controllerObject.startOperation();
        }
    }
}
