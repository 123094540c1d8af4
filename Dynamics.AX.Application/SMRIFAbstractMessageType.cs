using Microsoft.Dynamics.Ax.Xpp;
namespace Dynamics.AX.Application
{
    /// <summary>
    /// Base for handlers of a single SMRIFMessage record. construct picks the subclass for the
    /// record's Type. The status setters write the record back inside their own transaction. The
    /// JSON methods serialize the record's header fields and its content.
    /// </summary>
    public abstract class SMRIFAbstractMessageType : XppObjectBase
    {
        /// <summary>
        /// The record every member reads and updates; construct replaces this empty default with
        /// the caller's record before returning the handler.
        /// </summary>
        public SMRIFMessage message = new SMRIFMessage();

        /// <summary>
        /// Subclasses return the name of the display menu item that openDetailForm runs with the
        /// message as its record.
        /// </summary>
        protected abstract string detailMenuItem();

        public abstract void process();

        /// <summary>
        /// Maps each key to an SMRIFTableField; getTableFieldForKey calls this on every lookup
        /// rather than caching the result.
        /// </summary>
        public abstract Microsoft.Dynamics.Ax.Xpp.Map tableRelationsMap();

        protected SMRIFAbstractMessageType()
        {
        }

        public static SMRIFAbstractMessageType construct(SMRIFMessage _message)
        {
            // The extension factory returns the class whose SMRIFMessageTypeAttribute matches the
            // message's Type, and the cast assumes that class derives from this one.
            SMRIFAbstractMessageType messageType = (SMRIFAbstractMessageType)SysExtensionAppClassFactory.getClassFromSysAttribute("SMRIFAbstractMessageType", new SMRIFMessageTypeAttribute(_message.Type));
            // The factory call carries only the attribute, so the record is handed over afterwards
            // through the private setter.
            messageType.setMessage(_message);
            return messageType;
        }

        private void setMessage(SMRIFMessage _message)
        {
            message = _message;
        }

        private void addInfoLogToLogs(int _infologLine)
        {
            // Copies infolog entries from _infologLine through the current last line into message
            // log rows; for example, with a start of 5 and a current line of 7 it copies entries
            // 5, 6 and 7, and with a start past the current line it copies nothing.
            if (_infologLine <= Global.infologLine())
            {
                object[] infologData = ((Info)XppObjectBase.GetInfologVar()).copy(_infologLine, Global.infologLine());
                for (int i = 1; i <= PredefinedFunctions.qlen(infologData); i++)
                {
                    object[] infologEntry = CastHelper.ObjectToContainer(PredefinedFunctions.qpeek(infologData, i));
                    // Each entry is a container whose element 1 is the exception type and element
                    // 2 the text; entries with fewer than two elements are skipped.
                    if (PredefinedFunctions.qlen(infologEntry) >= 2)
                    {
                        addLog((Exception)CastHelper.ObjectToInt(PredefinedFunctions.qpeek(infologEntry, 1)), CastHelper.ObjectToString(PredefinedFunctions.qpeek(infologEntry, 2)));
                    }
                }
            }
        }

