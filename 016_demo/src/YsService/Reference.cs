namespace demo.YsService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.ComponentModel.Design;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class QueryHospitalBC {
        
        private BCInfo0[] bci0Field;
        
        private BCInfo1[] bci1Field;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BCInfo0[] bci0 {
            get {
                return this.bci0Field;
            }
            set {
                this.bci0Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public BCInfo1[] bci1 {
            get {
                return this.bci1Field;
            }
            set {
                this.bci1Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BCInfo0 {
        
        private string personcodeField;
        
        private string personnameField;
        
        private System.DateTime fhdateField;
        
        private double zytotalmoneyField;
        
        private double zffyField;
        
        private double sqmoneyField;

        private double bzgrzffyField;

        private string bcremarkField;
        
        /// <remarks/>
        public string personcode {
            get {
                return this.personcodeField;
            }
            set {
                this.personcodeField = value;
            }
        }
        
        /// <remarks/>
        public string personname {
            get {
                return this.personnameField;
            }
            set {
                this.personnameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime fhdate {
            get {
                return this.fhdateField;
            }
            set {
                this.fhdateField = value;
            }
        }
        
        /// <remarks/>
        public double zytotalmoney {
            get {
                return this.zytotalmoneyField;
            }
            set {
                this.zytotalmoneyField = value;
            }
        }
        
        /// <remarks/>
        public double zffy {
            get {
                return this.zffyField;
            }
            set {
                this.zffyField = value;
            }
        }
        
        /// <remarks/>
        public double sqmoney {
            get {
                return this.sqmoneyField;
            }
            set {
                this.sqmoneyField = value;
            }
        }
        
        public double bzgrzffy
        {
            get
            {
                return this.bzgrzffyField;
            }
            set
            {
                this.bzgrzffyField = value;
            }
        }
        
        /// <remarks/>
        public string bcremark {
            get {
                return this.bcremarkField;
            }
            set {
                this.bcremarkField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class BCInfo1 {
        
        private string personcodeField;
        
        private string personnameField;
        
        private System.DateTime shdateField;
        
        private double zytotalmoneyField;
        
        private double zffyField;
        
        private double sqmoneyField;
        
        private double spfzfField;
        
        private double bcmoneyField;
        
        private string zjreasonField;
        
        /// <remarks/>
        public string personcode {
            get {
                return this.personcodeField;
            }
            set {
                this.personcodeField = value;
            }
        }
        
        /// <remarks/>
        public string personname {
            get {
                return this.personnameField;
            }
            set {
                this.personnameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime shdate {
            get {
                return this.shdateField;
            }
            set {
                this.shdateField = value;
            }
        }
        
        /// <remarks/>
        public double zytotalmoney {
            get {
                return this.zytotalmoneyField;
            }
            set {
                this.zytotalmoneyField = value;
            }
        }
        
        /// <remarks/>
        public double zffy {
            get {
                return this.zffyField;
            }
            set {
                this.zffyField = value;
            }
        }
        
        /// <remarks/>
        public double sqmoney {
            get {
                return this.sqmoneyField;
            }
            set {
                this.sqmoneyField = value;
            }
        }
        
        /// <remarks/>
        public double spfzf {
            get {
                return this.spfzfField;
            }
            set {
                this.spfzfField = value;
            }
        }
        
        /// <remarks/>
        public double bcmoney {
            get {
                return this.bcmoneyField;
            }
            set {
                this.bcmoneyField = value;
            }
        }
        
        /// <remarks/>
        public string zjreason {
            get {
                return this.zjreasonField;
            }
            set {
                this.zjreasonField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CheckDBCompletedEventHandler(object sender, CheckDBCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CheckHosAccredit1CompletedEventHandler(object sender, CheckHosAccredit1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CheckPersonCodeCompletedEventHandler(object sender, CheckPersonCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void CheckUserCompletedEventHandler(object sender, CheckUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteQD1CompletedEventHandler(object sender, DeleteQD1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void DeleteQD2CompletedEventHandler(object sender, DeleteQD2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void IsPatient1CompletedEventHandler(object sender, IsPatient1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MZTCZDeleteIntCompletedEventHandler(object sender, MZTCZDeleteIntCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MZTCZHCIntCompletedEventHandler(object sender, MZTCZHCIntCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MZTCZLoginIntCompletedEventHandler(object sender, MZTCZLoginIntCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void MZTCZSureIntCompletedEventHandler(object sender, MZTCZSureIntCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ModifyQD1CompletedEventHandler(object sender, ModifyQD1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ModifyQD2CompletedEventHandler(object sender, ModifyQD2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void ModifyRYTimeCompletedEventHandler(object sender, ModifyRYTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryBCCompletedEventHandler(object sender, QueryBCCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryItem1CompletedEventHandler(object sender, QueryItem1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryItemCompletedEventHandler(object sender, QueryItemCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryJBBMCompletedEventHandler(object sender, QueryJBBMCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMZTCInfo1CompletedEventHandler(object sender, QueryMZTCInfo1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMZTCInfo2CompletedEventHandler(object sender, QueryMZTCInfo2CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMZTCInfo3CompletedEventHandler(object sender, QueryMZTCInfo3CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMZTCInfo4CompletedEventHandler(object sender, QueryMZTCInfo4CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMed1CompletedEventHandler(object sender, QueryMed1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryMedCompletedEventHandler(object sender, QueryMedCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryPersoninfoCompletedEventHandler(object sender, QueryPersoninfoCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryQDCompletedEventHandler(object sender, QueryQDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QuerySW1CompletedEventHandler(object sender, QuerySW1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QuerySWCompletedEventHandler(object sender, QuerySWCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QuerySystemTimeCompletedEventHandler(object sender, QuerySystemTimeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryUsersTableCompletedEventHandler(object sender, QueryUsersTableCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void QueryYYKSCompletedEventHandler(object sender, QueryYYKSCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void WriteQD1CompletedEventHandler(object sender, WriteQD1CompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void WriteQD2CompletedEventHandler(object sender, WriteQD2CompletedEventArgs e);
    
}
