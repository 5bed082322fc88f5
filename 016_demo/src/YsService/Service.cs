using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace demo.YsService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name = "ServiceSoap", Namespace = "http://tempuri.org/")]
    [XmlIncludeAttribute(typeof(MZTCZMXInfo[]))]
    public class Service : SoapHttpClientProtocol
    {
        private SendOrPostCallback CheckHosAccredit1OperationCompleted;
        private SendOrPostCallback CheckUserOperationCompleted;
        private SendOrPostCallback CheckPersonCodeOperationCompleted;
        private SendOrPostCallback IsPatient1OperationCompleted;
        private SendOrPostCallback QueryPersoninfoOperationCompleted;
        private SendOrPostCallback QueryUsersTableOperationCompleted;
        private SendOrPostCallback QueryMedOperationCompleted;
        private SendOrPostCallback QueryMed1OperationCompleted;
        private SendOrPostCallback QuerySWOperationCompleted;
        private SendOrPostCallback QuerySW1OperationCompleted;
        private SendOrPostCallback QueryItemOperationCompleted;
        private SendOrPostCallback QueryItem1OperationCompleted;
        private SendOrPostCallback WriteQD1OperationCompleted;
        private SendOrPostCallback WriteQD2OperationCompleted;
        private SendOrPostCallback ModifyQD1OperationCompleted;
        private SendOrPostCallback ModifyQD2OperationCompleted;
        private SendOrPostCallback DeleteQD1OperationCompleted;
        private SendOrPostCallback DeleteQD2OperationCompleted;
        private SendOrPostCallback QueryQDOperationCompleted;
        private SendOrPostCallback QueryBCOperationCompleted;
        private SendOrPostCallback CheckDBOperationCompleted;
        private SendOrPostCallback ModifyRYTimeOperationCompleted;
        private SendOrPostCallback QuerySystemTimeOperationCompleted;
        private SendOrPostCallback QueryJBBMOperationCompleted;
        private SendOrPostCallback QueryYYKSOperationCompleted;
        private SendOrPostCallback MZTCZLoginIntOperationCompleted;
        private SendOrPostCallback MZTCZSureIntOperationCompleted;
        private SendOrPostCallback MZTCZDeleteIntOperationCompleted;
        private SendOrPostCallback MZTCZHCIntOperationCompleted;
        private SendOrPostCallback QueryMZTCInfo1OperationCompleted;
        private SendOrPostCallback QueryMZTCInfo2OperationCompleted;
        private SendOrPostCallback QueryMZTCInfo3OperationCompleted;
        private SendOrPostCallback QueryMZTCInfo4OperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public Service()
        {
            this.Url = TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "ScUrl", "");
            if (this.IsLocalFileSystemWebService(this.Url))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                if (this.IsLocalFileSystemWebService(base.Url)
                    && !this.useDefaultCredentialsSetExplicitly
                    && !this.IsLocalFileSystemWebService(value))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get { return base.UseDefaultCredentials; }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event CheckHosAccredit1CompletedEventHandler CheckHosAccredit1Completed;
        public event CheckUserCompletedEventHandler CheckUserCompleted;
        public event CheckPersonCodeCompletedEventHandler CheckPersonCodeCompleted;
        public event IsPatient1CompletedEventHandler IsPatient1Completed;
        public event QueryPersoninfoCompletedEventHandler QueryPersoninfoCompleted;
        public event QueryUsersTableCompletedEventHandler QueryUsersTableCompleted;
        public event QueryMedCompletedEventHandler QueryMedCompleted;
        public event QueryMed1CompletedEventHandler QueryMed1Completed;
        public event QuerySWCompletedEventHandler QuerySWCompleted;
        public event QuerySW1CompletedEventHandler QuerySW1Completed;
        public event QueryItemCompletedEventHandler QueryItemCompleted;
        public event QueryItem1CompletedEventHandler QueryItem1Completed;
        public event WriteQD1CompletedEventHandler WriteQD1Completed;
        public event WriteQD2CompletedEventHandler WriteQD2Completed;
        public event ModifyQD1CompletedEventHandler ModifyQD1Completed;
        public event ModifyQD2CompletedEventHandler ModifyQD2Completed;
        public event DeleteQD1CompletedEventHandler DeleteQD1Completed;
        public event DeleteQD2CompletedEventHandler DeleteQD2Completed;
        public event QueryQDCompletedEventHandler QueryQDCompleted;
        public event QueryBCCompletedEventHandler QueryBCCompleted;
        public event CheckDBCompletedEventHandler CheckDBCompleted;
        public event ModifyRYTimeCompletedEventHandler ModifyRYTimeCompleted;
        public event QuerySystemTimeCompletedEventHandler QuerySystemTimeCompleted;
        public event QueryJBBMCompletedEventHandler QueryJBBMCompleted;
        public event QueryYYKSCompletedEventHandler QueryYYKSCompleted;
        public event MZTCZLoginIntCompletedEventHandler MZTCZLoginIntCompleted;
        public event MZTCZSureIntCompletedEventHandler MZTCZSureIntCompleted;
        public event MZTCZDeleteIntCompletedEventHandler MZTCZDeleteIntCompleted;
        public event MZTCZHCIntCompletedEventHandler MZTCZHCIntCompleted;
        public event QueryMZTCInfo1CompletedEventHandler QueryMZTCInfo1Completed;
        public event QueryMZTCInfo2CompletedEventHandler QueryMZTCInfo2Completed;
        public event QueryMZTCInfo3CompletedEventHandler QueryMZTCInfo3Completed;
        public event QueryMZTCInfo4CompletedEventHandler QueryMZTCInfo4Completed;

        // ---- CheckHosAccredit1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/CheckHosAccredit1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue CheckHosAccredit1(string HACCCODE)
        {
            object[] results = this.Invoke("CheckHosAccredit1", new object[] { HACCCODE });
            return (FalseOrTrue)results[0];
        }

        public void CheckHosAccredit1Async(string HACCCODE)
        {
            this.CheckHosAccredit1Async(HACCCODE, null);
        }

        public void CheckHosAccredit1Async(string HACCCODE, object userState)
        {
            if (this.CheckHosAccredit1OperationCompleted == null)
            {
                this.CheckHosAccredit1OperationCompleted = new SendOrPostCallback(this.OnCheckHosAccredit1OperationCompleted);
            }
            this.InvokeAsync("CheckHosAccredit1", new object[] { HACCCODE }, this.CheckHosAccredit1OperationCompleted, userState);
        }

        private void OnCheckHosAccredit1OperationCompleted(object arg)
        {
            if (this.CheckHosAccredit1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CheckHosAccredit1Completed(this, new CheckHosAccredit1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- CheckUser ----

        [SoapDocumentMethodAttribute("http://tempuri.org/CheckUser", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue CheckUser(string UID, string HACCCODE)
        {
            object[] results = this.Invoke("CheckUser", new object[] { UID, HACCCODE });
            return (FalseOrTrue)results[0];
        }

        public void CheckUserAsync(string UID, string HACCCODE)
        {
            this.CheckUserAsync(UID, HACCCODE, null);
        }

        public void CheckUserAsync(string UID, string HACCCODE, object userState)
        {
            if (this.CheckUserOperationCompleted == null)
            {
                this.CheckUserOperationCompleted = new SendOrPostCallback(this.OnCheckUserOperationCompleted);
            }
            this.InvokeAsync("CheckUser", new object[] { UID, HACCCODE }, this.CheckUserOperationCompleted, userState);
        }

        private void OnCheckUserOperationCompleted(object arg)
        {
            if (this.CheckUserCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CheckUserCompleted(this, new CheckUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- CheckPersonCode ----

        [SoapDocumentMethodAttribute("http://tempuri.org/CheckPersonCode", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue CheckPersonCode(string PERSONCODE)
        {
            object[] results = this.Invoke("CheckPersonCode", new object[] { PERSONCODE });
            return (FalseOrTrue)results[0];
        }

        public void CheckPersonCodeAsync(string PERSONCODE)
        {
            this.CheckPersonCodeAsync(PERSONCODE, null);
        }

        public void CheckPersonCodeAsync(string PERSONCODE, object userState)
        {
            if (this.CheckPersonCodeOperationCompleted == null)
            {
                this.CheckPersonCodeOperationCompleted = new SendOrPostCallback(this.OnCheckPersonCodeOperationCompleted);
            }
            this.InvokeAsync("CheckPersonCode", new object[] { PERSONCODE }, this.CheckPersonCodeOperationCompleted, userState);
        }

        private void OnCheckPersonCodeOperationCompleted(object arg)
        {
            if (this.CheckPersonCodeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CheckPersonCodeCompleted(this, new CheckPersonCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- IsPatient1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/IsPatient1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue IsPatient1(string PERSONCODE)
        {
            object[] results = this.Invoke("IsPatient1", new object[] { PERSONCODE });
            return (FalseOrTrue)results[0];
        }

        public void IsPatient1Async(string PERSONCODE)
        {
            this.IsPatient1Async(PERSONCODE, null);
        }

        public void IsPatient1Async(string PERSONCODE, object userState)
        {
            if (this.IsPatient1OperationCompleted == null)
            {
                this.IsPatient1OperationCompleted = new SendOrPostCallback(this.OnIsPatient1OperationCompleted);
            }
            this.InvokeAsync("IsPatient1", new object[] { PERSONCODE }, this.IsPatient1OperationCompleted, userState);
        }

        private void OnIsPatient1OperationCompleted(object arg)
        {
            if (this.IsPatient1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.IsPatient1Completed(this, new IsPatient1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryPersoninfo ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryPersoninfo", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosP QueryPersoninfo(string QUERYCONDITION, string QUERYKEY)
        {
            object[] results = this.Invoke("QueryPersoninfo", new object[] { QUERYCONDITION, QUERYKEY });
            return (InfosP)results[0];
        }

        public void QueryPersoninfoAsync(string QUERYCONDITION, string QUERYKEY)
        {
            this.QueryPersoninfoAsync(QUERYCONDITION, QUERYKEY, null);
        }

        public void QueryPersoninfoAsync(string QUERYCONDITION, string QUERYKEY, object userState)
        {
            if (this.QueryPersoninfoOperationCompleted == null)
            {
                this.QueryPersoninfoOperationCompleted = new SendOrPostCallback(this.OnQueryPersoninfoOperationCompleted);
            }
            this.InvokeAsync("QueryPersoninfo", new object[] { QUERYCONDITION, QUERYKEY }, this.QueryPersoninfoOperationCompleted, userState);
        }

        private void OnQueryPersoninfoOperationCompleted(object arg)
        {
            if (this.QueryPersoninfoCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryPersoninfoCompleted(this, new QueryPersoninfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryUsersTable ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryUsersTable", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosU QueryUsersTable(string HACCCODE)
        {
            object[] results = this.Invoke("QueryUsersTable", new object[] { HACCCODE });
            return (InfosU)results[0];
        }

        public void QueryUsersTableAsync(string HACCCODE)
        {
            this.QueryUsersTableAsync(HACCCODE, null);
        }

        public void QueryUsersTableAsync(string HACCCODE, object userState)
        {
            if (this.QueryUsersTableOperationCompleted == null)
            {
                this.QueryUsersTableOperationCompleted = new SendOrPostCallback(this.OnQueryUsersTableOperationCompleted);
            }
            this.InvokeAsync("QueryUsersTable", new object[] { HACCCODE }, this.QueryUsersTableOperationCompleted, userState);
        }

        private void OnQueryUsersTableOperationCompleted(object arg)
        {
            if (this.QueryUsersTableCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryUsersTableCompleted(this, new QueryUsersTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMed ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMed", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosM QueryMed(string HACCCODE)
        {
            object[] results = this.Invoke("QueryMed", new object[] { HACCCODE });
            return (InfosM)results[0];
        }

        public void QueryMedAsync(string HACCCODE)
        {
            this.QueryMedAsync(HACCCODE, null);
        }

        public void QueryMedAsync(string HACCCODE, object userState)
        {
            if (this.QueryMedOperationCompleted == null)
            {
                this.QueryMedOperationCompleted = new SendOrPostCallback(this.OnQueryMedOperationCompleted);
            }
            this.InvokeAsync("QueryMed", new object[] { HACCCODE }, this.QueryMedOperationCompleted, userState);
        }

        private void OnQueryMedOperationCompleted(object arg)
        {
            if (this.QueryMedCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMedCompleted(this, new QueryMedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMed1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMed1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosM1 QueryMed1(string HACCCODE)
        {
            object[] results = this.Invoke("QueryMed1", new object[] { HACCCODE });
            return (InfosM1)results[0];
        }

        public void QueryMed1Async(string HACCCODE)
        {
            this.QueryMed1Async(HACCCODE, null);
        }

        public void QueryMed1Async(string HACCCODE, object userState)
        {
            if (this.QueryMed1OperationCompleted == null)
            {
                this.QueryMed1OperationCompleted = new SendOrPostCallback(this.OnQueryMed1OperationCompleted);
            }
            this.InvokeAsync("QueryMed1", new object[] { HACCCODE }, this.QueryMed1OperationCompleted, userState);
        }

        private void OnQueryMed1OperationCompleted(object arg)
        {
            if (this.QueryMed1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMed1Completed(this, new QueryMed1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QuerySW ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QuerySW", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosSW QuerySW(string HACCCODE)
        {
            object[] results = this.Invoke("QuerySW", new object[] { HACCCODE });
            return (InfosSW)results[0];
        }

        public void QuerySWAsync(string HACCCODE)
        {
            this.QuerySWAsync(HACCCODE, null);
        }

        public void QuerySWAsync(string HACCCODE, object userState)
        {
            if (this.QuerySWOperationCompleted == null)
            {
                this.QuerySWOperationCompleted = new SendOrPostCallback(this.OnQuerySWOperationCompleted);
            }
            this.InvokeAsync("QuerySW", new object[] { HACCCODE }, this.QuerySWOperationCompleted, userState);
        }

        private void OnQuerySWOperationCompleted(object arg)
        {
            if (this.QuerySWCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QuerySWCompleted(this, new QuerySWCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QuerySW1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QuerySW1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosSW1 QuerySW1(string HACCCODE)
        {
            object[] results = this.Invoke("QuerySW1", new object[] { HACCCODE });
            return (InfosSW1)results[0];
        }

        public void QuerySW1Async(string HACCCODE)
        {
            this.QuerySW1Async(HACCCODE, null);
        }

        public void QuerySW1Async(string HACCCODE, object userState)
        {
            if (this.QuerySW1OperationCompleted == null)
            {
                this.QuerySW1OperationCompleted = new SendOrPostCallback(this.OnQuerySW1OperationCompleted);
            }
            this.InvokeAsync("QuerySW1", new object[] { HACCCODE }, this.QuerySW1OperationCompleted, userState);
        }

        private void OnQuerySW1OperationCompleted(object arg)
        {
            if (this.QuerySW1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QuerySW1Completed(this, new QuerySW1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryItem ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryItem", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosI QueryItem(string HACCCODE)
        {
            object[] results = this.Invoke("QueryItem", new object[] { HACCCODE });
            return (InfosI)results[0];
        }

        public void QueryItemAsync(string HACCCODE)
        {
            this.QueryItemAsync(HACCCODE, null);
        }

        public void QueryItemAsync(string HACCCODE, object userState)
        {
            if (this.QueryItemOperationCompleted == null)
            {
                this.QueryItemOperationCompleted = new SendOrPostCallback(this.OnQueryItemOperationCompleted);
            }
            this.InvokeAsync("QueryItem", new object[] { HACCCODE }, this.QueryItemOperationCompleted, userState);
        }

        private void OnQueryItemOperationCompleted(object arg)
        {
            if (this.QueryItemCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryItemCompleted(this, new QueryItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryItem1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryItem1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosI1 QueryItem1(string HACCCODE, int pagenum)
        {
            object[] results = this.Invoke("QueryItem1", new object[] { HACCCODE, pagenum });
            return (InfosI1)results[0];
        }

        public void QueryItem1Async(string HACCCODE, int pagenum)
        {
            this.QueryItem1Async(HACCCODE, pagenum, null);
        }

        public void QueryItem1Async(string HACCCODE, int pagenum, object userState)
        {
            if (this.QueryItem1OperationCompleted == null)
            {
                this.QueryItem1OperationCompleted = new SendOrPostCallback(this.OnQueryItem1OperationCompleted);
            }
            this.InvokeAsync("QueryItem1", new object[] { HACCCODE, pagenum }, this.QueryItem1OperationCompleted, userState);
        }

        private void OnQueryItem1OperationCompleted(object arg)
        {
            if (this.QueryItem1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryItem1Completed(this, new QueryItem1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- WriteQD1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/WriteQD1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public QDReturn1 WriteQD1(ValidateInfoClass vinfo, QDInfoClass[] qdinfo)
        {
            object[] results = this.Invoke("WriteQD1", new object[] { vinfo, qdinfo });
            return (QDReturn1)results[0];
        }

        public void WriteQD1Async(ValidateInfoClass vinfo, QDInfoClass[] qdinfo)
        {
            this.WriteQD1Async(vinfo, qdinfo, null);
        }

        public void WriteQD1Async(ValidateInfoClass vinfo, QDInfoClass[] qdinfo, object userState)
        {
            if (this.WriteQD1OperationCompleted == null)
            {
                this.WriteQD1OperationCompleted = new SendOrPostCallback(this.OnWriteQD1OperationCompleted);
            }
            this.InvokeAsync("WriteQD1", new object[] { vinfo, qdinfo }, this.WriteQD1OperationCompleted, userState);
        }

        private void OnWriteQD1OperationCompleted(object arg)
        {
            if (this.WriteQD1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.WriteQD1Completed(this, new WriteQD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- WriteQD2 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/WriteQD2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public QDReturn2 WriteQD2(ValidateInfoClass vinfo, QDInfoClass[] qdinfo)
        {
            object[] results = this.Invoke("WriteQD2", new object[] { vinfo, qdinfo });
            return (QDReturn2)results[0];
        }

        public void WriteQD2Async(ValidateInfoClass vinfo, QDInfoClass[] qdinfo)
        {
            this.WriteQD2Async(vinfo, qdinfo, null);
        }

        public void WriteQD2Async(ValidateInfoClass vinfo, QDInfoClass[] qdinfo, object userState)
        {
            if (this.WriteQD2OperationCompleted == null)
            {
                this.WriteQD2OperationCompleted = new SendOrPostCallback(this.OnWriteQD2OperationCompleted);
            }
            this.InvokeAsync("WriteQD2", new object[] { vinfo, qdinfo }, this.WriteQD2OperationCompleted, userState);
        }

        private void OnWriteQD2OperationCompleted(object arg)
        {
            if (this.WriteQD2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.WriteQD2Completed(this, new WriteQD2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- ModifyQD1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/ModifyQD1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue ModifyQD1(ValidateInfoClass vinfo, QDInfoClass qdinfo)
        {
            object[] results = this.Invoke("ModifyQD1", new object[] { vinfo, qdinfo });
            return (FalseOrTrue)results[0];
        }

        public void ModifyQD1Async(ValidateInfoClass vinfo, QDInfoClass qdinfo)
        {
            this.ModifyQD1Async(vinfo, qdinfo, null);
        }

        public void ModifyQD1Async(ValidateInfoClass vinfo, QDInfoClass qdinfo, object userState)
        {
            if (this.ModifyQD1OperationCompleted == null)
            {
                this.ModifyQD1OperationCompleted = new SendOrPostCallback(this.OnModifyQD1OperationCompleted);
            }
            this.InvokeAsync("ModifyQD1", new object[] { vinfo, qdinfo }, this.ModifyQD1OperationCompleted, userState);
        }

        private void OnModifyQD1OperationCompleted(object arg)
        {
            if (this.ModifyQD1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ModifyQD1Completed(this, new ModifyQD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- ModifyQD2 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/ModifyQD2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue ModifyQD2(int qdid, decimal count, decimal zfund, string DLB, string reason, int xmid, string doctor, string UID, string HACCCODE)
        {
            object[] results = this.Invoke("ModifyQD2", new object[] { qdid, count, zfund, DLB, reason, xmid, doctor, UID, HACCCODE });
            return (FalseOrTrue)results[0];
        }

        public void ModifyQD2Async(int qdid, decimal count, decimal zfund, string DLB, string reason, int xmid, string doctor, string UID, string HACCCODE)
        {
            this.ModifyQD2Async(qdid, count, zfund, DLB, reason, xmid, doctor, UID, HACCCODE, null);
        }

        public void ModifyQD2Async(int qdid, decimal count, decimal zfund, string DLB, string reason, int xmid, string doctor, string UID, string HACCCODE, object userState)
        {
            if (this.ModifyQD2OperationCompleted == null)
            {
                this.ModifyQD2OperationCompleted = new SendOrPostCallback(this.OnModifyQD2OperationCompleted);
            }
            this.InvokeAsync("ModifyQD2", new object[] { qdid, count, zfund, DLB, reason, xmid, doctor, UID, HACCCODE }, this.ModifyQD2OperationCompleted, userState);
        }

        private void OnModifyQD2OperationCompleted(object arg)
        {
            if (this.ModifyQD2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ModifyQD2Completed(this, new ModifyQD2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- DeleteQD1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteQD1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue DeleteQD1(int hqdid, ValidateInfoClass vinfo)
        {
            object[] results = this.Invoke("DeleteQD1", new object[] { hqdid, vinfo });
            return (FalseOrTrue)results[0];
        }

        public void DeleteQD1Async(int hqdid, ValidateInfoClass vinfo)
        {
            this.DeleteQD1Async(hqdid, vinfo, null);
        }

        public void DeleteQD1Async(int hqdid, ValidateInfoClass vinfo, object userState)
        {
            if (this.DeleteQD1OperationCompleted == null)
            {
                this.DeleteQD1OperationCompleted = new SendOrPostCallback(this.OnDeleteQD1OperationCompleted);
            }
            this.InvokeAsync("DeleteQD1", new object[] { hqdid, vinfo }, this.DeleteQD1OperationCompleted, userState);
        }

        private void OnDeleteQD1OperationCompleted(object arg)
        {
            if (this.DeleteQD1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DeleteQD1Completed(this, new DeleteQD1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- DeleteQD2 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/DeleteQD2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue DeleteQD2(int qdid, string UID, string HACCCODE)
        {
            object[] results = this.Invoke("DeleteQD2", new object[] { qdid, UID, HACCCODE });
            return (FalseOrTrue)results[0];
        }

        public void DeleteQD2Async(int qdid, string UID, string HACCCODE)
        {
            this.DeleteQD2Async(qdid, UID, HACCCODE, null);
        }

        public void DeleteQD2Async(int qdid, string UID, string HACCCODE, object userState)
        {
            if (this.DeleteQD2OperationCompleted == null)
            {
                this.DeleteQD2OperationCompleted = new SendOrPostCallback(this.OnDeleteQD2OperationCompleted);
            }
            this.InvokeAsync("DeleteQD2", new object[] { qdid, UID, HACCCODE }, this.DeleteQD2OperationCompleted, userState);
        }

        private void OnDeleteQD2OperationCompleted(object arg)
        {
            if (this.DeleteQD2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.DeleteQD2Completed(this, new DeleteQD2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryQD ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryQD", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public QueryPatientQD QueryQD(string HACCCODE, string PERSONCODE)
        {
            object[] results = this.Invoke("QueryQD", new object[] { HACCCODE, PERSONCODE });
            return (QueryPatientQD)results[0];
        }

        public void QueryQDAsync(string HACCCODE, string PERSONCODE)
        {
            this.QueryQDAsync(HACCCODE, PERSONCODE, null);
        }

        public void QueryQDAsync(string HACCCODE, string PERSONCODE, object userState)
        {
            if (this.QueryQDOperationCompleted == null)
            {
                this.QueryQDOperationCompleted = new SendOrPostCallback(this.OnQueryQDOperationCompleted);
            }
            this.InvokeAsync("QueryQD", new object[] { HACCCODE, PERSONCODE }, this.QueryQDOperationCompleted, userState);
        }

        private void OnQueryQDOperationCompleted(object arg)
        {
            if (this.QueryQDCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryQDCompleted(this, new QueryQDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryBC ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryBC", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public QueryHospitalBC QueryBC(string HACCCODE, DateTime BeginTime, DateTime EndTime, int choose)
        {
            object[] results = this.Invoke("QueryBC", new object[] { HACCCODE, BeginTime, EndTime, choose });
            return (QueryHospitalBC)results[0];
        }

        public void QueryBCAsync(string HACCCODE, DateTime BeginTime, DateTime EndTime, int choose)
        {
            this.QueryBCAsync(HACCCODE, BeginTime, EndTime, choose, null);
        }

        public void QueryBCAsync(string HACCCODE, DateTime BeginTime, DateTime EndTime, int choose, object userState)
        {
            if (this.QueryBCOperationCompleted == null)
            {
                this.QueryBCOperationCompleted = new SendOrPostCallback(this.OnQueryBCOperationCompleted);
            }
            this.InvokeAsync("QueryBC", new object[] { HACCCODE, BeginTime, EndTime, choose }, this.QueryBCOperationCompleted, userState);
        }

        private void OnQueryBCOperationCompleted(object arg)
        {
            if (this.QueryBCCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryBCCompleted(this, new QueryBCCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- CheckDB ----

        [SoapDocumentMethodAttribute("http://tempuri.org/CheckDB", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue CheckDB()
        {
            object[] results = this.Invoke("CheckDB", new object[0]);
            return (FalseOrTrue)results[0];
        }

        public void CheckDBAsync()
        {
            this.CheckDBAsync(null);
        }

        public void CheckDBAsync(object userState)
        {
            if (this.CheckDBOperationCompleted == null)
            {
                this.CheckDBOperationCompleted = new SendOrPostCallback(this.OnCheckDBOperationCompleted);
            }
            this.InvokeAsync("CheckDB", new object[0], this.CheckDBOperationCompleted, userState);
        }

        private void OnCheckDBOperationCompleted(object arg)
        {
            if (this.CheckDBCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.CheckDBCompleted(this, new CheckDBCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- ModifyRYTime ----

        [SoapDocumentMethodAttribute("http://tempuri.org/ModifyRYTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue ModifyRYTime(ValidateInfoClass vinfo, Time intime)
        {
            object[] results = this.Invoke("ModifyRYTime", new object[] { vinfo, intime });
            return (FalseOrTrue)results[0];
        }

        public void ModifyRYTimeAsync(ValidateInfoClass vinfo, Time intime)
        {
            this.ModifyRYTimeAsync(vinfo, intime, null);
        }

        public void ModifyRYTimeAsync(ValidateInfoClass vinfo, Time intime, object userState)
        {
            if (this.ModifyRYTimeOperationCompleted == null)
            {
                this.ModifyRYTimeOperationCompleted = new SendOrPostCallback(this.OnModifyRYTimeOperationCompleted);
            }
            this.InvokeAsync("ModifyRYTime", new object[] { vinfo, intime }, this.ModifyRYTimeOperationCompleted, userState);
        }

        private void OnModifyRYTimeOperationCompleted(object arg)
        {
            if (this.ModifyRYTimeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.ModifyRYTimeCompleted(this, new ModifyRYTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QuerySystemTime ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QuerySystemTime", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string QuerySystemTime()
        {
            object[] results = this.Invoke("QuerySystemTime", new object[0]);
            return (string)results[0];
        }

        public void QuerySystemTimeAsync()
        {
            this.QuerySystemTimeAsync(null);
        }

        public void QuerySystemTimeAsync(object userState)
        {
            if (this.QuerySystemTimeOperationCompleted == null)
            {
                this.QuerySystemTimeOperationCompleted = new SendOrPostCallback(this.OnQuerySystemTimeOperationCompleted);
            }
            this.InvokeAsync("QuerySystemTime", new object[0], this.QuerySystemTimeOperationCompleted, userState);
        }

        private void OnQuerySystemTimeOperationCompleted(object arg)
        {
            if (this.QuerySystemTimeCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QuerySystemTimeCompleted(this, new QuerySystemTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryJBBM ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryJBBM", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosJB QueryJBBM(int pagenum)
        {
            object[] results = this.Invoke("QueryJBBM", new object[] { pagenum });
            return (InfosJB)results[0];
        }

        public void QueryJBBMAsync(int pagenum)
        {
            this.QueryJBBMAsync(pagenum, null);
        }

        public void QueryJBBMAsync(int pagenum, object userState)
        {
            if (this.QueryJBBMOperationCompleted == null)
            {
                this.QueryJBBMOperationCompleted = new SendOrPostCallback(this.OnQueryJBBMOperationCompleted);
            }
            this.InvokeAsync("QueryJBBM", new object[] { pagenum }, this.QueryJBBMOperationCompleted, userState);
        }

        private void OnQueryJBBMOperationCompleted(object arg)
        {
            if (this.QueryJBBMCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryJBBMCompleted(this, new QueryJBBMCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryYYKS ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryYYKS", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public InfosKS QueryYYKS(string HACCCODE)
        {
            object[] results = this.Invoke("QueryYYKS", new object[] { HACCCODE });
            return (InfosKS)results[0];
        }

        public void QueryYYKSAsync(string HACCCODE)
        {
            this.QueryYYKSAsync(HACCCODE, null);
        }

        public void QueryYYKSAsync(string HACCCODE, object userState)
        {
            if (this.QueryYYKSOperationCompleted == null)
            {
                this.QueryYYKSOperationCompleted = new SendOrPostCallback(this.OnQueryYYKSOperationCompleted);
            }
            this.InvokeAsync("QueryYYKS", new object[] { HACCCODE }, this.QueryYYKSOperationCompleted, userState);
        }

        private void OnQueryYYKSOperationCompleted(object arg)
        {
            if (this.QueryYYKSCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryYYKSCompleted(this, new QueryYYKSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- MZTCZLoginInt ----

        [SoapDocumentMethodAttribute("http://tempuri.org/MZTCZLoginInt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MZQDRetrun MZTCZLoginInt(MZTCZInfo info, int choose, decimal hcmztczID, string personCode, string HaccCode)
        {
            object[] results = this.Invoke("MZTCZLoginInt", new object[] { info, choose, hcmztczID, personCode, HaccCode });
            return (MZQDRetrun)results[0];
        }

        public void MZTCZLoginIntAsync(MZTCZInfo info, int choose, decimal hcmztczID, string personCode, string HaccCode)
        {
            this.MZTCZLoginIntAsync(info, choose, hcmztczID, personCode, HaccCode, null);
        }

        public void MZTCZLoginIntAsync(MZTCZInfo info, int choose, decimal hcmztczID, string personCode, string HaccCode, object userState)
        {
            if (this.MZTCZLoginIntOperationCompleted == null)
            {
                this.MZTCZLoginIntOperationCompleted = new SendOrPostCallback(this.OnMZTCZLoginIntOperationCompleted);
            }
            this.InvokeAsync("MZTCZLoginInt", new object[] { info, choose, hcmztczID, personCode, HaccCode }, this.MZTCZLoginIntOperationCompleted, userState);
        }

        private void OnMZTCZLoginIntOperationCompleted(object arg)
        {
            if (this.MZTCZLoginIntCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.MZTCZLoginIntCompleted(this, new MZTCZLoginIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- MZTCZSureInt ----

        [SoapDocumentMethodAttribute("http://tempuri.org/MZTCZSureInt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue MZTCZSureInt(string HaccCode, decimal mztczID, string userID)
        {
            object[] results = this.Invoke("MZTCZSureInt", new object[] { HaccCode, mztczID, userID });
            return (FalseOrTrue)results[0];
        }

        public void MZTCZSureIntAsync(string HaccCode, decimal mztczID, string userID)
        {
            this.MZTCZSureIntAsync(HaccCode, mztczID, userID, null);
        }

        public void MZTCZSureIntAsync(string HaccCode, decimal mztczID, string userID, object userState)
        {
            if (this.MZTCZSureIntOperationCompleted == null)
            {
                this.MZTCZSureIntOperationCompleted = new SendOrPostCallback(this.OnMZTCZSureIntOperationCompleted);
            }
            this.InvokeAsync("MZTCZSureInt", new object[] { HaccCode, mztczID, userID }, this.MZTCZSureIntOperationCompleted, userState);
        }

        private void OnMZTCZSureIntOperationCompleted(object arg)
        {
            if (this.MZTCZSureIntCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.MZTCZSureIntCompleted(this, new MZTCZSureIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- MZTCZDeleteInt ----

        [SoapDocumentMethodAttribute("http://tempuri.org/MZTCZDeleteInt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue MZTCZDeleteInt(string HaccCode, decimal mztczID, string userID)
        {
            object[] results = this.Invoke("MZTCZDeleteInt", new object[] { HaccCode, mztczID, userID });
            return (FalseOrTrue)results[0];
        }

        public void MZTCZDeleteIntAsync(string HaccCode, decimal mztczID, string userID)
        {
            this.MZTCZDeleteIntAsync(HaccCode, mztczID, userID, null);
        }

        public void MZTCZDeleteIntAsync(string HaccCode, decimal mztczID, string userID, object userState)
        {
            if (this.MZTCZDeleteIntOperationCompleted == null)
            {
                this.MZTCZDeleteIntOperationCompleted = new SendOrPostCallback(this.OnMZTCZDeleteIntOperationCompleted);
            }
            this.InvokeAsync("MZTCZDeleteInt", new object[] { HaccCode, mztczID, userID }, this.MZTCZDeleteIntOperationCompleted, userState);
        }

        private void OnMZTCZDeleteIntOperationCompleted(object arg)
        {
            if (this.MZTCZDeleteIntCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.MZTCZDeleteIntCompleted(this, new MZTCZDeleteIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- MZTCZHCInt ----

        [SoapDocumentMethodAttribute("http://tempuri.org/MZTCZHCInt", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public FalseOrTrue MZTCZHCInt(string HaccCode, decimal mztczID, string userID, string reason)
        {
            object[] results = this.Invoke("MZTCZHCInt", new object[] { HaccCode, mztczID, userID, reason });
            return (FalseOrTrue)results[0];
        }

        public void MZTCZHCIntAsync(string HaccCode, decimal mztczID, string userID, string reason)
        {
            this.MZTCZHCIntAsync(HaccCode, mztczID, userID, reason, null);
        }

        public void MZTCZHCIntAsync(string HaccCode, decimal mztczID, string userID, string reason, object userState)
        {
            if (this.MZTCZHCIntOperationCompleted == null)
            {
                this.MZTCZHCIntOperationCompleted = new SendOrPostCallback(this.OnMZTCZHCIntOperationCompleted);
            }
            this.InvokeAsync("MZTCZHCInt", new object[] { HaccCode, mztczID, userID, reason }, this.MZTCZHCIntOperationCompleted, userState);
        }

        private void OnMZTCZHCIntOperationCompleted(object arg)
        {
            if (this.MZTCZHCIntCompleted != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.MZTCZHCIntCompleted(this, new MZTCZHCIntCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMZTCInfo1 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMZTCInfo1", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MZTCZInfo[] QueryMZTCInfo1(string personCode, string HaccCode, string status, DateTime beginTime, DateTime endTime)
        {
            object[] results = this.Invoke("QueryMZTCInfo1", new object[] { personCode, HaccCode, status, beginTime, endTime });
            return (MZTCZInfo[])results[0];
        }

        public void QueryMZTCInfo1Async(string personCode, string HaccCode, string status, DateTime beginTime, DateTime endTime)
        {
            this.QueryMZTCInfo1Async(personCode, HaccCode, status, beginTime, endTime, null);
        }

        public void QueryMZTCInfo1Async(string personCode, string HaccCode, string status, DateTime beginTime, DateTime endTime, object userState)
        {
            if (this.QueryMZTCInfo1OperationCompleted == null)
            {
                this.QueryMZTCInfo1OperationCompleted = new SendOrPostCallback(this.OnQueryMZTCInfo1OperationCompleted);
            }
            this.InvokeAsync("QueryMZTCInfo1", new object[] { personCode, HaccCode, status, beginTime, endTime }, this.QueryMZTCInfo1OperationCompleted, userState);
        }

        private void OnQueryMZTCInfo1OperationCompleted(object arg)
        {
            if (this.QueryMZTCInfo1Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMZTCInfo1Completed(this, new QueryMZTCInfo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMZTCInfo2 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMZTCInfo2", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MZTCZInfo[] QueryMZTCInfo2(string HaccCode, string status)
        {
            object[] results = this.Invoke("QueryMZTCInfo2", new object[] { HaccCode, status });
            return (MZTCZInfo[])results[0];
        }

        public void QueryMZTCInfo2Async(string HaccCode, string status)
        {
            this.QueryMZTCInfo2Async(HaccCode, status, null);
        }

        public void QueryMZTCInfo2Async(string HaccCode, string status, object userState)
        {
            if (this.QueryMZTCInfo2OperationCompleted == null)
            {
                this.QueryMZTCInfo2OperationCompleted = new SendOrPostCallback(this.OnQueryMZTCInfo2OperationCompleted);
            }
            this.InvokeAsync("QueryMZTCInfo2", new object[] { HaccCode, status }, this.QueryMZTCInfo2OperationCompleted, userState);
        }

        private void OnQueryMZTCInfo2OperationCompleted(object arg)
        {
            if (this.QueryMZTCInfo2Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMZTCInfo2Completed(this, new QueryMZTCInfo2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMZTCInfo3 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMZTCInfo3", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MZTCZInfo[] QueryMZTCInfo3(string personCode, string HaccCode, string status)
        {
            object[] results = this.Invoke("QueryMZTCInfo3", new object[] { personCode, HaccCode, status });
            return (MZTCZInfo[])results[0];
        }

        public void QueryMZTCInfo3Async(string personCode, string HaccCode, string status)
        {
            this.QueryMZTCInfo3Async(personCode, HaccCode, status, null);
        }

        public void QueryMZTCInfo3Async(string personCode, string HaccCode, string status, object userState)
        {
            if (this.QueryMZTCInfo3OperationCompleted == null)
            {
                this.QueryMZTCInfo3OperationCompleted = new SendOrPostCallback(this.OnQueryMZTCInfo3OperationCompleted);
            }
            this.InvokeAsync("QueryMZTCInfo3", new object[] { personCode, HaccCode, status }, this.QueryMZTCInfo3OperationCompleted, userState);
        }

        private void OnQueryMZTCInfo3OperationCompleted(object arg)
        {
            if (this.QueryMZTCInfo3Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMZTCInfo3Completed(this, new QueryMZTCInfo3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        // ---- QueryMZTCInfo4 ----

        [SoapDocumentMethodAttribute("http://tempuri.org/QueryMZTCInfo4", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public MZTCZInfo[] QueryMZTCInfo4(decimal mztcID, string HaccCode, string status)
        {
            object[] results = this.Invoke("QueryMZTCInfo4", new object[] { mztcID, HaccCode, status });
            return (MZTCZInfo[])results[0];
        }

        public void QueryMZTCInfo4Async(decimal mztcID, string HaccCode, string status)
        {
            this.QueryMZTCInfo4Async(mztcID, HaccCode, status, null);
        }

        public void QueryMZTCInfo4Async(decimal mztcID, string HaccCode, string status, object userState)
        {
            if (this.QueryMZTCInfo4OperationCompleted == null)
            {
                this.QueryMZTCInfo4OperationCompleted = new SendOrPostCallback(this.OnQueryMZTCInfo4OperationCompleted);
            }
            this.InvokeAsync("QueryMZTCInfo4", new object[] { mztcID, HaccCode, status }, this.QueryMZTCInfo4OperationCompleted, userState);
        }

        private void OnQueryMZTCInfo4OperationCompleted(object arg)
        {
            if (this.QueryMZTCInfo4Completed != null)
            {
                InvokeCompletedEventArgs invokeArgs = (InvokeCompletedEventArgs)arg;
                this.QueryMZTCInfo4Completed(this, new QueryMZTCInfo4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (url == null || url == string.Empty)
            {
                return false;
            }
            Uri wsUri = new Uri(url);
            if (wsUri.Port >= 1024
                && string.Compare(wsUri.Host, "localHost", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
