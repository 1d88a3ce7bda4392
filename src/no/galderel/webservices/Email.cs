using System;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;

namespace PELLANOR.no.galderel.webservices {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmailTrackingSoap", Namespace="http://WebServices.GaldeRel.no/WebServices")]
    public partial class EmailTracking : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SendEmailWithoutTrackingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendEmailOperationCompleted;

        private System.Threading.SendOrPostCallback ReSendEmailOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public EmailTracking() {
            this.Url = PELLANOR.Settings.Default.PELLANOR_no_galderel_webservices_EmailTracking;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebServices.GaldeRel.no/WebServices/SendEmailWithoutTracking", RequestNamespace="http://WebServices.GaldeRel.no/WebServices", ResponseNamespace="http://WebServices.GaldeRel.no/WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendEmailReturn SendEmailWithoutTracking(string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string LicenceNo, string cc, string bcc) {
            object[] results = this.Invoke("SendEmailWithoutTracking", new object[] {
                        Password,
                        From,
                        Name,
                        Recipient,
                        Subject,
                        Body,
                        Attachments,
                        LicenceNo,
                        cc,
                        bcc});
            return ((SendEmailReturn)(results[0]));
        }

        public void SendEmailWithoutTrackingAsync(string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string LicenceNo, string cc, string bcc) {
            this.SendEmailWithoutTrackingAsync(Password, From, Name, Recipient, Subject, Body, Attachments, LicenceNo, cc, bcc, null);
        }
        
