/*
 * Sends an outbound message as a UTF-8 JSON POST to a direct-connection endpoint and returns the
 * response body as a string. The endpoint, the configured header rows and the OAuth configuration
 * are each picked by whether the message's process type is asynchronous. Both send and
 * addWebRequestHeaders first check for registered chain extensions in the nested helper class; if
 * there are any, they walk that chain using a per-method index stack kept in cocCallStates, and
 * the chain ends in the matching Core method. sendCore also opens a publisher scope and raises
 * optional pre and post event handlers around the request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Is used for processing all outbound messages for direct connection.
    /// </summary>
    [Microsoft.Dynamics.Ax.Xpp.CompilerTypeAttribute(Microsoft.Dynamics.Ax.Xpp.CompilerElementType.Class)]
    [Dynamics.AX.Application.Attributes.SMRIFOutboundConnectionTypeAttribute(SMRIFOutboundConnectionTypes.DirectConnection)]
    public class SMRIFSendOutboundDirectConnectionMessage : SMRIFAbstractSendOutboundMessage
    {
        /// <summary>
        /// Holds the web request headers.
        /// </summary>
        public System.Net.WebHeaderCollection webRequestHeaders;

        /// <summary>
        /// Static handlers for send: if either is set, sendCore builds one XppPrePostArgs, calls
        /// the pre handler before the request, and lets the post handler replace the returned
        /// string.
        /// </summary>
        public static XppPrePostDelegate sendPreEventHandler;
        public static XppPrePostDelegate sendPostEventHandler;

        /// <summary>
        /// Maps a method name ("send" or "addWebRequestHeaders") to a stack with one frame per
        /// active entry into that method; each frame holds the next chain index to try. It is
        /// created lazily, and an entry is removed once its stack empties.
        /// </summary>
        private Dictionary<string, Stack<int>> cocCallStates;

        /// <summary>
        /// With no registered send extensions this goes straight to sendCore; otherwise it pushes a
        /// frame starting at index 0 and lets sendCoC walk the chain.
        /// </summary>
        public override string send()
        {
            if (SMRIFSendOutboundDirectConnectionMessageCoCHelper.sendList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = GetCoCCallState("send");
                    // A nested call to send pushes its own frame, so the inner walk starts at 0
                    // without changing the outer call's position.
                    stack.Push(0);
                    return SMRIFSendOutboundDirectConnectionMessageCoCHelper.sendCoC(this);
                }
                finally
                {
                    // Runs even if an extension throws, so a failed chain walk leaves no frame
                    // behind; removing the emptied entry makes the next top-level call start
                    // fresh.
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        ClearCoCCallState("send");
                    }
                }
            }

            return this.sendCore();
        }

        public string sendCore()
        {
            XppPrePostArgs      __xppPrePostArgs = null;
            bool                inPublisherScope = false;
            string              response;

            try
            {
                // The scope is left in the outer finally only if this call reports that it was
                // entered.
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFSendOutboundDirectConnectionMessage.send", 1, "samplepublisher");

                if (sendPreEventHandler != null || sendPostEventHandler != null)
                {
                    __xppPrePostArgs = new XppPrePostArgs(this);
                    if (sendPreEventHandler != null)
                    {
                        sendPreEventHandler(__xppPrePostArgs);
                    }
                }

                HttpWebRequest          webRequest;
                ServicePoint            srvPoint;

                HttpWebResponse         webResponse;
                WebException            ex;

                StreamReader            responseStreamReader;
                string                  responseJson;

                // Asserts CLR interop permission before the System.Net calls below.
                new InteropPermission(InteropKind.ClrInterop).assert();

                // Saves the runtime's retry count and try nesting level so the finally can restore
                // them whichever way the request ends.
                int retryCount = PredefinedFunctions.SwapOutRetryCount();
                IntPtr tryPrefix = default(IntPtr);
                int tryStartLevel = PredefinedFunctions.TryStart(ref tryPrefix);
                int tryBlockLevel = 0;

                try
                {
                    tryBlockLevel = PredefinedFunctions.TryBlockLevelCount();
                    try
                    {
                        PredefinedFunctions.EnterTryBlock();
                        webRequest = this.getWebRequest();
                        srvPoint = webRequest.ServicePoint;
                        // Turns off the Expect: 100-continue handshake on the endpoint's shared
                        // service point.
                        srvPoint.Expect100Continue = false;
                        // HttpWebRequest.GetResponse throws WebException for error status codes
                        // such as 4xx and 5xx, so only successful responses reach the inherited
                        // validateResponse check.
                        webResponse = (HttpWebResponse)webRequest.GetResponse();
                        this.validateResponse(webResponse);
                        responseStreamReader = new StreamReader(webResponse.GetResponseStream());
                        responseJson = responseStreamReader.ReadToEnd();
                        webResponse.Close();
                        // The body is read to the end and returned as text; nothing here parses
                        // it.
                        response = responseJson;
                    }
                    catch (WebException webException)
                    {
                        ex = webException;

                        // Resets the try level and aborts any open transaction before deciding how
                        // to report the failure.
                        PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                        PredefinedFunctions.ttsabort();

                        // Inside an enclosing X++ try, the original WebException is rethrown
                        // unchanged so the outer handler receives it.
                        if (tryStartLevel != 0)
                        {
                            throw;
                        }

                        webResponse = (System.Net.HttpWebResponse)ex.Response;

                        // When the server answered with an error status, the label is formatted
                        // with the numeric status code and the full response body (e.g. 500 and
                        // the server's error text). Without a response, the inner exception
                        // message is used if there is one, and otherwise the exception's own
                        // message.
                        if (webResponse != null)
                        {
                            responseStreamReader = new System.IO.StreamReader(webResponse.GetResponseStream());
                            throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF53"), (int)webResponse.StatusCode, responseStreamReader.ReadToEnd())));
                        }
                        else if (ex.InnerException != null)
                        {
                            throw XppExceptions.Throw((int)Global.error(ex.InnerException.Message));
                        }

                        throw XppExceptions.Throw((int)Global.error(ex.Message));
                    }
                }
                finally
                {
                    PredefinedFunctions.delprefix(tryPrefix);
                    PredefinedFunctions.SetTryBlockLevelCount(tryBlockLevel);
                    PredefinedFunctions.ReplaceRetryCount(retryCount);
                }

                // The post handler sees the response as the return value, and whatever it leaves
                // there becomes the result after conversion back to a string.
                if (sendPostEventHandler != null)
                {
                    __xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    __xppPrePostArgs.setReturnValue(response);
                    sendPostEventHandler(__xppPrePostArgs);
                    response = CastHelper.ObjectToString(__xppPrePostArgs.getReturnValue());
                }
            }
            finally
            {
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFSendOutboundDirectConnectionMessage.send", 1, "samplepublisher");
                }
            }

            return response;
        }

        /// <summary>
        /// Builds a fully written POST request: any process type other than Asynchronous uses the
        /// synchronous endpoint. All headers are added before GetRequestStream, because
        /// HttpWebRequest does not allow headers to change once the request stream has been
        /// obtained.
        /// </summary>
        private System.Net.HttpWebRequest getWebRequest()
        {
            System.Net.HttpWebRequest           webRequest;

            string destination =     message.ProcessType == SMRIFProcessTypes.Asynchronous
                            ? parameters.OutAsyncDirectConnectionEndpoint
                            : parameters.OutSyncDirectConnectionEndpoint;

            byte[] byteArray = null;
            // ContentLength must be the UTF-8 byte count, not the character count; a single "é" in
            // the JSON counts as two bytes.
            byteArray = new System.Text.UTF8Encoding().GetBytes(message.type().getJSON());

            webRequest = (HttpWebRequest)WebRequest.Create(destination);
            // Captures the request's live header collection, which addWebRequestHeaders and
            // addOAuthHeader add to directly.
            this.webRequestHeaders = webRequest.Headers;
            this.addWebRequestHeaders();
            this.addOAuthHeader();

            webRequest.Method           = SMRIFConstants.post;
            webRequest.KeepAlive        = true;
            webRequest.ContentType      = SMRIFConstants.applicationJson;
            webRequest.ContentLength    = byteArray.Length;

            System.IO.Stream requestStream = webRequest.GetRequestStream();

            requestStream.Write(byteArray, 0, byteArray.Length );

            return webRequest;
        }

        /// <summary>
        /// Uses the same chain pattern as send, with its own "addWebRequestHeaders" stack, and ends
        /// in addWebRequestHeadersCore.
        /// </summary>
        protected virtual void addWebRequestHeaders()
        {
            if (SMRIFSendOutboundDirectConnectionMessageCoCHelper.addWebRequestHeadersList.Count > 0)
            {
                System.Collections.Generic.Stack<int> stack = null;
                try
                {
                    stack = GetCoCCallState("addWebRequestHeaders");
                    stack.Push(0);
                    SMRIFSendOutboundDirectConnectionMessageCoCHelper.addWebRequestHeadersCoC(this);
                    return;
                }
                finally
                {
                    stack.Pop();
                    if (stack.Count <= 0)
                    {
                        ClearCoCCallState("addWebRequestHeaders");
                    }
                }
            }

            this.addWebRequestHeadersCore();
        }

        /// <summary>
        /// Adds one header for each configuration row whose process type filter is 0 (All) or
        /// equals the message's process type. WebHeaderCollection.Add appends a value when the key
        /// is already present rather than replacing it.
        /// </summary>
        protected void addWebRequestHeadersCore()
        {
            const int equalOperator = 18;
            const int orOperator = 14;

            bool inPublisherScope = false;

            try
            {
                inPublisherScope = ManagedSessionState.EnterPublisherScope("class:SMRIFSendOutboundDirectConnectionMessage.addWebRequestHeaders", 1, "samplepublisher");

                SMRIFDirectConnectionHeaderKeyValue headerKeyValue = new SMRIFDirectConnectionHeaderKeyValue();
                // Prepares the table buffer for a select; the filter is then built as an
                // expression tree, attached with Where, and the rows are read one at a time with
                // NextRec.
                headerKeyValue.Search(headerKeyValue.__tablehandle());

                binNode allProcessTypes = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(headerKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID),
                    new valueNode(0), // All
                    equalOperator);

                binNode messageProcessType = PredefinedFunctions.newBinNode(
                    PredefinedFunctions.newFieldExpr(headerKeyValue, SMRIFDirectConnectionHeaderKeyValue.__k_ProcessTypeFilter_ID),
                    new valueNode((int)message.ProcessType),
                    equalOperator);

                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(allProcessTypes, messageProcessType, orOperator), headerKeyValue);

                while (headerKeyValue.NextRec())
                {
                    // Each value is worked out by the row's getValue for this message, so header
                    // values can differ per message.
                    webRequestHeaders.Add(headerKeyValue.HeaderKey, headerKeyValue.getValue(message));
                }
            }
            finally
            {
                if (inPublisherScope)
                {
                    ManagedSessionState.LeavePublisherScope("class:SMRIFSendOutboundDirectConnectionMessage.addWebRequestHeaders", 1, "samplepublisher");
                }
            }
        }

        /// <summary>
        /// Adds one OAuth header when the selected configuration id, truncated to the
        /// SMRIFOAuthConfigurationId length, is not empty; an empty id means no OAuth header is
        /// added.
        /// </summary>
        private void addOAuthHeader()
        {
            string oauthConfig = EdtHelper.GetEdtStringTruncated(
                message.ProcessType == SMRIFProcessTypes.Asynchronous
                    ? parameters.OutAsyncOAuthConfig
                    : parameters.OutSyncOAuthConfig,
                "SMRIFOAuthConfigurationId");

            if (!string.IsNullOrEmpty(oauthConfig))
            {
                SMRIFOAuthConfiguration oauthConfiguration = SMRIFOAuthConfiguration.find(oauthConfig);
                // The header key and value both come from the token, so the token type sets the
                // header's name as well as its value.
                SMRIFOAuthToken         oauthToken         = SMRIFOAuthTokenManager.construct(oauthConfiguration).getToken();

                this.webRequestHeaders.Add(oauthToken.getHttpHeaderKey(), oauthToken.getHttpHeaderValue());
            }
        }

        /// <summary>
        /// Returns the same stack on every call for a given method name during one outer call,
        /// which is how sendCoC and addWebRequestHeadersCoC see the frame that send or
        /// addWebRequestHeaders pushed.
        /// </summary>
        private Stack<int> GetCoCCallState(string methodName)
        {
            if (cocCallStates == null)
            {
                cocCallStates = new Dictionary<string, Stack<int>>();
            }

            Stack<int> callState;
            if (cocCallStates.TryGetValue(methodName, out callState))
            {
                return callState;
            }

            callState = new Stack<int>();
            cocCallStates.Add(methodName, callState);
            return callState;
        }

        /// <summary>
        /// Called only after a stack has been emptied by its last pop.
        /// </summary>
        private void ClearCoCCallState(string methodName)
        {
            cocCallStates.Remove(methodName);
        }

        /// <summary>
        /// Holds chain extensions as parallel static lists: entry i of a delegate list is used only
        /// when the instance's type equals, or derives from, entry i of the matching type list. The
        /// capacity of 4 is only an initial size.
        /// </summary>
        public class SMRIFSendOutboundDirectConnectionMessageCoCHelper
        {
            public static System.Collections.Generic.List<SendDelegate> sendList = new System.Collections.Generic.List<SendDelegate>(4);
            public static System.Collections.Generic.List<System.Type> sendTypeList = new System.Collections.Generic.List<System.Type>(4);
            public static System.Collections.Generic.List<AddWebRequestHeadersDelegate> addWebRequestHeadersList = new System.Collections.Generic.List<AddWebRequestHeadersDelegate>(4);
            public static System.Collections.Generic.List<System.Type> addWebRequestHeadersTypeList = new System.Collections.Generic.List<System.Type>(4);

            /// <summary>
            /// Reads the current frame's index, skips entries whose type does not apply to this
            /// instance, and stores the index after the chosen entry before invoking it. A later
            /// sendCoC call on the same frame then carries on from there. For example, with types
            /// [A, B] and an instance derived only from B, index 0 is skipped, 2 is stored and
            /// entry 1 runs; the next call sees 2 &gt;= 2 and goes to sendCore.
            /// </summary>
            public static System.String sendCoC(SMRIFSendOutboundDirectConnectionMessage instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.GetCoCCallState("send");
                if (stack != null && sendList != null && stack.Count != 0)
                {
                    int index;
                    if ((index=stack.Peek())<sendList.Count)
                    {
                        while ( index < sendTypeList.Count &&
                                !(  instance.GetType().Equals(sendTypeList[index]) ||
                                    instance.GetType().IsSubclassOf(sendTypeList[index])
                                ))
                        {
                            index++;
                        }
                        // When nothing applies, the past-end index is stored so later calls on
                        // this frame skip straight to sendCore.
                        if (index >= sendList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            SendDelegate nextInChain = sendList[index];
                            SMRIFSendOutboundDirectConnectionMessage selfTypedParameter = instance;
                            stack.Pop();
                            stack.Push(index + 1);
                            return nextInChain(selfTypedParameter);
                        }
                    }
                }
                // Reached when there is no frame, the chain is used up, or no entry applies; this
                // is the end of every chain walk.
                return instance.sendCore();
            }

            /// <summary>
            /// Mirrors sendCoC for the addWebRequestHeaders lists and stack, and ends in
            /// addWebRequestHeadersCore.
            /// </summary>
            public static void addWebRequestHeadersCoC(SMRIFSendOutboundDirectConnectionMessage instance)
            {
                System.Collections.Generic.Stack<int> stack = instance.GetCoCCallState("addWebRequestHeaders");
                if (stack != null && addWebRequestHeadersList != null && stack.Count != 0)
                {
                    int index;
                    if ((index=stack.Peek())<addWebRequestHeadersList.Count)
                    {
                        while ( index < addWebRequestHeadersTypeList.Count &&
                                !(  instance.GetType().Equals(addWebRequestHeadersTypeList[index]) ||
                                    instance.GetType().IsSubclassOf(addWebRequestHeadersTypeList[index])
                                ))
                        {
                            index++;
                        }
                        if (index >= addWebRequestHeadersList.Count)
                        {
                            stack.Pop();
                            stack.Push(index);
                        }
                        else
                        {
                            AddWebRequestHeadersDelegate nextInChain = addWebRequestHeadersList[index];
                            SMRIFSendOutboundDirectConnectionMessage selfTypedParameter = instance;
                            stack.Pop();
                            stack.Push(index + 1);
                            nextInChain(selfTypedParameter);
                            return ;
                        }
                    }
                }
                instance.addWebRequestHeadersCore();
            }
        }

        /// <summary>
        /// Signature of an addWebRequestHeaders chain entry; it receives the instance whose
        /// webRequestHeaders it can add to.
        /// </summary>
        public delegate void AddWebRequestHeadersDelegate(SMRIFSendOutboundDirectConnectionMessage instance);

        /// <summary>
        /// Signature of a send chain entry; its returned string becomes the result of send.
        /// </summary>
        public delegate string SendDelegate(SMRIFSendOutboundDirectConnectionMessage instance);
    }
}
