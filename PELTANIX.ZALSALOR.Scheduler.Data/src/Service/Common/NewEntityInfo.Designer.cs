namespace PELTANIX.ZALSALOR.Scheduler.Data.Service.Common {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.schedulingvendor.example/")]
    public partial class NewEntityInfo {
        
        private string entityNameField;
        
        private System.Xml.XmlNode entityDataField;
        
        private RequiredFieldInfo[] requiredFieldsField;
        
        private ValidationFieldInfo[] validationFieldsField;

        public string EntityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }

        public System.Xml.XmlNode EntityData {
            get {
                return this.entityDataField;
            }
            set {
                this.entityDataField = value;
            }
        }

        public RequiredFieldInfo[] RequiredFields {
            get {
                return this.requiredFieldsField;
            }
            set {
                this.requiredFieldsField = value;
            }
        }

        public ValidationFieldInfo[] ValidationFields {
            get {
                return this.validationFieldsField;
            }
            set {
                this.validationFieldsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.schedulingvendor.example/")]
    public partial class ValidationFieldInfo {
        
        private string nameField;
        
        private string contextField;
        
        private string messageField;
        
        private string subjectField;
        
        private string patternField;
        
        private string expressionField;
        
        private ValidationFieldInfoType typeField;

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string Context {
            get {
                return this.contextField;
            }
            set {
                this.contextField = value;
            }
        }

        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }

        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }

        public string Pattern {
            get {
                return this.patternField;
            }
            set {
                this.patternField = value;
            }
        }

        public string Expression {
            get {
                return this.expressionField;
            }
            set {
                this.expressionField = value;
            }
        }

        public ValidationFieldInfoType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}