        public void SendEmailWithoutTrackingAsync(string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, string LicenceNo, string cc, string bcc, object userState) {
            if ((this.SendEmailWithoutTrackingOperationCompleted == null)) {
                this.SendEmailWithoutTrackingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailWithoutTrackingOperationCompleted);
            }
            this.InvokeAsync("SendEmailWithoutTracking", new object[] {
                        Password,
                        From,
                        Name,
                        Recipient,
                        Subject,
                        Body,
                        Attachments,
                        LicenceNo,
                        cc,
                        bcc}, this.SendEmailWithoutTrackingOperationCompleted, userState);
        }
        
        private void OnSendEmailWithoutTrackingOperationCompleted(object arg) {
            if ((this.SendEmailWithoutTrackingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                SendEmailWithoutTrackingCompletedEventHandler sendEmailWithoutTrackingCompletedEvent = this.SendEmailWithoutTrackingCompleted;
                if ((sendEmailWithoutTrackingCompletedEvent != null)) {
                    sendEmailWithoutTrackingCompletedEvent(this, new SendEmailWithoutTrackingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
        }
        
        public event SendEmailWithoutTrackingCompletedEventHandler SendEmailWithoutTrackingCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebServices.GaldeRel.no/WebServices/SendEmail", RequestNamespace="http://WebServices.GaldeRel.no/WebServices", ResponseNamespace="http://WebServices.GaldeRel.no/WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendEmailReturn SendEmail(string LicenceNo, string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments) {
            object[] results = this.Invoke("SendEmail", new object[] {
                        LicenceNo,
                        Password,
                        From,
                        Name,
                        Recipient,
                        Subject,
                        Body,
                        Attachments});
            return ((SendEmailReturn)(results[0]));
        }
        
        public void SendEmailAsync(string LicenceNo, string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments) {
            this.SendEmailAsync(LicenceNo, Password, From, Name, Recipient, Subject, Body, Attachments, null);
        }
        
        public void SendEmailAsync(string LicenceNo, string Password, string From, string Name, string Recipient, string Subject, string Body, EmailAttachment[] Attachments, object userState) {
            if ((this.SendEmailOperationCompleted == null)) {
                this.SendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendEmailOperationCompleted);
            }
            this.InvokeAsync("SendEmail", new object[] {
                        LicenceNo,
                        Password,
                        From,
                        Name,
                        Recipient,
                        Subject,
                        Body,
                        Attachments}, this.SendEmailOperationCompleted, userState);
        }
        
        private void OnSendEmailOperationCompleted(object arg) {
            if ((this.SendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                SendEmailCompletedEventHandler sendEmailCompletedEvent = this.SendEmailCompleted;
                if ((sendEmailCompletedEvent != null)) {
                    sendEmailCompletedEvent(this, new SendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
        }
        
        public event SendEmailCompletedEventHandler SendEmailCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://WebServices.GaldeRel.no/WebServices/ReSendEmail", RequestNamespace="http://WebServices.GaldeRel.no/WebServices", ResponseNamespace="http://WebServices.GaldeRel.no/WebServices", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendEmailReturn ReSendEmail(int UserId, string Password, int EmailId) {
            object[] results = this.Invoke("ReSendEmail", new object[] {
                        UserId,
                        Password,
                        EmailId});
            return ((SendEmailReturn)(results[0]));
        }
        
        public void ReSendEmailAsync(int UserId, string Password, int EmailId) {
            this.ReSendEmailAsync(UserId, Password, EmailId, null);
        }
        
        public void ReSendEmailAsync(int UserId, string Password, int EmailId, object userState) {
            if ((this.ReSendEmailOperationCompleted == null)) {
                this.ReSendEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReSendEmailOperationCompleted);
            }
            this.InvokeAsync("ReSendEmail", new object[] {
                        UserId,
                        Password,
                        EmailId}, this.ReSendEmailOperationCompleted, userState);
        }
        
        private void OnReSendEmailOperationCompleted(object arg) {
            if ((this.ReSendEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                ReSendEmailCompletedEventHandler reSendEmailCompletedEvent = this.ReSendEmailCompleted;
                if ((reSendEmailCompletedEvent != null)) {
                    reSendEmailCompletedEvent(this, new ReSendEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
        }
        
        public event ReSendEmailCompletedEventHandler ReSendEmailCompleted;
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            bool result;
            if (((url == null) || (url == string.Empty))) {
                result = false;
            }
            else {
                System.Uri wsUri = new System.Uri(url);
                if (((wsUri.Port >= 1024) 
                            && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                    result = true;
                }
                else {
                    result = false;
                }
            }
            return result;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WebServices.GaldeRel.no/WebServices")]
    public partial class EmailAttachment {
        
        private AttachmentTypeEnum attachmentTypeField;
        
        private int attachmentIdField;
        
        private byte[] dataField;
        
        private string nameField;

        private System.Guid guidField;
        
        public AttachmentTypeEnum AttachmentType {
            get {
                return this.attachmentTypeField;
            }
            set {
                this.attachmentTypeField = value;
            }
        }
        
        public int AttachmentId {
            get {
                return this.attachmentIdField;
            }
            set {
                this.attachmentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public System.Guid Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WebServices.GaldeRel.no/WebServices")]
    public enum AttachmentTypeEnum {
        
        Unknown,
        
        Invoice,
        
        InvoiceJournal,
        
        CashJournal,
        
        WebJournal,
        
        Reminder,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://WebServices.GaldeRel.no/WebServices")]
    public enum SendEmailReturn {
        
        Success,
        
        WrongPassword,
        
        NoEmailTracking,
        
        EmailTrackingDeactivated,
        
        EmptyFrom,
        
        EmptyTo,
        
        MalformedFrom,
        
        MalformedTo,
        
        SQLError,
        
        SendingError,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendEmailWithoutTrackingCompletedEventHandler(object sender, SendEmailWithoutTrackingCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendEmailWithoutTrackingCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendEmailWithoutTrackingCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SendEmailReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SendEmailReturn)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void SendEmailCompletedEventHandler(object sender, SendEmailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SendEmailReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SendEmailReturn)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void ReSendEmailCompletedEventHandler(object sender, ReSendEmailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ReSendEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReSendEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SendEmailReturn Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SendEmailReturn)(this.results[0]));
            }
        }
    }
}
