/*
 * Opens the response form for a message passed in the call arguments. It first checks that the
 * arguments exist, point at the message table and carry a record, and otherwise throws a
 * missing-record error naming this class.
 */
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class SMRIFMessageShowResponse : XppObjectBase
    {
        private static readonly int classId = PredefinedFunctions.ClassName2Id("SMRIFMessageShowResponse");

        public override int handle()
        {
            return classId;
        }

        public static void main(Args _args)
        {
            SMRIFMessage  message;
        
            if (!TrueFalseHelper.TrueFalse(_args) || _args.dataset() != SMRIFMessage.__k_SMRIFMessageId || !TrueFalseHelper.TrueFalse(_args.record()))
            {
                throw XppExceptions.Throw((int)Global.error(Error.missingRecord(Global.classId2Name(classId))));
            }
            
            Common record = _args.record();
            // A plain Common record, rather than a concrete table type, gets an empty message
            // buffer with a null cursor instead of being cast.
            if (record.GetType() == typeof(Common))
            {
                message = new SMRIFMessage();
                message.SetNullCursor();
            }
            else
            {
                message = (SMRIFMessage)record.GetMapTable();
            }
            
            message.type().openResponseForm();
        }
    }
}
