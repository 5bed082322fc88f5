namespace CfWebCall.WebReference {
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Web.Services.Protocols;

    /// <summary>The rest of the SOAP proxy: the two calls the screens make and the asynchronous forms of all seven operations.</summary>
    public partial class Index {

        [SoapDocumentMethod("http://tempuri.org/GetMzblSh", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public DataTable GetMzblSh(string id) {
            return (DataTable)this.Invoke("GetMzblSh", new object[] { id })[0];
        }

        [SoapDocumentMethod("http://tempuri.org/ShMzbl", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/")]
        public void ShMzbl(DataTable table) {
            this.Invoke("ShMzbl", new object[] { table });
        }

        public void GetLoginAsync(string userName, string password, object userState) {
            this.Call("GetLogin", new object[] { userName, password }, ref this.GetLoginOperationCompleted, a => this.GetLoginCompleted?.Invoke(this, a), userState);
        }

        public void GetMzblIdAsync(int id, object userState) {
            this.Call("GetMzblId", new object[] { id }, ref this.GetMzblIdOperationCompleted, a => this.GetMzblIdCompleted?.Invoke(this, a), userState);
        }

        public void GetMzblShAsync(string id, object userState) {
            this.Call("GetMzblSh", new object[] { id }, ref this.GetMzblShOperationCompleted, a => this.GetMzblShCompleted?.Invoke(this, a), userState);
        }

        public void GetMzblUserAsync(string user, object userState) {
            this.Call("GetMzblUser", new object[] { user }, ref this.GetMzblUserOperationCompleted, a => this.GetMzblUserCompleted?.Invoke(this, a), userState);
        }

        public void InsertMzblAsync(string user, DataTable table, object userState) {
            this.Call("InsertMzbl", new object[] { user, table }, ref this.InsertMzblOperationCompleted, a => this.InsertMzblCompleted?.Invoke(this, a), userState);
        }

        public void UpMzblAsync(string user, int id, object userState) {
            this.Call("UpMzbl", new object[] { user, id }, ref this.UpMzblOperationCompleted, a => this.UpMzblCompleted?.Invoke(this, a), userState);
        }

        public void ShMzblAsync(DataTable table, object userState) {
            this.Call("ShMzbl", new object[] { table }, ref this.ShMzblOperationCompleted, a => this.ShMzblCompleted?.Invoke(this, a), userState);
        }

        /// <summary>Starts the operation; its completion raises the operation's event.</summary>
        private void Call(string name, object[] args, ref SendOrPostCallback callback, Action<AsyncCompletedEventArgs> completed, object userState) {
            if (callback == null)
                callback = arg => { var r = (InvokeCompletedEventArgs)arg; completed(new AsyncCompletedEventArgs(r.Error, r.Cancelled, r.UserState)); };
            this.InvokeAsync(name, args, callback, userState);
        }

        private bool IsLocalFileSystemWebService(string url) {
            if (url == null || url == string.Empty) return false;
            Uri wsUri = new Uri(url);
            return wsUri.Port >= 1024 && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0;
        }
    }

    public delegate void GetLoginCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMzblIdCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMzblShCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void GetMzblUserCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void InsertMzblCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void UpMzblCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
    public delegate void ShMzblCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