        private void addLog(Exception _exception, string _text)
        {
            SMRIFMessageLog messageLog = new SMRIFMessageLog();
            messageLog.Initvalue();
            messageLog.Message = message.RecId;
            // The text is cut to the length allowed by the SMRIFMessageLogText type, so long
            // infolog messages are stored truncated.
            messageLog.Text = EdtHelper.GetEdtStringTruncated(_text, "SMRIFMessageLogText");
            // Only Warning keeps its own type; Error, Info and every other exception type are
            // stored as Error.
            switch (_exception)
            {
                case Exception.Error:
                    messageLog.Type = SMRIFMessageLogTypes.Error;
                    break;
                case Exception.Warning:
                    messageLog.Type = SMRIFMessageLogTypes.Warning;
                    break;
                default:
                    messageLog.Type = SMRIFMessageLogTypes.Error;
                    break;
            }
            // A failed validation throws, which inside setFailed or setPending rolls back the
            // status change as well.
            if (!messageLog.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            messageLog.Insert();
        }

        public virtual void openDetailForm()
        {
            Args args = new Args();
            args.@record(message);
            new MenuFunction(detailMenuItem(), MenuItemType.Display).run(args);
        }

        protected virtual string responseMenuItem()
        {
            return "SMRIFResponse";
        }

        public virtual void openResponseForm()
        {
            // The response form opens only when a response record exists for this message;
            // otherwise an error with label SMRIF25 is thrown.
            SMRIFResponse response = SMRIFResponse.findMessage(message.RecId);
            if (!TrueFalseHelper.TrueFalse(response))
            {
                throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("SMRIF", "SMRIF25")));
            }
            Args args = new Args();
            args.@record(message);
            new MenuFunction(responseMenuItem(), MenuItemType.Display).run(args);
        }

        public virtual SMRIFKeyValue getResponseKeyValue()
        {
            // Returns null by default; subclasses override it.
            return null;
        }

