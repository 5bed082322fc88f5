namespace CfWebCall.WebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Web.Services.Description;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="IndexSoap", Namespace="http://tempuri.org/")]
    public partial class Index : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMzblIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMzblShOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMzblUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertMzblOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpMzblOperationCompleted;
        
        private System.Threading.SendOrPostCallback ShMzblOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        static Index() {
            obvozo.Startup();
        }
        
        /// <remarks/>
        public Index() {
            this.Url = CfWebCall.Properties.Settings.Default.CfWebCall_WebReference_Index;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get { return base.Url; }
            set { base.Url = value; }
        }
        
        public new bool UseDefaultCredentials {
            get { return base.UseDefaultCredentials; }
            set { base.UseDefaultCredentials = value; }
        }

        public event GetLoginCompletedEventHandler GetLoginCompleted;
        
        /// <remarks/>
        public event GetMzblIdCompletedEventHandler GetMzblIdCompleted;
        
        /// <remarks/>
        public event GetMzblShCompletedEventHandler GetMzblShCompleted;
        
        /// <remarks/>
        public event GetMzblUserCompletedEventHandler GetMzblUserCompleted;
        
        /// <remarks/>
        public event InsertMzblCompletedEventHandler InsertMzblCompleted;
        
        /// <remarks/>
        public event UpMzblCompletedEventHandler UpMzblCompleted;
        
        /// <remarks/>
        public event ShMzblCompletedEventHandler ShMzblCompleted;
        
        /// <remarks/>
        public void GetLoginAsync(string userName, string password) {
            this.GetLoginAsync(userName, password, null);
        }
        
        /// <remarks/>
        public void GetMzblIdAsync(int id) {
            this.GetMzblIdAsync(id, null);
        }
        
        /// <remarks/>
        public void GetMzblShAsync(string id) {
            this.GetMzblShAsync(id, null);
        }
        
        /// <remarks/>
        public void GetMzblUserAsync(string user) {
            this.GetMzblUserAsync(user, null);
        }
        
        /// <remarks/>
        public void InsertMzblAsync(string user, System.Data.DataTable table) {
            this.InsertMzblAsync(user, table, null);
        }
        
        /// <remarks/>
        public void UpMzblAsync(string user, int id) {
            this.UpMzblAsync(user, id, null);
        }
        
        /// <remarks/>
        public void ShMzblAsync(System.Data.DataTable table) {
            this.ShMzblAsync(table, null);
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
