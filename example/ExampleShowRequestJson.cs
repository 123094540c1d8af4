using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Action menu item on an inbound message: sends the user the example request of the custom service that would
    /// create this message, as the file &lt;RecId&gt;.request.json.
    /// </summary>
    public class ExampleShowRequestJson : XppObjectBase
    {
        public static void main(Args _args)
        {
            SMRIFMessage message = (SMRIFMessage)_args.record();
            File.SendStringAsFileToUser(SMRIFGenerateExampleInMessageJson.generate(message), PredefinedFunctions.strfmt("%1.request.json", message.RecId));
        }
    }
}
