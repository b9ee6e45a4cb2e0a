using System.CodeDom.Compiler;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://welsarixserver/services/wf/", ConfigurationName="wfDispatcher")]
public interface wfDispatcher
{
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/ServerStatus", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/ServerStatusResponse")]
    string ServerStatus();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/ServerStatus", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/ServerStatusResponse")]
    System.Threading.Tasks.Task<string> ServerStatusAsync();
    
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://welsarixserver/services/wf/wfDispatcher/InvokeGateway")]
    void InvokeGateway(string agentID, string licStatus, string evalInfo, string plkGW);
    
    [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://welsarixserver/services/wf/wfDispatcher/InvokeGateway")]
    System.Threading.Tasks.Task InvokeGatewayAsync(string agentID, string licStatus, string evalInfo, string plkGW);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/QuerySchedule", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/QueryScheduleResponse")]
    string QuerySchedule();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/QuerySchedule", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/QueryScheduleResponse")]
    System.Threading.Tasks.Task<string> QueryScheduleAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetEmailQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetEmailQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetEmailQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetEmailQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetEmailQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetEmailQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetFtpQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetFtpQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetFtpQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetFtpQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetFtpQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetFtpQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetHttpQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetHttpQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetHttpQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetHttpQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetHttpQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetHttpQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetFileQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetFileQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetFileQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetFileQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetFileQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetFileQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetPrintQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetPrintQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetPrintQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetPrintQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetPrintQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetPrintQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetInternalQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetInternalQueueResponse")]
    BRIRONIX.Entity.Job.QJob GetInternalQueue();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/GetInternalQueue", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/GetInternalQueueResponse")]
    System.Threading.Tasks.Task<BRIRONIX.Entity.Job.QJob> GetInternalQueueAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/DispatcherSendMessage", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/DispatcherSendMessageResponse")]
    bool DispatcherSendMessage(BRIRONIX.Entity.Job.QJob qjob, int type);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/DispatcherSendMessage", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/DispatcherSendMessageResponse")]
    System.Threading.Tasks.Task<bool> DispatcherSendMessageAsync(BRIRONIX.Entity.Job.QJob qjob, int type);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/FilterGateway", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/FilterGatewayResponse")]
    bool FilterGateway(int gType, string email);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/FilterGateway", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/FilterGatewayResponse")]
    System.Threading.Tasks.Task<bool> FilterGatewayAsync(int gType, string email);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/AuthenticateGateway", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/AuthenticateGatewayResponse")]
    long AuthenticateGateway(int gType, string email);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/AuthenticateGateway", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/AuthenticateGatewayResponse")]
    System.Threading.Tasks.Task<long> AuthenticateGatewayAsync(int gType, string email);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendFax", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendFaxResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Job.QJob))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(bool[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.DocTypes))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OriOBMsg))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.RecvType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Cfg.TrackCfg))]
    string SendFax(long userID, string senderName, string subject, string note, int priority, bool isRawFax, string[] recpName, string[] recpAddress, string[] documentName, object[] documentBytes);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendFax", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendFaxResponse")]
    System.Threading.Tasks.Task<string> SendFaxAsync(long userID, string senderName, string subject, string note, int priority, bool isRawFax, string[] recpName, string[] recpAddress, string[] documentName, object[] documentBytes);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendMessage", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendMessageResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Job.QJob))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(bool[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.DocTypes))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OriOBMsg))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.RecvType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Cfg.TrackCfg))]
    string SendMessage(string userID, string senderName, string senderCompName, string subject, string note, string billingCode, string scheduleDate, int priority, bool isOnHold, bool mss, bool msf, bool useDefaultCP, string[] trackLabels, string[] trackValues, string[] recpName, string[] recpCompName, string[] recpAddress, bool[] recpRawFax, bool[] recpEmail, string[] recpNotifyAddr, bool[] recpIsRRFOn, bool[] recpIsRRSOn, string[] docNames, string[] docPaths, object[] docBytes, bool[] docIsMerges);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendMessage", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendMessageResponse")]
    System.Threading.Tasks.Task<string> SendMessageAsync(string userID, string senderName, string senderCompName, string subject, string note, string billingCode, string scheduleDate, int priority, bool isOnHold, bool mss, bool msf, bool useDefaultCP, string[] trackLabels, string[] trackValues, string[] recpName, string[] recpCompName, string[] recpAddress, bool[] recpRawFax, bool[] recpEmail, string[] recpNotifyAddr, bool[] recpIsRRFOn, bool[] recpIsRRSOn, string[] docNames, string[] docPaths, object[] docBytes, bool[] docIsMerges);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/Send", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendResponse")]
    string Send(string userID, string senderName, string senderCompName, string subject, string note, string billingCode, int priority, string scheduleDate, bool isOnHold, bool mss, bool msf, bool useDefaultNotify, bool useDefaultCP, BRIRONIX.Entity.Msg.OBDocument[] documents, BRIRONIX.Entity.Msg.OBRecipient[] recipients, BRIRONIX.Entity.Msg.TrackRec[] trackings);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/Send", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendResponse")]
    System.Threading.Tasks.Task<string> SendAsync(string userID, string senderName, string senderCompName, string subject, string note, string billingCode, int priority, string scheduleDate, bool isOnHold, bool mss, bool msf, bool useDefaultNotify, bool useDefaultCP, BRIRONIX.Entity.Msg.OBDocument[] documents, BRIRONIX.Entity.Msg.OBRecipient[] recipients, BRIRONIX.Entity.Msg.TrackRec[] trackings);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendEmail", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendEmailResponse")]
    string SendEmail(string userID, string senderEmail, string recpEmail, string subject, string note);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/SendEmail", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/SendEmailResponse")]
    System.Threading.Tasks.Task<string> SendEmailAsync(string userID, string senderEmail, string recpEmail, string subject, string note);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/PurgeItems", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/PurgeItemsResponse")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Job.QJob))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(string[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(object[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(bool[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(int[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBDocument))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.DocTypes))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OriOBMsg))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBRecipient))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.OBNotify))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.RecvType))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec[]))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Msg.TrackRec))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(BRIRONIX.Entity.Cfg.TrackCfg))]
    object[] PurgeItems(string ID, bool debug);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/PurgeItems", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/PurgeItemsResponse")]
    System.Threading.Tasks.Task<object[]> PurgeItemsAsync(string ID, bool debug);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/AutoSync", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/AutoSyncResponse")]
    void AutoSync(string id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/AutoSync", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/AutoSyncResponse")]
    System.Threading.Tasks.Task AutoSyncAsync(string id);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAttBegin", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttBeginResponse")]
    string UploadAttBegin(int fileSize);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAttBegin", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttBeginResponse")]
    System.Threading.Tasks.Task<string> UploadAttBeginAsync(int fileSize);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAttEnd", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttEndResponse")]
    string UploadAttEnd();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAttEnd", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttEndResponse")]
    System.Threading.Tasks.Task<string> UploadAttEndAsync();
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAtt", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttResponse")]
    string UploadAtt(byte[] buffer, int length);
    
    [System.ServiceModel.OperationContractAttribute(Action="http://welsarixserver/services/wf/wfDispatcher/UploadAtt", ReplyAction="http://welsarixserver/services/wf/wfDispatcher/UploadAttResponse")]
    System.Threading.Tasks.Task<string> UploadAttAsync(byte[] buffer, int length);
}
