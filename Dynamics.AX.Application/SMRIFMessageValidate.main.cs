/*
 * Entry point that accepts only an SMRIFMessage record from the caller, turns it into a message
 * buffer and runs validation on it.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SMRIFMessageValidate
    {
        public static void main(Args _args)
        {
            SMRIFMessage message = new SMRIFMessage();

            // A null args object, a record from another table or an empty record all stop here
            // with a missing-record error.
            if (_args == null
                || ((xArgs)_args).dataset() != SMRIFMessage.__k_SMRIFMessageId
                || !TrueFalseHelper.TrueFalse(_args.record()))
            {
                throw XppExceptions.Throw((int)Global.error(Error.missingRecord(
                    Global.classId2Name(PredefinedFunctions.ClassName2Id("SMRIFMessageValidate")))));
            }

            Common record = _args.record();
            // A bare Common record gets a fresh message buffer with a null cursor; any other
            // record is cast through its map table.
            if (record.GetType() == typeof(Common))
            {
                message = new SMRIFMessage();
                message.SetNullCursor();
            }
            else
            {
                message = (SMRIFMessage)record.GetMapTable();
            }

            new SMRIFMessageValidate().run(message);
        }
    }
}
