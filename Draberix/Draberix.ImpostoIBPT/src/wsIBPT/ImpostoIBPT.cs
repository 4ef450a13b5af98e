namespace Draberix.ImpostoIBPT.wsIBPT {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://servicos.example:8091/")]
    public partial class ImpostoIBPT {
        
        private int iDIMPOSTO_IBPTField;
        
        private string dESCRICAOField;
        
        private string nCM_NBSField;
        
        private int exField;
        
        private char tABELAField;
        
        private decimal aLIQNACField;
        
        private decimal aLIQIMPField;
        
        private decimal aLIQESTField;
        
        private decimal aLIQMUNField;
        
        private System.DateTime dTALTERField;
        
        private System.DateTime hRALTERField;
        
        /// <remarks/>
        public int IDIMPOSTO_IBPT {
            get {
                return this.iDIMPOSTO_IBPTField;
            }
            set {
                this.iDIMPOSTO_IBPTField = value;
            }
        }
        
        /// <remarks/>
        public string DESCRICAO {
            get {
                return this.dESCRICAOField;
            }
            set {
                this.dESCRICAOField = value;
            }
        }
        
        /// <remarks/>
        public string NCM_NBS {
            get {
                return this.nCM_NBSField;
            }
            set {
                this.nCM_NBSField = value;
            }
        }
        
        /// <remarks/>
        public int EX {
            get {
                return this.exField;
            }
            set {
                this.exField = value;
            }
        }
        
        /// <remarks/>
        public char TABELA {
            get {
                return this.tABELAField;
            }
            set {
                this.tABELAField = value;
            }
        }
        
        /// <remarks/>
        public decimal ALIQNAC {
            get {
                return this.aLIQNACField;
            }
            set {
                this.aLIQNACField = value;
            }
        }
        
        /// <remarks/>
        public decimal ALIQIMP {
            get {
                return this.aLIQIMPField;
            }
            set {
                this.aLIQIMPField = value;
            }
        }
        
        /// <remarks/>
        public decimal ALIQEST {
            get {
                return this.aLIQESTField;
            }
            set {
                this.aLIQESTField = value;
            }
        }
        
        /// <remarks/>
        public decimal ALIQMUN {
            get {
                return this.aLIQMUNField;
            }
            set {
                this.aLIQMUNField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DTALTER {
            get {
                return this.dTALTERField;
            }
            set {
                this.dTALTERField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime HRALTER {
            get {
                return this.hRALTERField;
            }
            set {
                this.hRALTERField = value;
            }
        }
    }
}
