#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    public partial class ds_reporte : global::System.Data.DataSet {
        public partial class RP_CONSULTARow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PRESIONSISTOLICA {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.PRESIONSISTOLICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRESIONSISTOLICA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PRESIONSISTOLICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PRESIONDIASTOLICA {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.PRESIONDIASTOLICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PRESIONDIASTOLICA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PRESIONDIASTOLICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PULSO {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.PULSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PULSO\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PULSOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TEMPERATURA {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.TEMPERATURAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TEMPERATURA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.TEMPERATURAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FRECUENCIARESPIRATORIA {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.FRECUENCIARESPIRATORIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FRECUENCIARESPIRATORIA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.FRECUENCIARESPIRATORIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FRECUENCIACARDIACA {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.FRECUENCIACARDIACAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FRECUENCIACARDIACA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.FRECUENCIACARDIACAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOMATOMETRIA {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.SOMATOMETRIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SOMATOMETRIA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.SOMATOMETRIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SINTOMAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.SINTOMASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SINTOMAS\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.SINTOMASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTUDIOSDELABORATORIO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.ESTUDIOSDELABORATORIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTUDIOSDELABORATORIO\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.ESTUDIOSDELABORATORIOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIAGNOSTICO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.DIAGNOSTICOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIAGNOSTICO\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.DIAGNOSTICOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APARATOSYSISTEMAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.APARATOSYSISTEMASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APARATOSYSISTEMAS\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.APARATOSYSISTEMASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXPLORACIONFISICA {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.EXPLORACIONFISICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXPLORACIONFISICA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.EXPLORACIONFISICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TERAPEUTICA {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.TERAPEUTICAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TERAPEUTICA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.TERAPEUTICAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TRATAMIENTO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.TRATAMIENTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TRATAMIENTO\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.TRATAMIENTOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.OBSERVACIONESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.NOTASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTAS\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.NOTASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CONSULTA.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.FECHADECREACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CONSULTA"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow RP_MEDICORow {
                get {
                    return ((RP_MEDICORow)(this.GetParentRow(this.Table.ParentRelations["RP_MEDICO_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_MEDICO_RP_CONSULTA"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow RP_CARGO_ESTADORowParent {
                get {
                    return ((RP_CARGO_ESTADORow)(this.GetParentRow(this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CONSULTA"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTAIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.CONSULTAIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                this[this.tableRP_CONSULTA.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_CONSULTA.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICOIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.MEDICOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICOIDNull() {
                this[this.tableRP_CONSULTA.MEDICOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECONSULTANull() {
                return this.IsNull(this.tableRP_CONSULTA.FECHADECONSULTAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECONSULTANull() {
                this[this.tableRP_CONSULTA.FECHADECONSULTAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMOTIVOCONSULTANull() {
                return this.IsNull(this.tableRP_CONSULTA.MOTIVOCONSULTAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMOTIVOCONSULTANull() {
                this[this.tableRP_CONSULTA.MOTIVOCONSULTAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPESONull() {
                return this.IsNull(this.tableRP_CONSULTA.PESOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPESONull() {
                this[this.tableRP_CONSULTA.PESOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPESOREGULARNull() {
                return this.IsNull(this.tableRP_CONSULTA.PESOREGULARColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPESOREGULARNull() {
                this[this.tableRP_CONSULTA.PESOREGULARColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPESOIDEALNull() {
                return this.IsNull(this.tableRP_CONSULTA.PESOIDEALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPESOIDEALNull() {
                this[this.tableRP_CONSULTA.PESOIDEALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTALLANull() {
                return this.IsNull(this.tableRP_CONSULTA.TALLAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTALLANull() {
                this[this.tableRP_CONSULTA.TALLAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRESIONSISTOLICANull() {
                return this.IsNull(this.tableRP_CONSULTA.PRESIONSISTOLICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRESIONSISTOLICANull() {
                this[this.tableRP_CONSULTA.PRESIONSISTOLICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPRESIONDIASTOLICANull() {
                return this.IsNull(this.tableRP_CONSULTA.PRESIONDIASTOLICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPRESIONDIASTOLICANull() {
                this[this.tableRP_CONSULTA.PRESIONDIASTOLICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPULSONull() {
                return this.IsNull(this.tableRP_CONSULTA.PULSOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPULSONull() {
                this[this.tableRP_CONSULTA.PULSOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTEMPERATURANull() {
                return this.IsNull(this.tableRP_CONSULTA.TEMPERATURAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTEMPERATURANull() {
                this[this.tableRP_CONSULTA.TEMPERATURAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFRECUENCIARESPIRATORIANull() {
                return this.IsNull(this.tableRP_CONSULTA.FRECUENCIARESPIRATORIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFRECUENCIARESPIRATORIANull() {
                this[this.tableRP_CONSULTA.FRECUENCIARESPIRATORIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFRECUENCIACARDIACANull() {
                return this.IsNull(this.tableRP_CONSULTA.FRECUENCIACARDIACAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFRECUENCIACARDIACANull() {
                this[this.tableRP_CONSULTA.FRECUENCIACARDIACAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSOMATOMETRIANull() {
                return this.IsNull(this.tableRP_CONSULTA.SOMATOMETRIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSOMATOMETRIANull() {
                this[this.tableRP_CONSULTA.SOMATOMETRIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSINTOMASNull() {
                return this.IsNull(this.tableRP_CONSULTA.SINTOMASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSINTOMASNull() {
                this[this.tableRP_CONSULTA.SINTOMASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTUDIOSDELABORATORIONull() {
                return this.IsNull(this.tableRP_CONSULTA.ESTUDIOSDELABORATORIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTUDIOSDELABORATORIONull() {
                this[this.tableRP_CONSULTA.ESTUDIOSDELABORATORIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIAGNOSTICONull() {
                return this.IsNull(this.tableRP_CONSULTA.DIAGNOSTICOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIAGNOSTICONull() {
                this[this.tableRP_CONSULTA.DIAGNOSTICOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPARATOSYSISTEMASNull() {
                return this.IsNull(this.tableRP_CONSULTA.APARATOSYSISTEMASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPARATOSYSISTEMASNull() {
                this[this.tableRP_CONSULTA.APARATOSYSISTEMASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXPLORACIONFISICANull() {
                return this.IsNull(this.tableRP_CONSULTA.EXPLORACIONFISICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXPLORACIONFISICANull() {
                this[this.tableRP_CONSULTA.EXPLORACIONFISICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTERAPEUTICANull() {
                return this.IsNull(this.tableRP_CONSULTA.TERAPEUTICAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTERAPEUTICANull() {
                this[this.tableRP_CONSULTA.TERAPEUTICAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTRATAMIENTONull() {
                return this.IsNull(this.tableRP_CONSULTA.TRATAMIENTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTRATAMIENTONull() {
                this[this.tableRP_CONSULTA.TRATAMIENTOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBSERVACIONESNull() {
                return this.IsNull(this.tableRP_CONSULTA.OBSERVACIONESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBSERVACIONESNull() {
                this[this.tableRP_CONSULTA.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTASNull() {
                return this.IsNull(this.tableRP_CONSULTA.NOTASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTASNull() {
                this[this.tableRP_CONSULTA.NOTASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_CONSULTA.FECHADECREACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_CONSULTA.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                if ((this.Table.ChildRelations["RP_CONSULTA_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CONSULTA_RP_CARGO"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTE_INCAPACIDADRow : global::System.Data.DataRow {
            private RP_PACIENTE_INCAPACIDADDataTable tableRP_PACIENTE_INCAPACIDAD;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_INCAPACIDADRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_PACIENTE_INCAPACIDAD = ((RP_PACIENTE_INCAPACIDADDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int INCAPACIDADID {
                get {
                    return ((int)(this[this.tableRP_PACIENTE_INCAPACIDAD.INCAPACIDADIDColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.INCAPACIDADIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    return ((int)(this[this.tableRP_PACIENTE_INCAPACIDAD.PACIENTEIDColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.PACIENTEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MEDICOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE_INCAPACIDAD.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICOID\' in table \'RP_PACIENTE_INCAPACIDAD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.MEDICOIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FOLIO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_INCAPACIDAD.FOLIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOLIO\' in table \'RP_PACIENTE_INCAPACIDAD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.FOLIOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHAINICIAL {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAINICIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHAINICIAL\' in table \'RP_PACIENTE_INCAPACIDAD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAINICIALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHAFINAL {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAFINALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHAFINAL\' in table \'RP_PACIENTE_INCAPACIDAD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAFINALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_INCAPACIDAD.NOTASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTAS\' in table \'RP_PACIENTE_INCAPACIDAD\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.NOTASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    return ((global::System.DateTime)(this[this.tableRP_PACIENTE_INCAPACIDAD.FECHADECREACIONColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.FECHADECREACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ISDELETED {
                get {
                    return ((short)(this[this.tableRP_PACIENTE_INCAPACIDAD.ISDELETEDColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.ISDELETEDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICOIDNull() {
                return this.IsNull(this.tableRP_PACIENTE_INCAPACIDAD.MEDICOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICOIDNull() {
                this[this.tableRP_PACIENTE_INCAPACIDAD.MEDICOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFOLIONull() {
                return this.IsNull(this.tableRP_PACIENTE_INCAPACIDAD.FOLIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFOLIONull() {
                this[this.tableRP_PACIENTE_INCAPACIDAD.FOLIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHAINICIALNull() {
                return this.IsNull(this.tableRP_PACIENTE_INCAPACIDAD.FECHAINICIALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHAINICIALNull() {
                this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAINICIALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHAFINALNull() {
                return this.IsNull(this.tableRP_PACIENTE_INCAPACIDAD.FECHAFINALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHAFINALNull() {
                this[this.tableRP_PACIENTE_INCAPACIDAD.FECHAFINALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTASNull() {
                return this.IsNull(this.tableRP_PACIENTE_INCAPACIDAD.NOTASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTASNull() {
                this[this.tableRP_PACIENTE_INCAPACIDAD.NOTASColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CARGO_ESTADORow : global::System.Data.DataRow {
            private RP_CARGO_ESTADODataTable tableRP_CARGO_ESTADO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_ESTADORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CARGO_ESTADO = ((RP_CARGO_ESTADODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEDGERID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_ESTADO.LEDGERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEDGERID\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.LEDGERIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_ESTADO.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.PACIENTEIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
