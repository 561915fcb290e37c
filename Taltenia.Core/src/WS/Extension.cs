using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Taltenia.Core.WS {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://ws.example/")]
    public class Extension : System.ComponentModel.INotifyPropertyChanged {
        
        private string nameField;
        
        private string urlField;
        
        private string authorField;
        
        private string descriptionField;
        
        private string apiField;
        
        private string versionField;
        
        private string dllField;

        private string probeField;

        private string bhoserviceField;

        private string toolbarserviceField;
        
        private string tagField;
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
                this.RaisePropertyChanged("url");
            }
        }
        
        /// <remarks/>
        public string author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
                this.RaisePropertyChanged("author");
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        public string api {
            get {
                return this.apiField;
            }
            set {
                this.apiField = value;
                this.RaisePropertyChanged("api");
            }
        }
        
        /// <remarks/>
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
                this.RaisePropertyChanged("version");
            }
        }
        
        /// <remarks/>
        public string dll {
            get {
                return this.dllField;
            }
            set {
                this.dllField = value;
                this.RaisePropertyChanged("dll");
            }
        }

        /// <remarks/>
        public string probe
        {
            get
            {
                return this.probeField;
            }
            set
            {
                this.probeField = value;
                this.RaisePropertyChanged("probe");
            }
        }

        /// <remarks/>
        public string bhoservice
        {
            get
            {
                return this.bhoserviceField;
            }
            set
            {
                this.bhoserviceField = value;
                this.RaisePropertyChanged("bhoservice");
            }
        }
        /// <remarks/>
        public string toolbarservice
        {
            get
            {
                return this.toolbarserviceField;
            }
            set
            {
                this.toolbarserviceField = value;
                this.RaisePropertyChanged("toolbarservice");
            }
        }
        
        /// <remarks/>
        public string tag {
            get {
                return this.tagField;
            }
            set {
                this.tagField = value;
                this.RaisePropertyChanged("tag");
            }
        }
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
