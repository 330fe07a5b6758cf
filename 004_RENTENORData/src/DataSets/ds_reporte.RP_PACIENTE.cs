#pragma warning disable 1591

namespace RENTENOR.Data.DataSets
{   
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ds_reporte : global::System.Data.DataSet
    {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_PACIENTERow : global::System.Data.DataRow
        {
            /// <summary>
            ///Gets or sets the value of the CODIGOPOSTAL column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODIGOPOSTAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.CODIGOPOSTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODIGOPOSTAL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.CODIGOPOSTALColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the SEGUROSOCIAL column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEGUROSOCIAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.SEGUROSOCIALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEGUROSOCIAL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.SEGUROSOCIALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow RP_MEDICORow {
                get {
                    return ((RP_MEDICORow)(this.GetParentRow(this.Table.ParentRelations["RP_MEDICO_RP_PACIENTE"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_MEDICO_RP_PACIENTE"]);
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether the PACIENTEID column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_PACIENTE.PACIENTEIDColumn);
            }
            
            /// <summary>
            ///Sets the PACIENTEID column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_PACIENTE.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the EXPEDIENTENO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXPEDIENTENONull() {
                return this.IsNull(this.tableRP_PACIENTE.EXPEDIENTENOColumn);
            }
            
            /// <summary>
            ///Sets the EXPEDIENTENO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEXPEDIENTENONull() {
                this[this.tableRP_PACIENTE.EXPEDIENTENOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the MEDICOID column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICOIDNull() {
                return this.IsNull(this.tableRP_PACIENTE.MEDICOIDColumn);
            }
            
            /// <summary>
            ///Sets the MEDICOID column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICOIDNull() {
                this[this.tableRP_PACIENTE.MEDICOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the TITULO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTITULONull() {
                return this.IsNull(this.tableRP_PACIENTE.TITULOColumn);
            }
            
            /// <summary>
            ///Sets the TITULO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTITULONull() {
                this[this.tableRP_PACIENTE.TITULOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOMBRE column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBRENull() {
                return this.IsNull(this.tableRP_PACIENTE.NOMBREColumn);
            }
            
            /// <summary>
            ///Sets the NOMBRE column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBRENull() {
                this[this.tableRP_PACIENTE.NOMBREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the APELLIDO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPELLIDONull() {
                return this.IsNull(this.tableRP_PACIENTE.APELLIDOColumn);
            }
            
            /// <summary>
            ///Sets the APELLIDO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPELLIDONull() {
                this[this.tableRP_PACIENTE.APELLIDOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SEGUNDONOMBRE column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEGUNDONOMBRENull() {
                return this.IsNull(this.tableRP_PACIENTE.SEGUNDONOMBREColumn);
            }
            
            /// <summary>
            ///Sets the SEGUNDONOMBRE column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEGUNDONOMBRENull() {
                this[this.tableRP_PACIENTE.SEGUNDONOMBREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SEGUNDOAPELLIDO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEGUNDOAPELLIDONull() {
                return this.IsNull(this.tableRP_PACIENTE.SEGUNDOAPELLIDOColumn);
            }
            
            /// <summary>
            ///Sets the SEGUNDOAPELLIDO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEGUNDOAPELLIDONull() {
                this[this.tableRP_PACIENTE.SEGUNDOAPELLIDOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOMBREAPELLIDOS column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBREAPELLIDOSNull() {
                return this.IsNull(this.tableRP_PACIENTE.NOMBREAPELLIDOSColumn);
            }
            
            /// <summary>
            ///Sets the NOMBREAPELLIDOS column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBREAPELLIDOSNull() {
                this[this.tableRP_PACIENTE.NOMBREAPELLIDOSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the TELEFONOCASA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOCASANull() {
                return this.IsNull(this.tableRP_PACIENTE.TELEFONOCASAColumn);
            }
            
            /// <summary>
            ///Sets the TELEFONOCASA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOCASANull() {
                this[this.tableRP_PACIENTE.TELEFONOCASAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the TELEFONOOFICINA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOOFICINANull() {
                return this.IsNull(this.tableRP_PACIENTE.TELEFONOOFICINAColumn);
            }
            
            /// <summary>
            ///Sets the TELEFONOOFICINA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOOFICINANull() {
                this[this.tableRP_PACIENTE.TELEFONOOFICINAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the TELEFONOMOVIL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOMOVILNull() {
                return this.IsNull(this.tableRP_PACIENTE.TELEFONOMOVILColumn);
            }
            
            /// <summary>
            ///Sets the TELEFONOMOVIL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOMOVILNull() {
                this[this.tableRP_PACIENTE.TELEFONOMOVILColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the TELEFONOEXTRA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONOEXTRANull() {
                return this.IsNull(this.tableRP_PACIENTE.TELEFONOEXTRAColumn);
            }
            
            /// <summary>
            ///Sets the TELEFONOEXTRA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONOEXTRANull() {
                this[this.tableRP_PACIENTE.TELEFONOEXTRAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the FECHADENACIMIENTO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADENACIMIENTONull() {
                return this.IsNull(this.tableRP_PACIENTE.FECHADENACIMIENTOColumn);
            }
            
            /// <summary>
            ///Sets the FECHADENACIMIENTO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADENACIMIENTONull() {
                this[this.tableRP_PACIENTE.FECHADENACIMIENTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the LUGARDENACIMIENTO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLUGARDENACIMIENTONull() {
                return this.IsNull(this.tableRP_PACIENTE.LUGARDENACIMIENTOColumn);
            }
            
            /// <summary>
            ///Sets the LUGARDENACIMIENTO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLUGARDENACIMIENTONull() {
                this[this.tableRP_PACIENTE.LUGARDENACIMIENTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the EDAD column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEDADNull() {
                return this.IsNull(this.tableRP_PACIENTE.EDADColumn);
            }
            
            /// <summary>
            ///Sets the EDAD column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEDADNull() {
                this[this.tableRP_PACIENTE.EDADColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the GENERO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGENERONull() {
                return this.IsNull(this.tableRP_PACIENTE.GENEROColumn);
            }
            
            /// <summary>
            ///Sets the GENERO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGENERONull() {
                this[this.tableRP_PACIENTE.GENEROColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the EMAIL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMAILNull() {
                return this.IsNull(this.tableRP_PACIENTE.EMAILColumn);
            }
            
            /// <summary>
            ///Sets the EMAIL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMAILNull() {
                this[this.tableRP_PACIENTE.EMAILColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the OCUPACION column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOCUPACIONNull() {
                return this.IsNull(this.tableRP_PACIENTE.OCUPACIONColumn);
            }
            
            /// <summary>
            ///Sets the OCUPACION column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOCUPACIONNull() {
                this[this.tableRP_PACIENTE.OCUPACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ESCOLARIDAD column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESCOLARIDADNull() {
                return this.IsNull(this.tableRP_PACIENTE.ESCOLARIDADColumn);
            }
            
            /// <summary>
            ///Sets the ESCOLARIDAD column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESCOLARIDADNull() {
                this[this.tableRP_PACIENTE.ESCOLARIDADColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOMBREPADRE column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBREPADRENull() {
                return this.IsNull(this.tableRP_PACIENTE.NOMBREPADREColumn);
            }
            
            /// <summary>
            ///Sets the NOMBREPADRE column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBREPADRENull() {
                this[this.tableRP_PACIENTE.NOMBREPADREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOMBREMADRE column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBREMADRENull() {
                return this.IsNull(this.tableRP_PACIENTE.NOMBREMADREColumn);
            }
            
            /// <summary>
            ///Sets the NOMBREMADRE column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBREMADRENull() {
                this[this.tableRP_PACIENTE.NOMBREMADREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOMBREPAREJA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBREPAREJANull() {
                return this.IsNull(this.tableRP_PACIENTE.NOMBREPAREJAColumn);
            }
            
            /// <summary>
            ///Sets the NOMBREPAREJA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBREPAREJANull() {
                this[this.tableRP_PACIENTE.NOMBREPAREJAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the PROCEDENCIA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPROCEDENCIANull() {
                return this.IsNull(this.tableRP_PACIENTE.PROCEDENCIAColumn);
            }
            
            /// <summary>
            ///Sets the PROCEDENCIA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPROCEDENCIANull() {
                this[this.tableRP_PACIENTE.PROCEDENCIAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ESTADOCIVIL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTADOCIVILNull() {
                return this.IsNull(this.tableRP_PACIENTE.ESTADOCIVILColumn);
            }
            
            /// <summary>
            ///Sets the ESTADOCIVIL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTADOCIVILNull() {
                this[this.tableRP_PACIENTE.ESTADOCIVILColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the INFOADICIONAL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsINFOADICIONALNull() {
                return this.IsNull(this.tableRP_PACIENTE.INFOADICIONALColumn);
            }
            
            /// <summary>
            ///Sets the INFOADICIONAL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetINFOADICIONALNull() {
                this[this.tableRP_PACIENTE.INFOADICIONALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the NOTAS column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTASNull() {
                return this.IsNull(this.tableRP_PACIENTE.NOTASColumn);
            }
            
            /// <summary>
            ///Sets the NOTAS column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTASNull() {
                this[this.tableRP_PACIENTE.NOTASColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the STATUS column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSTATUSNull() {
                return this.IsNull(this.tableRP_PACIENTE.STATUSColumn);
            }
            
            /// <summary>
            ///Sets the STATUS column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUSNull() {
                this[this.tableRP_PACIENTE.STATUSColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the FOTOARCHIVO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFOTOARCHIVONull() {
                return this.IsNull(this.tableRP_PACIENTE.FOTOARCHIVOColumn);
            }
            
            /// <summary>
            ///Sets the FOTOARCHIVO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFOTOARCHIVONull() {
                this[this.tableRP_PACIENTE.FOTOARCHIVOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the FECHADECREACION column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_PACIENTE.FECHADECREACIONColumn);
            }
            
            /// <summary>
            ///Sets the FECHADECREACION column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_PACIENTE.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ISDELETED column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISDELETEDNull() {
                return this.IsNull(this.tableRP_PACIENTE.ISDELETEDColumn);
            }
            
            /// <summary>
            ///Sets the ISDELETED column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISDELETEDNull() {
                this[this.tableRP_PACIENTE.ISDELETEDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the MEDICO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICONull() {
                return this.IsNull(this.tableRP_PACIENTE.MEDICOColumn);
            }
            
            /// <summary>
            ///Sets the MEDICO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICONull() {
                this[this.tableRP_PACIENTE.MEDICOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the DIRECCION column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCIONNull() {
                return this.IsNull(this.tableRP_PACIENTE.DIRECCIONColumn);
            }
            
            /// <summary>
            ///Sets the DIRECCION column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCIONNull() {
                this[this.tableRP_PACIENTE.DIRECCIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the COLONIA column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLONIANull() {
                return this.IsNull(this.tableRP_PACIENTE.COLONIAColumn);
            }
            
            /// <summary>
            ///Sets the COLONIA column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLONIANull() {
                this[this.tableRP_PACIENTE.COLONIAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the DELEGACION column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELEGACIONNull() {
                return this.IsNull(this.tableRP_PACIENTE.DELEGACIONColumn);
            }
            
            /// <summary>
            ///Sets the DELEGACION column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELEGACIONNull() {
                this[this.tableRP_PACIENTE.DELEGACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the CIUDAD column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIUDADNull() {
                return this.IsNull(this.tableRP_PACIENTE.CIUDADColumn);
            }
            
            /// <summary>
            ///Sets the CIUDAD column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIUDADNull() {
                this[this.tableRP_PACIENTE.CIUDADColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the ESTADO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTADONull() {
                return this.IsNull(this.tableRP_PACIENTE.ESTADOColumn);
            }
            
            /// <summary>
            ///Sets the ESTADO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTADONull() {
                this[this.tableRP_PACIENTE.ESTADOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the CODIGOPOSTAL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODIGOPOSTALNull() {
                return this.IsNull(this.tableRP_PACIENTE.CODIGOPOSTALColumn);
            }
            
            /// <summary>
            ///Sets the CODIGOPOSTAL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODIGOPOSTALNull() {
                this[this.tableRP_PACIENTE.CODIGOPOSTALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the SEGUROSOCIAL column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEGUROSOCIALNull() {
                return this.IsNull(this.tableRP_PACIENTE.SEGUROSOCIALColumn);
            }
            
            /// <summary>
            ///Sets the SEGUROSOCIAL column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEGUROSOCIALNull() {
                this[this.tableRP_PACIENTE.SEGUROSOCIALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow[] GetRP_PACIENTE_HISTORIA_CLINICARows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"] == null)) {
                    return new RP_PACIENTE_HISTORIA_CLINICARow[0];
                }
                else {
                    return ((RP_PACIENTE_HISTORIA_CLINICARow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_CARGO"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_CONSULTA"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow[] GetRP_PACIENTE_INCAPACIDADRows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"] == null)) {
                    return new RP_PACIENTE_INCAPACIDADRow[0];
                }
                else {
                    return ((RP_PACIENTE_INCAPACIDADRow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow[] GetRP_CARGO_ESTADORows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_CARGO_ESTADO"] == null)) {
                    return new RP_CARGO_ESTADORow[0];
                }
                else {
                    return ((RP_CARGO_ESTADORow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_CARGO_ESTADO"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_PACIENTE_HISTORIA_CLINICARow : global::System.Data.DataRow
        {
            
            private RP_PACIENTE_HISTORIA_CLINICADataTable tableRP_PACIENTE_HISTORIA_CLINICA;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_HISTORIA_CLINICARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_PACIENTE_HISTORIA_CLINICA = ((RP_PACIENTE_HISTORIA_CLINICADataTable)(this.Table));
            }

            /// <summary>
            ///Gets or sets the value of the PACIENTEID column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the HEREDITARIOS column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HEREDITARIOS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEREDITARIOS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOSColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the PATOLOGICOS column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PATOLOGICOS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PATOLOGICOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PATOLOGICOS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PATOLOGICOSColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the NOPATOLOGICOS column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOPATOLOGICOS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.NOPATOLOGICOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOPATOLOGICOS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.NOPATOLOGICOSColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the TIPODESANGREID column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TIPODESANGREID {
                get {
                    try {
                        return ((short)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPODESANGREID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the TABAQUISMOID column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short TABAQUISMOID {
                get {
                    try {
                        return ((short)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TABAQUISMOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TABAQUISMOID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TABAQUISMOIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the ALCOHOLISMOID column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ALCOHOLISMOID {
                get {
                    try {
                        return ((short)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALCOHOLISMOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALCOHOLISMOID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALCOHOLISMOIDColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_REPRODUCTOR column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_REPRODUCTOR {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_REPRODUCTOR\' in table \'RP_PACIENTE_HISTORIA_CLINICA\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTORColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_HEMOLINFATICO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_HEMOLINFATICO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_HEMOLINFATICOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_HEMOLINFATICO\' in table \'RP_PACIENTE_HISTORIA_CLINICA" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_HEMOLINFATICOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_CARDIOVASCULAR column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_CARDIOVASCULAR {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_CARDIOVASCULARColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_CARDIOVASCULAR\' in table \'RP_PACIENTE_HISTORIA_CLINI" +
                                "CA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_CARDIOVASCULARColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_SISTEMANERVIOSO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_SISTEMANERVIOSO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMANERVIOSOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_SISTEMANERVIOSO\' in table \'RP_PACIENTE_HISTORIA_CLI" +
                                "NICA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_SISTEMANERVIOSOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_MUSCULOESQUELETICO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_MUSCULOESQUELETICO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_MUSCULOESQUELETICOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_MUSCULOESQUELETICO\' in table \'RP_PACIENTE_HISTORIA" +
                                "_CLINICA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_MUSCULOESQUELETICOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_URINARIO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_URINARIO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_URINARIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_URINARIO\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_URINARIOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_DIGESTIVO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_DIGESTIVO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_DIGESTIVOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_DIGESTIVO\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_DIGESTIVOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_ENDOCRINO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_ENDOCRINO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_ENDOCRINOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_ENDOCRINO\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_ENDOCRINOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_RESPIRATORIO column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_RESPIRATORIO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_RESPIRATORIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_RESPIRATORIO\' in table \'RP_PACIENTE_HISTORIA_CLINIC" +
                                "A\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_RESPIRATORIOColumn] = value;
                }
            }
            
            /// <summary>
            ///Gets or sets the value of the INT_PIELANEXOS column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_PIELANEXOS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_PIELANEXOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_PIELANEXOS\' in table \'RP_PACIENTE_HISTORIA_CLINICA" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_PIELANEXOSColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
