/*
 * Holds the message being validated and the first infolog line of the current validation step.
 */
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class SMRIFMessageValidate : XppObjectBase
    {
        public SMRIFMessage message = new SMRIFMessage();
        public int start;
    }
}