        /// <summary>
        /// Marks the message Failed, clears SenderSentDateTime and turns infolog lines from
        /// _infologLine onward into log rows, all in one transaction. The caller passes the infolog
        /// line captured before the failing work so that only the new messages are logged.
        /// </summary>
        public virtual void setFailed(int _infologLine)
        {
            PredefinedFunctions.ttsbegin();
            // The record must be selected for update inside the transaction, or the Update call
            // below is not permitted.
            message.selectForUpdate(true);
            message.StatusDateTime = DateTimeUtil.getSystemDateTime();
            message.Status = SMRIFProcessStatusses.Failed;
            message.SenderSentDateTime = Global.utcDateTimeNull();
            addInfoLogToLogs(_infologLine);
            if (!message.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            message.Update();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>
        /// Same steps as setFailed, but the status becomes Pending, so the message can be picked up
        /// again.
        /// </summary>
        public virtual void setPending(int _infologLine)
        {
            PredefinedFunctions.ttsbegin();
            message.selectForUpdate(true);
            message.StatusDateTime = DateTimeUtil.getSystemDateTime();
            message.Status = SMRIFProcessStatusses.Pending;
            message.SenderSentDateTime = Global.utcDateTimeNull();
            addInfoLogToLogs(_infologLine);
            if (!message.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            message.Update();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>
        /// Unlike setFailed and setPending, this neither clears SenderSentDateTime nor copies the
        /// infolog.
        /// </summary>
        public virtual void setProcessed()
        {
            PredefinedFunctions.ttsbegin();
            message.selectForUpdate(true);
            message.StatusDateTime = DateTimeUtil.getSystemDateTime();
            message.Status = SMRIFProcessStatusses.Succeeded;
            if (!message.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            message.Update();
            PredefinedFunctions.ttscommit();
        }

        public virtual void setValidated()
        {
            PredefinedFunctions.ttsbegin();
            message.selectForUpdate(true);
            message.StatusDateTime = DateTimeUtil.getSystemDateTime();
            message.Status = SMRIFProcessStatusses.Validated;
            if (!message.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            message.Update();
            PredefinedFunctions.ttscommit();
        }

        public virtual void setExecuting()
        {
            PredefinedFunctions.ttsbegin();
            message.selectForUpdate(true);
            message.StatusDateTime = DateTimeUtil.getSystemDateTime();
            message.Status = SMRIFProcessStatusses.Executing;
            if (!message.Validatewrite())
            {
                throw XppExceptions.Throw((int)Exception.Error);
            }
            message.Update();
            PredefinedFunctions.ttscommit();
        }

        /// <summary>
        /// The &amp;&amp; chain short-circuits: after the first failure the later checks are not
        /// run, so only one warning is reported. For example, a SequenceNumber of 0 gives only the
        /// SMRIF26 warning, and ProcessType, Status and Company go unchecked.
        /// </summary>
        public virtual bool validateMessageSpecificFields()
        {
            bool ret = true;
            ret = ret && validateSequenceNumber();
            ret = ret && validateProcessType();
            ret = ret && validateStatus();
            ret = ret && validateCompany();
            return ret;
        }

        /// <summary>
        /// Defaults to the Standard option; subclasses can override it.
        /// </summary>
        public virtual SMRIFProcessLogicOptions processLogic()
        {
            return Dynamics.AX.Application.ExtensibleEnumValues.SMRIFProcessLogicOptions_Values.Standard;
        }

        /// <summary>
        /// Both validation hooks accept everything by default and are left for subclasses to
        /// narrow.
        /// </summary>
        public virtual bool validate()
        {
            return true;
        }

        public virtual bool preValidate()
        {
            return true;
        }

        private bool validateSequenceNumber()
        {
            if (message.SequenceNumber == 0L)
            {
                return Global.checkFailed(LabelHelper.GetLabel("SMRIF", "SMRIF26"));
            }
            return true;
        }

        private bool validateProcessType()
        {
            if (message.ProcessType == SMRIFProcessTypes.None)
            {
                return Global.checkFailed(LabelHelper.GetLabel("SMRIF", "SMRIF41"));
            }
            return true;
        }

        private bool validateStatus()
        {
            // A message that already Succeeded or was Cancelled is rejected, so it cannot be
            // processed a second time.
            if (message.Status == SMRIFProcessStatusses.Succeeded || message.Status == SMRIFProcessStatusses.Cancelled)
            {
                return Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF27"), message.Status));
            }
            return true;
        }

        public virtual bool validateCompany()
        {
            // The message's Company must name an existing data area in CompanyInfo.
            if (!TrueFalseHelper.TrueFalse(CompanyInfo.findDataArea(message.Company)))
            {
                return Global.checkFailed(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF28"), message.Company));
            }
            return true;
        }

        public virtual SMRIFTableField getTableFieldForKey(string _key)
        {
            Microsoft.Dynamics.Ax.Xpp.Map tableFieldMap = tableRelationsMap();
            // A key missing from the map is an error, not a null result, so callers receive either
            // a field or an exception.
            if (!tableFieldMap.exists(_key))
            {
                throw XppExceptions.Throw((int)Global.error(PredefinedFunctions.strfmt(LabelHelper.GetLabel("SMRIF", "SMRIF43"), _key)));
            }
            return (SMRIFTableField)tableFieldMap.lookup(_key);
        }

        public virtual string getJSON()
        {
            // Wraps the message JSON under the SMRIFConstants.message key, giving an outer object
            // with a single entry.
            SMRIFJsonParser parser = SMRIFJsonParser.construct();
            parser.addCollectionKeyValue(SMRIFConstants.message, getMessageJson());
            return parser.getJsonString();
        }

        private string getMessageJson()
        {
            SMRIFJsonParser parser = SMRIFJsonParser.construct();
            // Fields are added in this order, and the content JSON is nested last under the
            // SMRIFConstants.content key.
            parser.addFieldValue(message, SMRIFMessage.__k_Company_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_SenderCreatedDateTime_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_Environment_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ProcessType_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_AXRecordId_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_Reference_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ExtraReference1_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ExtraReference2_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ExtraReference3_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ExtraReference4_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ExtraReference5_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_SenderSystem_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_TargetSystem_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_SenderSentDateTime_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_SequenceNumber_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_Type_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_UserId_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_UserName_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_ConversationId_ID);
            parser.addFieldValue(message, SMRIFMessage.__k_RecordState_ID);
            parser.addCollectionKeyValue(SMRIFConstants.content, getContentJson());
            return parser.getJsonString();
        }

        /// <summary>
        /// By default the content comes from the staging-data JSON builder for this message;
        /// subclasses can override it.
        /// </summary>
        protected virtual string getContentJson()
        {
            return SMRIFCreateJsonForStagingData.create(message);
        }
    }
}
