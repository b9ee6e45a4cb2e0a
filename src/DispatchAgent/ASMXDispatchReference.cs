namespace DispatchAgent
{
    public delegate void ExecuteJobs();
}

namespace DispatchAgent.ASMXDispatcher
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="wfDispatcherASMXSoap", Namespace="http://welsarix/services/")]
    public partial class wfDispatcherASMX : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        /// <remarks/>
        public wfDispatcherASMX()
        {
            this.Url = System.Configuration.ConfigurationManager.AppSettings["DispatchAgent_ASMXDispatcher_wfDispatcherASMX"];
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/QuerySchedule", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string QuerySchedule()
        {
            object[] results = this.Invoke("QuerySchedule", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetEmailQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetEmailQueue()
        {
            object[] results = this.Invoke("GetEmailQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetFtpQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetFtpQueue()
        {
            object[] results = this.Invoke("GetFtpQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetHttpQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetHttpQueue()
        {
            object[] results = this.Invoke("GetHttpQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetFileQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetFileQueue()
        {
            object[] results = this.Invoke("GetFileQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetPrintQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetPrintQueue()
        {
            object[] results = this.Invoke("GetPrintQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/GetInternalQueue", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public QJob GetInternalQueue()
        {
            object[] results = this.Invoke("GetInternalQueue", new object[0]);
            return ((QJob)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/SendMessage", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SendMessage(QJob qjob, int type)
        {
            object[] results = this.Invoke("SendMessage", new object[] {
                        qjob,
                        type});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/PurgeItems", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public object[] PurgeItems(string ID, bool debug)
        {
            object[] results = this.Invoke("PurgeItems", new object[] {
                        ID,
                        debug});
            return ((object[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/AutoSync", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AutoSync(string id)
        {
            this.Invoke("AutoSync", new object[] {
                        id});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/PurgeActionLogs", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PurgeActionLogs()
        {
            object[] results = this.Invoke("PurgeActionLogs", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://welsarix/services/PurgeErrLogs", RequestNamespace="http://welsarix/services/", ResponseNamespace="http://welsarix/services/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool PurgeErrLogs()
        {
            object[] results = this.Invoke("PurgeErrLogs", new object[0]);
            return ((bool)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void QueryScheduleCompletedEventHandler(object sender, QueryScheduleCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SendMessage1CompletedEventHandler(object sender, SendMessage1CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SendFaxCompletedEventHandler(object sender, SendFaxCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SendMessageCompletedEventHandler(object sender, SendMessageCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SendEmailCompletedEventHandler(object sender, SendEmailCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void SendCompletedEventHandler(object sender, SendCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void ServerStatusCompletedEventHandler(object sender, ServerStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void UploadAttEndCompletedEventHandler(object sender, UploadAttEndCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void UploadAttBeginCompletedEventHandler(object sender, UploadAttBeginCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void UploadAttCompletedEventHandler(object sender, UploadAttCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetEmailQueueCompletedEventHandler(object sender, GetEmailQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetFtpQueueCompletedEventHandler(object sender, GetFtpQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetHttpQueueCompletedEventHandler(object sender, GetHttpQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetFileQueueCompletedEventHandler(object sender, GetFileQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetPrintQueueCompletedEventHandler(object sender, GetPrintQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void GetInternalQueueCompletedEventHandler(object sender, GetInternalQueueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void AuthenticateGatewayCompletedEventHandler(object sender, AuthenticateGatewayCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void FilterGatewayCompletedEventHandler(object sender, FilterGatewayCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void InvokeGatewayCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void AutoSyncCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void PurgeErrLogsCompletedEventHandler(object sender, PurgeErrLogsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void PurgeActionLogsCompletedEventHandler(object sender, PurgeActionLogsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public delegate void PurgeItemsCompletedEventHandler(object sender, PurgeItemsCompletedEventArgs e);

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsarix/services/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    public enum RecvType
    {
        
        /// <remarks/>
        To,
        
        /// <remarks/>
        CC,
        
        /// <remarks/>
        BCC,
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsarix/services/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    public enum DocTypes
    {
        
        /// <remarks/>
        StandardDoc,
        
        /// <remarks/>
        CoverPage,
        
        /// <remarks/>
        Attachment,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://welsarix/services/")]
    public partial class QJob
    {
        
        private string transactIDField;
        
        /// <remarks/>
        public string TransactID
        {
            get
            {
                return this.transactIDField;
            }
            set
            {
                this.transactIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class QueryScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal QueryScheduleCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class SendMessage1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal SendMessage1CompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class SendFaxCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal SendFaxCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal SendMessageCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class SendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal SendEmailCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class SendCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal SendCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class ServerStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal ServerStatusCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class UploadAttEndCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal UploadAttEndCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class UploadAttBeginCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal UploadAttBeginCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class UploadAttCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal UploadAttCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetEmailQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetEmailQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetFtpQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetFtpQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetHttpQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetHttpQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetFileQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetFileQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetPrintQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetPrintQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class GetInternalQueueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal GetInternalQueueCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class AuthenticateGatewayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal AuthenticateGatewayCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class FilterGatewayCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal FilterGatewayCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class PurgeErrLogsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal PurgeErrLogsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class PurgeActionLogsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal PurgeActionLogsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    public partial class PurgeItemsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
    {
        
        internal PurgeItemsCompletedEventArgs(System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState)
        {
        }
    }
}
