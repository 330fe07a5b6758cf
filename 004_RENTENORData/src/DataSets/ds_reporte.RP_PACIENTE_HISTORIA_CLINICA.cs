#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ds_reporte : global::System.Data.DataSet {
        
        public partial class RP_PACIENTE_HISTORIA_CLINICARow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_SISTEMASGENERALES {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMASGENERALESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_SISTEMASGENERALES\' in table \'RP_PACIENTE_HISTORIA_CLINIC" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMASGENERALESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_CABEZA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CABEZAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_CABEZA\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CABEZAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_HABITUSEXTERIOR {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_HABITUSEXTERIORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_HABITUSEXTERIOR\' in table \'RP_PACIENTE_HISTORIA_CLINIC" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_HABITUSEXTERIORColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_CUELLO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CUELLOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_CUELLO\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CUELLOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_TORAX {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_TORAXColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_TORAX\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_TORAXColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_ABDOMEN {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_ABDOMENColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_ABDOMEN\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_ABDOMENColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_GENITALES {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GENITALESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_GENITALES\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GENITALESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_EXTREMIDADES {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_EXTREMIDADESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_EXTREMIDADES\' in table \'RP_PACIENTE_HISTORIA_CLINICA" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_EXTREMIDADESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_GINECOLOGICA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GINECOLOGICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_GINECOLOGICA\' in table \'RP_PACIENTE_HISTORIA_CLINIC" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GINECOLOGICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_COLUMNAVERTEBRAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_COLUMNAVERTEBRALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_COLUMNAVERTEBRAL\' in table \'RP_PACIENTE_HISTORIA_CL" +
                                "INICA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_COLUMNAVERTEBRALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXP_NEUROLOGICA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_NEUROLOGICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXP_NEUROLOGICA\' in table \'RP_PACIENTE_HISTORIA_CLINIC" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_NEUROLOGICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ALERGIAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALERGIAS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHEREDITARIOSNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHEREDITARIOSNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPATOLOGICOSNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.PATOLOGICOSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPATOLOGICOSNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PATOLOGICOSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOPATOLOGICOSNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.NOPATOLOGICOSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOPATOLOGICOSNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.NOPATOLOGICOSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTIPODESANGREIDNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTIPODESANGREIDNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTABAQUISMOIDNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.TABAQUISMOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTABAQUISMOIDNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TABAQUISMOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALCOHOLISMOIDNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.ALCOHOLISMOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALCOHOLISMOIDNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALCOHOLISMOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_REPRODUCTORNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_REPRODUCTORNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_HEMOLINFATICONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_HEMOLINFATICOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_HEMOLINFATICONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_HEMOLINFATICOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_CARDIOVASCULARNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_CARDIOVASCULARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_CARDIOVASCULARNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_CARDIOVASCULARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_SISTEMANERVIOSONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMANERVIOSOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_SISTEMANERVIOSONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMANERVIOSOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_MUSCULOESQUELETICONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_MUSCULOESQUELETICOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_MUSCULOESQUELETICONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_MUSCULOESQUELETICOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_URINARIONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_URINARIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_URINARIONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_URINARIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_DIGESTIVONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_DIGESTIVOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_DIGESTIVONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_DIGESTIVOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_ENDOCRINONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_ENDOCRINOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_ENDOCRINONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_ENDOCRINOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_RESPIRATORIONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_RESPIRATORIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_RESPIRATORIONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_RESPIRATORIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_PIELANEXOSNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_PIELANEXOSColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_PIELANEXOSNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_PIELANEXOSColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINT_SISTEMASGENERALESNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMASGENERALESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINT_SISTEMASGENERALESNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMASGENERALESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_CABEZANull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CABEZAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_CABEZANull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CABEZAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_HABITUSEXTERIORNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_HABITUSEXTERIORColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_HABITUSEXTERIORNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_HABITUSEXTERIORColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_CUELLONull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CUELLOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_CUELLONull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_CUELLOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_TORAXNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_TORAXColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_TORAXNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_TORAXColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_ABDOMENNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_ABDOMENColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_ABDOMENNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_ABDOMENColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_GENITALESNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GENITALESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_GENITALESNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GENITALESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_EXTREMIDADESNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_EXTREMIDADESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_EXTREMIDADESNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_EXTREMIDADESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_GINECOLOGICANull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GINECOLOGICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_GINECOLOGICANull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_GINECOLOGICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_COLUMNAVERTEBRALNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_COLUMNAVERTEBRALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_COLUMNAVERTEBRALNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_COLUMNAVERTEBRALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXP_NEUROLOGICANull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_NEUROLOGICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXP_NEUROLOGICANull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.EXP_NEUROLOGICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsALERGIASNull() {
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALERGIASNull() {
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CARGORow : global::System.Data.DataRow {
            
            private RP_CARGODataTable tableRP_CARGO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CARGO = ((RP_CARGODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CARGOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.CARGOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CARGOID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.CARGOIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.PACIENTEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTAID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.CONSULTAIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTAID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.CONSULTAIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPODECARGO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO.TIPODECARGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPODECARGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.TIPODECARGOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FORMADEPAGO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO.FORMADEPAGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORMADEPAGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FORMADEPAGOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECARGO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECARGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECARGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECARGOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PAGADO {
                get {
                    try {
                        return ((short)(this[this.tableRP_CARGO.PAGADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAGADO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.PAGADOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECOBRO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECOBROColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECOBRO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECOBROColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.OBSERVACIONESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECREACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ISDELETED {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.ISDELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISDELETED\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.ISDELETEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CARGO"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CARGO"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow RP_CONSULTARow {
                get {
                    return ((RP_CONSULTARow)(this.GetParentRow(this.Table.ParentRelations["RP_CONSULTA_RP_CARGO"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CONSULTA_RP_CARGO"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow RP_CARGO_ESTADORow
            {
                get
                {
                    return ((RP_CARGO_ESTADORow)(this.GetParentRow(this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CARGO"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CARGO"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARGOIDNull() {
                return this.IsNull(this.tableRP_CARGO.CARGOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARGOIDNull() {
                this[this.tableRP_CARGO.CARGOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_CARGO.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_CARGO.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTAIDNull() {
                return this.IsNull(this.tableRP_CARGO.CONSULTAIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                this[this.tableRP_CARGO.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTIPODECARGONull() {
                return this.IsNull(this.tableRP_CARGO.TIPODECARGOColumn);
            }
        }
    }
}

#pragma warning restore 1591
