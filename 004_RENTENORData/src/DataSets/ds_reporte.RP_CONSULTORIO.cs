#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ds_reporte : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_MEDICORow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCIONNull() {
                return this.IsNull(this.tableRP_MEDICO.DIRECCIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCIONNull() {
                this[this.tableRP_MEDICO.DIRECCIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIUDADNull() {
                return this.IsNull(this.tableRP_MEDICO.CIUDADColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIUDADNull() {
                this[this.tableRP_MEDICO.CIUDADColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLONIANull() {
                return this.IsNull(this.tableRP_MEDICO.COLONIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLONIANull() {
                this[this.tableRP_MEDICO.COLONIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELEGACIONNull() {
                return this.IsNull(this.tableRP_MEDICO.DELEGACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELEGACIONNull() {
                this[this.tableRP_MEDICO.DELEGACIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTADONull() {
                return this.IsNull(this.tableRP_MEDICO.ESTADOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTADONull() {
                this[this.tableRP_MEDICO.ESTADOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODIGOPOSTALNull() {
                return this.IsNull(this.tableRP_MEDICO.CODIGOPOSTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODIGOPOSTALNull() {
                this[this.tableRP_MEDICO.CODIGOPOSTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONODOMICILIONull() {
                return this.IsNull(this.tableRP_MEDICO.TELEFONODOMICILIOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONODOMICILIONull() {
                this[this.tableRP_MEDICO.TELEFONODOMICILIOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOOFICINANull() {
                return this.IsNull(this.tableRP_MEDICO.TELEFONOOFICINAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOOFICINANull() {
                this[this.tableRP_MEDICO.TELEFONOOFICINAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOMOVILNull() {
                return this.IsNull(this.tableRP_MEDICO.TELEFONOMOVILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOMOVILNull() {
                this[this.tableRP_MEDICO.TELEFONOMOVILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOEXTRANull() {
                return this.IsNull(this.tableRP_MEDICO.TELEFONOEXTRAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOEXTRANull() {
                this[this.tableRP_MEDICO.TELEFONOEXTRAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMAILNull() {
                return this.IsNull(this.tableRP_MEDICO.EMAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMAILNull() {
                this[this.tableRP_MEDICO.EMAILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESPECIALIDADNull() {
                return this.IsNull(this.tableRP_MEDICO.ESPECIALIDADColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESPECIALIDADNull() {
                this[this.tableRP_MEDICO.ESPECIALIDADColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCEDULAPROFESIONALNull() {
                return this.IsNull(this.tableRP_MEDICO.CEDULAPROFESIONALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCEDULAPROFESIONALNull() {
                this[this.tableRP_MEDICO.CEDULAPROFESIONALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFOTOGRAFIANull() {
                return this.IsNull(this.tableRP_MEDICO.FOTOGRAFIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFOTOGRAFIANull() {
                this[this.tableRP_MEDICO.FOTOGRAFIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXTRA1Null() {
                return this.IsNull(this.tableRP_MEDICO.EXTRA1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXTRA1Null() {
                this[this.tableRP_MEDICO.EXTRA1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXTRA2Null() {
                return this.IsNull(this.tableRP_MEDICO.EXTRA2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXTRA2Null() {
                this[this.tableRP_MEDICO.EXTRA2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXTRA3Null() {
                return this.IsNull(this.tableRP_MEDICO.EXTRA3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXTRA3Null() {
                this[this.tableRP_MEDICO.EXTRA3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTASNull() {
                return this.IsNull(this.tableRP_MEDICO.NOTASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTASNull() {
                this[this.tableRP_MEDICO.NOTASColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTORIOIDNull() {
                return this.IsNull(this.tableRP_MEDICO.CONSULTORIOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTORIOIDNull() {
                this[this.tableRP_MEDICO.CONSULTORIOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_MEDICO.FECHADECREACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_MEDICO.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                if ((this.Table.ChildRelations["RP_MEDICO_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_MEDICO_RP_CONSULTA"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow[] GetRP_PACIENTERows() {
                if ((this.Table.ChildRelations["RP_MEDICO_RP_PACIENTE"] == null)) {
                    return new RP_PACIENTERow[0];
                }
                else {
                    return ((RP_PACIENTERow[])(base.GetChildRows(this.Table.ChildRelations["RP_MEDICO_RP_PACIENTE"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CONSULTORIORow : global::System.Data.DataRow {

            private RP_CONSULTORIODataTable tableRP_CONSULTORIO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTORIORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CONSULTORIO = ((RP_CONSULTORIODataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTORIOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTORIOID\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.NOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBRE\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.NOMBREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPCION {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPCION\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION1 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DIRECCION1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION1\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DIRECCION1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION2 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DIRECCION2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION2\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DIRECCION2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLONIA {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.COLONIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLONIA\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.COLONIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELEGACION {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DELEGACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELEGACION\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DELEGACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIUDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.CIUDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIUDAD\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.CIUDADColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTADO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.ESTADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADO\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.ESTADOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODIGOPOSTAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODIGOPOSTAL\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO1 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO1\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO2 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO2\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO3 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO3\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO4 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO4\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RFC {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.RFCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RFC\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.RFCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SITIOWEB {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.SITIOWEBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITIOWEB\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.SITIOWEBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMAIL\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.EMAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTORIOIDNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CONSULTORIOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTORIOIDNull() {
                this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBRENull() {
                return this.IsNull(this.tableRP_CONSULTORIO.NOMBREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBRENull() {
                this[this.tableRP_CONSULTORIO.NOMBREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPCIONNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.DESCRIPCIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPCIONNull() {
                this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCION1Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.DIRECCION1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCION1Null() {
                this[this.tableRP_CONSULTORIO.DIRECCION1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCION2Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.DIRECCION2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCION2Null() {
                this[this.tableRP_CONSULTORIO.DIRECCION2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLONIANull() {
                return this.IsNull(this.tableRP_CONSULTORIO.COLONIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLONIANull() {
                this[this.tableRP_CONSULTORIO.COLONIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELEGACIONNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.DELEGACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELEGACIONNull() {
                this[this.tableRP_CONSULTORIO.DELEGACIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIUDADNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CIUDADColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIUDADNull() {
                this[this.tableRP_CONSULTORIO.CIUDADColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTADONull() {
                return this.IsNull(this.tableRP_CONSULTORIO.ESTADOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTADONull() {
                this[this.tableRP_CONSULTORIO.ESTADOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODIGOPOSTALNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CODIGOPOSTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODIGOPOSTALNull() {
                this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO1Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO1Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO2Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO2Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO3Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO3Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO4Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO4Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRFCNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.RFCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRFCNull() {
                this[this.tableRP_CONSULTORIO.RFCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBSERVACIONESNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.OBSERVACIONESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBSERVACIONESNull() {
                this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSITIOWEBNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.SITIOWEBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSITIOWEBNull() {
                this[this.tableRP_CONSULTORIO.SITIOWEBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMAILNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.EMAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMAILNull() {
                this[this.tableRP_CONSULTORIO.EMAILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow[] GetRP_MEDICORows() {
                if ((this.Table.ChildRelations["RP_CONSULTORIO_RP_MEDICO"] == null)) {
                    return new RP_MEDICORow[0];
                }
                else {
                    return ((RP_MEDICORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CONSULTORIO_RP_MEDICO"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CONSULTARow : global::System.Data.DataRow {

            private RP_CONSULTADataTable tableRP_CONSULTA;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CONSULTA = ((RP_CONSULTADataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTAID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.CONSULTAIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTAID\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.CONSULTAIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PACIENTEIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MEDICOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTA.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICOID\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.MEDICOIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECONSULTA {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CONSULTA.FECHADECONSULTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECONSULTA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.FECHADECONSULTAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MOTIVOCONSULTA {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTA.MOTIVOCONSULTAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MOTIVOCONSULTA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.MOTIVOCONSULTAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PESO {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.PESOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESO\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PESOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PESOREGULAR {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.PESOREGULARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESOREGULAR\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PESOREGULARColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PESOIDEAL {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.PESOIDEALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PESOIDEAL\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.PESOIDEALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TALLA {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CONSULTA.TALLAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TALLA\' in table \'RP_CONSULTA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTA.TALLAColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
