/*
 * The pieces of the typed DataSet ds_reporte that none of the other ds_reporte files holds, written
 * in the generator's style so that typed rows work at run time: the RP_PACIENTE,
 * RP_PACIENTE_HISTORIA_CLINICA, RP_CARGO, RP_CONSULTORIO and RP_CARGO_ESTADO tables, the body of
 * RP_CARGO_LINEA, the head of RP_CONSULTA (column fields and constructors), the tail of
 * RP_PACIENTE_INCAPACIDAD, RP_MEDICO's GetTypedTableSchema, the head of RP_PACIENTERow, the tail of
 * RP_CARGO_ESTADORow, and the row-change delegates and event classes of the nine tables. The column
 * names and types follow the rows' typed properties; RP_CARGO_ESTADO's columns beyond LEDGERID,
 * PACIENTEID and CONSULTAID follow the output of the stored procedure RP_CARGO_ESTADO.
 */
#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    public partial class ds_reporte : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_PACIENTEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnEXPEDIENTENO;

            private global::System.Data.DataColumn columnMEDICOID;

            private global::System.Data.DataColumn columnTITULO;

            private global::System.Data.DataColumn columnNOMBRE;

            private global::System.Data.DataColumn columnAPELLIDO;

            private global::System.Data.DataColumn columnSEGUNDONOMBRE;

            private global::System.Data.DataColumn columnSEGUNDOAPELLIDO;

            private global::System.Data.DataColumn columnNOMBREAPELLIDOS;

            private global::System.Data.DataColumn columnTELEFONOCASA;

            private global::System.Data.DataColumn columnTELEFONOOFICINA;

            private global::System.Data.DataColumn columnTELEFONOMOVIL;

            private global::System.Data.DataColumn columnTELEFONOEXTRA;

            private global::System.Data.DataColumn columnFECHADENACIMIENTO;

            private global::System.Data.DataColumn columnLUGARDENACIMIENTO;

            private global::System.Data.DataColumn columnEDAD;

            private global::System.Data.DataColumn columnGENERO;

            private global::System.Data.DataColumn columnEMAIL;

            private global::System.Data.DataColumn columnOCUPACION;

            private global::System.Data.DataColumn columnESCOLARIDAD;

            private global::System.Data.DataColumn columnNOMBREPADRE;

            private global::System.Data.DataColumn columnNOMBREMADRE;

            private global::System.Data.DataColumn columnNOMBREPAREJA;

            private global::System.Data.DataColumn columnPROCEDENCIA;

            private global::System.Data.DataColumn columnESTADOCIVIL;

            private global::System.Data.DataColumn columnINFOADICIONAL;

            private global::System.Data.DataColumn columnNOTAS;

            private global::System.Data.DataColumn columnSTATUS;

            private global::System.Data.DataColumn columnFOTOARCHIVO;

            private global::System.Data.DataColumn columnFECHADECREACION;

            private global::System.Data.DataColumn columnISDELETED;

            private global::System.Data.DataColumn columnMEDICO;

            private global::System.Data.DataColumn columnDIRECCION;

            private global::System.Data.DataColumn columnCOLONIA;

            private global::System.Data.DataColumn columnDELEGACION;

            private global::System.Data.DataColumn columnCIUDAD;

            private global::System.Data.DataColumn columnESTADO;

            private global::System.Data.DataColumn columnCODIGOPOSTAL;

            private global::System.Data.DataColumn columnSEGUROSOCIAL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTEDataTable() {
                this.TableName = "RP_PACIENTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_PACIENTEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    return this.columnPACIENTEID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXPEDIENTENOColumn {
                get {
                    return this.columnEXPEDIENTENO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEDICOIDColumn {
                get {
                    return this.columnMEDICOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TITULOColumn {
                get {
                    return this.columnTITULO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREColumn {
                get {
                    return this.columnNOMBRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APELLIDOColumn {
                get {
                    return this.columnAPELLIDO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEGUNDONOMBREColumn {
                get {
                    return this.columnSEGUNDONOMBRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEGUNDOAPELLIDOColumn {
                get {
                    return this.columnSEGUNDOAPELLIDO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREAPELLIDOSColumn {
                get {
                    return this.columnNOMBREAPELLIDOS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONOCASAColumn {
                get {
                    return this.columnTELEFONOCASA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONOOFICINAColumn {
                get {
                    return this.columnTELEFONOOFICINA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONOMOVILColumn {
                get {
                    return this.columnTELEFONOMOVIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONOEXTRAColumn {
                get {
                    return this.columnTELEFONOEXTRA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADENACIMIENTOColumn {
                get {
                    return this.columnFECHADENACIMIENTO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LUGARDENACIMIENTOColumn {
                get {
                    return this.columnLUGARDENACIMIENTO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EDADColumn {
                get {
                    return this.columnEDAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GENEROColumn {
                get {
                    return this.columnGENERO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMAILColumn {
                get {
                    return this.columnEMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OCUPACIONColumn {
                get {
                    return this.columnOCUPACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESCOLARIDADColumn {
                get {
                    return this.columnESCOLARIDAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREPADREColumn {
                get {
                    return this.columnNOMBREPADRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREMADREColumn {
                get {
                    return this.columnNOMBREMADRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREPAREJAColumn {
                get {
                    return this.columnNOMBREPAREJA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROCEDENCIAColumn {
                get {
                    return this.columnPROCEDENCIA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESTADOCIVILColumn {
                get {
                    return this.columnESTADOCIVIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INFOADICIONALColumn {
                get {
                    return this.columnINFOADICIONAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTASColumn {
                get {
                    return this.columnNOTAS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn STATUSColumn {
                get {
                    return this.columnSTATUS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOTOARCHIVOColumn {
                get {
                    return this.columnFOTOARCHIVO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISDELETEDColumn {
                get {
                    return this.columnISDELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEDICOColumn {
                get {
                    return this.columnMEDICO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIRECCIONColumn {
                get {
                    return this.columnDIRECCION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COLONIAColumn {
                get {
                    return this.columnCOLONIA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELEGACIONColumn {
                get {
                    return this.columnDELEGACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIUDADColumn {
                get {
                    return this.columnCIUDAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESTADOColumn {
                get {
                    return this.columnESTADO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODIGOPOSTALColumn {
                get {
                    return this.columnCODIGOPOSTAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEGUROSOCIALColumn {
                get {
                    return this.columnSEGUROSOCIAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow this[int index] {
                get {
                    return ((RP_PACIENTERow)(this.Rows[index]));
                }
            }

            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowChanging;

            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowChanged;

            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowDeleting;

            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTERow(RP_PACIENTERow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow AddRP_PACIENTERow(int PACIENTEID, string EXPEDIENTENO, int MEDICOID, string TITULO, string NOMBRE, string APELLIDO, string SEGUNDONOMBRE, string SEGUNDOAPELLIDO, string NOMBREAPELLIDOS, string TELEFONOCASA, string TELEFONOOFICINA, string TELEFONOMOVIL, string TELEFONOEXTRA, global::System.DateTime FECHADENACIMIENTO, string LUGARDENACIMIENTO, string EDAD, string GENERO, string EMAIL, string OCUPACION, string ESCOLARIDAD, string NOMBREPADRE, string NOMBREMADRE, string NOMBREPAREJA, string PROCEDENCIA, string ESTADOCIVIL, string INFOADICIONAL, string NOTAS, short STATUS, string FOTOARCHIVO, global::System.DateTime FECHADECREACION, short ISDELETED, string MEDICO, string DIRECCION, string COLONIA, string DELEGACION, string CIUDAD, string ESTADO, string CODIGOPOSTAL, string SEGUROSOCIAL) {
                RP_PACIENTERow rowRP_PACIENTERow = ((RP_PACIENTERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PACIENTEID,
                        EXPEDIENTENO,
                        MEDICOID,
                        TITULO,
                        NOMBRE,
                        APELLIDO,
                        SEGUNDONOMBRE,
                        SEGUNDOAPELLIDO,
                        NOMBREAPELLIDOS,
                        TELEFONOCASA,
                        TELEFONOOFICINA,
                        TELEFONOMOVIL,
                        TELEFONOEXTRA,
                        FECHADENACIMIENTO,
                        LUGARDENACIMIENTO,
                        EDAD,
                        GENERO,
                        EMAIL,
                        OCUPACION,
                        ESCOLARIDAD,
                        NOMBREPADRE,
                        NOMBREMADRE,
                        NOMBREPAREJA,
                        PROCEDENCIA,
                        ESTADOCIVIL,
                        INFOADICIONAL,
                        NOTAS,
                        STATUS,
                        FOTOARCHIVO,
                        FECHADECREACION,
                        ISDELETED,
                        MEDICO,
                        DIRECCION,
                        COLONIA,
                        DELEGACION,
                        CIUDAD,
                        ESTADO,
                        CODIGOPOSTAL,
                        SEGUROSOCIAL};
                rowRP_PACIENTERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_PACIENTERow);
                return rowRP_PACIENTERow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_PACIENTEDataTable cln = ((RP_PACIENTEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_PACIENTEDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnEXPEDIENTENO = base.Columns["EXPEDIENTENO"];
                this.columnMEDICOID = base.Columns["MEDICOID"];
                this.columnTITULO = base.Columns["TITULO"];
                this.columnNOMBRE = base.Columns["NOMBRE"];
                this.columnAPELLIDO = base.Columns["APELLIDO"];
                this.columnSEGUNDONOMBRE = base.Columns["SEGUNDONOMBRE"];
                this.columnSEGUNDOAPELLIDO = base.Columns["SEGUNDOAPELLIDO"];
                this.columnNOMBREAPELLIDOS = base.Columns["NOMBREAPELLIDOS"];
                this.columnTELEFONOCASA = base.Columns["TELEFONOCASA"];
                this.columnTELEFONOOFICINA = base.Columns["TELEFONOOFICINA"];
                this.columnTELEFONOMOVIL = base.Columns["TELEFONOMOVIL"];
                this.columnTELEFONOEXTRA = base.Columns["TELEFONOEXTRA"];
                this.columnFECHADENACIMIENTO = base.Columns["FECHADENACIMIENTO"];
                this.columnLUGARDENACIMIENTO = base.Columns["LUGARDENACIMIENTO"];
                this.columnEDAD = base.Columns["EDAD"];
                this.columnGENERO = base.Columns["GENERO"];
                this.columnEMAIL = base.Columns["EMAIL"];
                this.columnOCUPACION = base.Columns["OCUPACION"];
                this.columnESCOLARIDAD = base.Columns["ESCOLARIDAD"];
                this.columnNOMBREPADRE = base.Columns["NOMBREPADRE"];
                this.columnNOMBREMADRE = base.Columns["NOMBREMADRE"];
                this.columnNOMBREPAREJA = base.Columns["NOMBREPAREJA"];
                this.columnPROCEDENCIA = base.Columns["PROCEDENCIA"];
                this.columnESTADOCIVIL = base.Columns["ESTADOCIVIL"];
                this.columnINFOADICIONAL = base.Columns["INFOADICIONAL"];
                this.columnNOTAS = base.Columns["NOTAS"];
                this.columnSTATUS = base.Columns["STATUS"];
                this.columnFOTOARCHIVO = base.Columns["FOTOARCHIVO"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
                this.columnISDELETED = base.Columns["ISDELETED"];
                this.columnMEDICO = base.Columns["MEDICO"];
                this.columnDIRECCION = base.Columns["DIRECCION"];
                this.columnCOLONIA = base.Columns["COLONIA"];
                this.columnDELEGACION = base.Columns["DELEGACION"];
                this.columnCIUDAD = base.Columns["CIUDAD"];
                this.columnESTADO = base.Columns["ESTADO"];
                this.columnCODIGOPOSTAL = base.Columns["CODIGOPOSTAL"];
                this.columnSEGUROSOCIAL = base.Columns["SEGUROSOCIAL"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnEXPEDIENTENO = new global::System.Data.DataColumn("EXPEDIENTENO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXPEDIENTENO);
                this.columnMEDICOID = new global::System.Data.DataColumn("MEDICOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICOID);
                this.columnTITULO = new global::System.Data.DataColumn("TITULO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTITULO);
                this.columnNOMBRE = new global::System.Data.DataColumn("NOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBRE);
                this.columnAPELLIDO = new global::System.Data.DataColumn("APELLIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPELLIDO);
                this.columnSEGUNDONOMBRE = new global::System.Data.DataColumn("SEGUNDONOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUNDONOMBRE);
                this.columnSEGUNDOAPELLIDO = new global::System.Data.DataColumn("SEGUNDOAPELLIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUNDOAPELLIDO);
                this.columnNOMBREAPELLIDOS = new global::System.Data.DataColumn("NOMBREAPELLIDOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBREAPELLIDOS);
                this.columnTELEFONOCASA = new global::System.Data.DataColumn("TELEFONOCASA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOCASA);
                this.columnTELEFONOOFICINA = new global::System.Data.DataColumn("TELEFONOOFICINA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOOFICINA);
                this.columnTELEFONOMOVIL = new global::System.Data.DataColumn("TELEFONOMOVIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOMOVIL);
                this.columnTELEFONOEXTRA = new global::System.Data.DataColumn("TELEFONOEXTRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOEXTRA);
                this.columnFECHADENACIMIENTO = new global::System.Data.DataColumn("FECHADENACIMIENTO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADENACIMIENTO);
                this.columnLUGARDENACIMIENTO = new global::System.Data.DataColumn("LUGARDENACIMIENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLUGARDENACIMIENTO);
                this.columnEDAD = new global::System.Data.DataColumn("EDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEDAD);
                this.columnGENERO = new global::System.Data.DataColumn("GENERO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGENERO);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL);
                this.columnOCUPACION = new global::System.Data.DataColumn("OCUPACION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOCUPACION);
                this.columnESCOLARIDAD = new global::System.Data.DataColumn("ESCOLARIDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESCOLARIDAD);
                this.columnNOMBREPADRE = new global::System.Data.DataColumn("NOMBREPADRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBREPADRE);
                this.columnNOMBREMADRE = new global::System.Data.DataColumn("NOMBREMADRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBREMADRE);
                this.columnNOMBREPAREJA = new global::System.Data.DataColumn("NOMBREPAREJA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBREPAREJA);
                this.columnPROCEDENCIA = new global::System.Data.DataColumn("PROCEDENCIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROCEDENCIA);
                this.columnESTADOCIVIL = new global::System.Data.DataColumn("ESTADOCIVIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADOCIVIL);
                this.columnINFOADICIONAL = new global::System.Data.DataColumn("INFOADICIONAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINFOADICIONAL);
                this.columnNOTAS = new global::System.Data.DataColumn("NOTAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTAS);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
                this.columnFOTOARCHIVO = new global::System.Data.DataColumn("FOTOARCHIVO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOTOARCHIVO);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                this.columnISDELETED = new global::System.Data.DataColumn("ISDELETED", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDELETED);
                this.columnMEDICO = new global::System.Data.DataColumn("MEDICO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICO);
                this.columnDIRECCION = new global::System.Data.DataColumn("DIRECCION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIRECCION);
                this.columnCOLONIA = new global::System.Data.DataColumn("COLONIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOLONIA);
                this.columnDELEGACION = new global::System.Data.DataColumn("DELEGACION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELEGACION);
                this.columnCIUDAD = new global::System.Data.DataColumn("CIUDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIUDAD);
                this.columnESTADO = new global::System.Data.DataColumn("ESTADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO);
                this.columnCODIGOPOSTAL = new global::System.Data.DataColumn("CODIGOPOSTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODIGOPOSTAL);
                this.columnSEGUROSOCIAL = new global::System.Data.DataColumn("SEGUROSOCIAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUROSOCIAL);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow NewRP_PACIENTERow() {
                return ((RP_PACIENTERow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_PACIENTERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_PACIENTERow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_PACIENTERowChanged != null)) {
                    this.RP_PACIENTERowChanged(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_PACIENTERowChanging != null)) {
                    this.RP_PACIENTERowChanging(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_PACIENTERowDeleted != null)) {
                    this.RP_PACIENTERowDeleted(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_PACIENTERowDeleting != null)) {
                    this.RP_PACIENTERowDeleting(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTERow(RP_PACIENTERow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_PACIENTE_HISTORIA_CLINICADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnHEREDITARIOS;

            private global::System.Data.DataColumn columnPATOLOGICOS;

            private global::System.Data.DataColumn columnNOPATOLOGICOS;

            private global::System.Data.DataColumn columnTIPODESANGREID;

            private global::System.Data.DataColumn columnTABAQUISMOID;

            private global::System.Data.DataColumn columnALCOHOLISMOID;

            private global::System.Data.DataColumn columnINT_REPRODUCTOR;

            private global::System.Data.DataColumn columnINT_HEMOLINFATICO;

            private global::System.Data.DataColumn columnINT_CARDIOVASCULAR;

            private global::System.Data.DataColumn columnINT_SISTEMANERVIOSO;

            private global::System.Data.DataColumn columnINT_MUSCULOESQUELETICO;

            private global::System.Data.DataColumn columnINT_URINARIO;

            private global::System.Data.DataColumn columnINT_DIGESTIVO;

            private global::System.Data.DataColumn columnINT_ENDOCRINO;

            private global::System.Data.DataColumn columnINT_RESPIRATORIO;

            private global::System.Data.DataColumn columnINT_PIELANEXOS;

            private global::System.Data.DataColumn columnINT_SISTEMASGENERALES;

            private global::System.Data.DataColumn columnEXP_CABEZA;

            private global::System.Data.DataColumn columnEXP_HABITUSEXTERIOR;

            private global::System.Data.DataColumn columnEXP_CUELLO;

            private global::System.Data.DataColumn columnEXP_TORAX;

            private global::System.Data.DataColumn columnEXP_ABDOMEN;

            private global::System.Data.DataColumn columnEXP_GENITALES;

            private global::System.Data.DataColumn columnEXP_EXTREMIDADES;

            private global::System.Data.DataColumn columnEXP_GINECOLOGICA;

            private global::System.Data.DataColumn columnEXP_COLUMNAVERTEBRAL;

            private global::System.Data.DataColumn columnEXP_NEUROLOGICA;

            private global::System.Data.DataColumn columnALERGIAS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICADataTable() {
                this.TableName = "RP_PACIENTE_HISTORIA_CLINICA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_HISTORIA_CLINICADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_PACIENTE_HISTORIA_CLINICADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    return this.columnPACIENTEID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HEREDITARIOSColumn {
                get {
                    return this.columnHEREDITARIOS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PATOLOGICOSColumn {
                get {
                    return this.columnPATOLOGICOS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOPATOLOGICOSColumn {
                get {
                    return this.columnNOPATOLOGICOS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TIPODESANGREIDColumn {
                get {
                    return this.columnTIPODESANGREID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TABAQUISMOIDColumn {
                get {
                    return this.columnTABAQUISMOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALCOHOLISMOIDColumn {
                get {
                    return this.columnALCOHOLISMOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_REPRODUCTORColumn {
                get {
                    return this.columnINT_REPRODUCTOR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_HEMOLINFATICOColumn {
                get {
                    return this.columnINT_HEMOLINFATICO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_CARDIOVASCULARColumn {
                get {
                    return this.columnINT_CARDIOVASCULAR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_SISTEMANERVIOSOColumn {
                get {
                    return this.columnINT_SISTEMANERVIOSO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_MUSCULOESQUELETICOColumn {
                get {
                    return this.columnINT_MUSCULOESQUELETICO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_URINARIOColumn {
                get {
                    return this.columnINT_URINARIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_DIGESTIVOColumn {
                get {
                    return this.columnINT_DIGESTIVO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_ENDOCRINOColumn {
                get {
                    return this.columnINT_ENDOCRINO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_RESPIRATORIOColumn {
                get {
                    return this.columnINT_RESPIRATORIO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_PIELANEXOSColumn {
                get {
                    return this.columnINT_PIELANEXOS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INT_SISTEMASGENERALESColumn {
                get {
                    return this.columnINT_SISTEMASGENERALES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_CABEZAColumn {
                get {
                    return this.columnEXP_CABEZA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_HABITUSEXTERIORColumn {
                get {
                    return this.columnEXP_HABITUSEXTERIOR;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_CUELLOColumn {
                get {
                    return this.columnEXP_CUELLO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_TORAXColumn {
                get {
                    return this.columnEXP_TORAX;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_ABDOMENColumn {
                get {
                    return this.columnEXP_ABDOMEN;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_GENITALESColumn {
                get {
                    return this.columnEXP_GENITALES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_EXTREMIDADESColumn {
                get {
                    return this.columnEXP_EXTREMIDADES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_GINECOLOGICAColumn {
                get {
                    return this.columnEXP_GINECOLOGICA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_COLUMNAVERTEBRALColumn {
                get {
                    return this.columnEXP_COLUMNAVERTEBRAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXP_NEUROLOGICAColumn {
                get {
                    return this.columnEXP_NEUROLOGICA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ALERGIASColumn {
                get {
                    return this.columnALERGIAS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow this[int index] {
                get {
                    return ((RP_PACIENTE_HISTORIA_CLINICARow)(this.Rows[index]));
                }
            }

            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowChanging;

            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowChanged;

            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowDeleting;

            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTE_HISTORIA_CLINICARow(RP_PACIENTE_HISTORIA_CLINICARow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow AddRP_PACIENTE_HISTORIA_CLINICARow(int PACIENTEID, string HEREDITARIOS, string PATOLOGICOS, string NOPATOLOGICOS, short TIPODESANGREID, short TABAQUISMOID, short ALCOHOLISMOID, string INT_REPRODUCTOR, string INT_HEMOLINFATICO, string INT_CARDIOVASCULAR, string INT_SISTEMANERVIOSO, string INT_MUSCULOESQUELETICO, string INT_URINARIO, string INT_DIGESTIVO, string INT_ENDOCRINO, string INT_RESPIRATORIO, string INT_PIELANEXOS, string INT_SISTEMASGENERALES, string EXP_CABEZA, string EXP_HABITUSEXTERIOR, string EXP_CUELLO, string EXP_TORAX, string EXP_ABDOMEN, string EXP_GENITALES, string EXP_EXTREMIDADES, string EXP_GINECOLOGICA, string EXP_COLUMNAVERTEBRAL, string EXP_NEUROLOGICA, string ALERGIAS) {
                RP_PACIENTE_HISTORIA_CLINICARow rowRP_PACIENTE_HISTORIA_CLINICARow = ((RP_PACIENTE_HISTORIA_CLINICARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PACIENTEID,
                        HEREDITARIOS,
                        PATOLOGICOS,
                        NOPATOLOGICOS,
                        TIPODESANGREID,
                        TABAQUISMOID,
                        ALCOHOLISMOID,
                        INT_REPRODUCTOR,
                        INT_HEMOLINFATICO,
                        INT_CARDIOVASCULAR,
                        INT_SISTEMANERVIOSO,
                        INT_MUSCULOESQUELETICO,
                        INT_URINARIO,
                        INT_DIGESTIVO,
                        INT_ENDOCRINO,
                        INT_RESPIRATORIO,
                        INT_PIELANEXOS,
                        INT_SISTEMASGENERALES,
                        EXP_CABEZA,
                        EXP_HABITUSEXTERIOR,
                        EXP_CUELLO,
                        EXP_TORAX,
                        EXP_ABDOMEN,
                        EXP_GENITALES,
                        EXP_EXTREMIDADES,
                        EXP_GINECOLOGICA,
                        EXP_COLUMNAVERTEBRAL,
                        EXP_NEUROLOGICA,
                        ALERGIAS};
                rowRP_PACIENTE_HISTORIA_CLINICARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_PACIENTE_HISTORIA_CLINICARow);
                return rowRP_PACIENTE_HISTORIA_CLINICARow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_PACIENTE_HISTORIA_CLINICADataTable cln = ((RP_PACIENTE_HISTORIA_CLINICADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_PACIENTE_HISTORIA_CLINICADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnHEREDITARIOS = base.Columns["HEREDITARIOS"];
                this.columnPATOLOGICOS = base.Columns["PATOLOGICOS"];
                this.columnNOPATOLOGICOS = base.Columns["NOPATOLOGICOS"];
                this.columnTIPODESANGREID = base.Columns["TIPODESANGREID"];
                this.columnTABAQUISMOID = base.Columns["TABAQUISMOID"];
                this.columnALCOHOLISMOID = base.Columns["ALCOHOLISMOID"];
                this.columnINT_REPRODUCTOR = base.Columns["INT_REPRODUCTOR"];
                this.columnINT_HEMOLINFATICO = base.Columns["INT_HEMOLINFATICO"];
                this.columnINT_CARDIOVASCULAR = base.Columns["INT_CARDIOVASCULAR"];
                this.columnINT_SISTEMANERVIOSO = base.Columns["INT_SISTEMANERVIOSO"];
                this.columnINT_MUSCULOESQUELETICO = base.Columns["INT_MUSCULOESQUELETICO"];
                this.columnINT_URINARIO = base.Columns["INT_URINARIO"];
                this.columnINT_DIGESTIVO = base.Columns["INT_DIGESTIVO"];
                this.columnINT_ENDOCRINO = base.Columns["INT_ENDOCRINO"];
                this.columnINT_RESPIRATORIO = base.Columns["INT_RESPIRATORIO"];
                this.columnINT_PIELANEXOS = base.Columns["INT_PIELANEXOS"];
                this.columnINT_SISTEMASGENERALES = base.Columns["INT_SISTEMASGENERALES"];
                this.columnEXP_CABEZA = base.Columns["EXP_CABEZA"];
                this.columnEXP_HABITUSEXTERIOR = base.Columns["EXP_HABITUSEXTERIOR"];
                this.columnEXP_CUELLO = base.Columns["EXP_CUELLO"];
                this.columnEXP_TORAX = base.Columns["EXP_TORAX"];
                this.columnEXP_ABDOMEN = base.Columns["EXP_ABDOMEN"];
                this.columnEXP_GENITALES = base.Columns["EXP_GENITALES"];
                this.columnEXP_EXTREMIDADES = base.Columns["EXP_EXTREMIDADES"];
                this.columnEXP_GINECOLOGICA = base.Columns["EXP_GINECOLOGICA"];
                this.columnEXP_COLUMNAVERTEBRAL = base.Columns["EXP_COLUMNAVERTEBRAL"];
                this.columnEXP_NEUROLOGICA = base.Columns["EXP_NEUROLOGICA"];
                this.columnALERGIAS = base.Columns["ALERGIAS"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnHEREDITARIOS = new global::System.Data.DataColumn("HEREDITARIOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEREDITARIOS);
                this.columnPATOLOGICOS = new global::System.Data.DataColumn("PATOLOGICOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPATOLOGICOS);
                this.columnNOPATOLOGICOS = new global::System.Data.DataColumn("NOPATOLOGICOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOPATOLOGICOS);
                this.columnTIPODESANGREID = new global::System.Data.DataColumn("TIPODESANGREID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPODESANGREID);
                this.columnTABAQUISMOID = new global::System.Data.DataColumn("TABAQUISMOID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABAQUISMOID);
                this.columnALCOHOLISMOID = new global::System.Data.DataColumn("ALCOHOLISMOID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALCOHOLISMOID);
                this.columnINT_REPRODUCTOR = new global::System.Data.DataColumn("INT_REPRODUCTOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_REPRODUCTOR);
                this.columnINT_HEMOLINFATICO = new global::System.Data.DataColumn("INT_HEMOLINFATICO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_HEMOLINFATICO);
                this.columnINT_CARDIOVASCULAR = new global::System.Data.DataColumn("INT_CARDIOVASCULAR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_CARDIOVASCULAR);
                this.columnINT_SISTEMANERVIOSO = new global::System.Data.DataColumn("INT_SISTEMANERVIOSO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_SISTEMANERVIOSO);
                this.columnINT_MUSCULOESQUELETICO = new global::System.Data.DataColumn("INT_MUSCULOESQUELETICO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_MUSCULOESQUELETICO);
                this.columnINT_URINARIO = new global::System.Data.DataColumn("INT_URINARIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_URINARIO);
                this.columnINT_DIGESTIVO = new global::System.Data.DataColumn("INT_DIGESTIVO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_DIGESTIVO);
                this.columnINT_ENDOCRINO = new global::System.Data.DataColumn("INT_ENDOCRINO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_ENDOCRINO);
                this.columnINT_RESPIRATORIO = new global::System.Data.DataColumn("INT_RESPIRATORIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_RESPIRATORIO);
                this.columnINT_PIELANEXOS = new global::System.Data.DataColumn("INT_PIELANEXOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_PIELANEXOS);
                this.columnINT_SISTEMASGENERALES = new global::System.Data.DataColumn("INT_SISTEMASGENERALES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINT_SISTEMASGENERALES);
                this.columnEXP_CABEZA = new global::System.Data.DataColumn("EXP_CABEZA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_CABEZA);
                this.columnEXP_HABITUSEXTERIOR = new global::System.Data.DataColumn("EXP_HABITUSEXTERIOR", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_HABITUSEXTERIOR);
                this.columnEXP_CUELLO = new global::System.Data.DataColumn("EXP_CUELLO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_CUELLO);
                this.columnEXP_TORAX = new global::System.Data.DataColumn("EXP_TORAX", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_TORAX);
                this.columnEXP_ABDOMEN = new global::System.Data.DataColumn("EXP_ABDOMEN", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_ABDOMEN);
                this.columnEXP_GENITALES = new global::System.Data.DataColumn("EXP_GENITALES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_GENITALES);
                this.columnEXP_EXTREMIDADES = new global::System.Data.DataColumn("EXP_EXTREMIDADES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_EXTREMIDADES);
                this.columnEXP_GINECOLOGICA = new global::System.Data.DataColumn("EXP_GINECOLOGICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_GINECOLOGICA);
                this.columnEXP_COLUMNAVERTEBRAL = new global::System.Data.DataColumn("EXP_COLUMNAVERTEBRAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_COLUMNAVERTEBRAL);
                this.columnEXP_NEUROLOGICA = new global::System.Data.DataColumn("EXP_NEUROLOGICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXP_NEUROLOGICA);
                this.columnALERGIAS = new global::System.Data.DataColumn("ALERGIAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALERGIAS);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow NewRP_PACIENTE_HISTORIA_CLINICARow() {
                return ((RP_PACIENTE_HISTORIA_CLINICARow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_PACIENTE_HISTORIA_CLINICARow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_PACIENTE_HISTORIA_CLINICARow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowChanged != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowChanged(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowChanging != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowChanging(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowDeleted != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowDeleted(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowDeleting != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowDeleting(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTE_HISTORIA_CLINICARow(RP_PACIENTE_HISTORIA_CLINICARow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTE_HISTORIA_CLINICADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_CARGODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCARGOID;

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnCONSULTAID;

            private global::System.Data.DataColumn columnTIPODECARGO;

            private global::System.Data.DataColumn columnFORMADEPAGO;

            private global::System.Data.DataColumn columnFECHADECARGO;

            private global::System.Data.DataColumn columnPAGADO;

            private global::System.Data.DataColumn columnFECHADECOBRO;

            private global::System.Data.DataColumn columnOBSERVACIONES;

            private global::System.Data.DataColumn columnFECHADECREACION;

            private global::System.Data.DataColumn columnISDELETED;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGODataTable() {
                this.TableName = "RP_CARGO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CARGODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CARGOIDColumn {
                get {
                    return this.columnCARGOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    return this.columnPACIENTEID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONSULTAIDColumn {
                get {
                    return this.columnCONSULTAID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TIPODECARGOColumn {
                get {
                    return this.columnTIPODECARGO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FORMADEPAGOColumn {
                get {
                    return this.columnFORMADEPAGO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECARGOColumn {
                get {
                    return this.columnFECHADECARGO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PAGADOColumn {
                get {
                    return this.columnPAGADO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECOBROColumn {
                get {
                    return this.columnFECHADECOBRO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBSERVACIONESColumn {
                get {
                    return this.columnOBSERVACIONES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISDELETEDColumn {
                get {
                    return this.columnISDELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow this[int index] {
                get {
                    return ((RP_CARGORow)(this.Rows[index]));
                }
            }

            public event RP_CARGORowChangeEventHandler RP_CARGORowChanging;

            public event RP_CARGORowChangeEventHandler RP_CARGORowChanged;

            public event RP_CARGORowChangeEventHandler RP_CARGORowDeleting;

            public event RP_CARGORowChangeEventHandler RP_CARGORowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CARGORow(RP_CARGORow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow AddRP_CARGORow(int CARGOID, int PACIENTEID, int CONSULTAID, string TIPODECARGO, string FORMADEPAGO, global::System.DateTime FECHADECARGO, short PAGADO, global::System.DateTime FECHADECOBRO, string OBSERVACIONES, global::System.DateTime FECHADECREACION, int ISDELETED) {
                RP_CARGORow rowRP_CARGORow = ((RP_CARGORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CARGOID,
                        PACIENTEID,
                        CONSULTAID,
                        TIPODECARGO,
                        FORMADEPAGO,
                        FECHADECARGO,
                        PAGADO,
                        FECHADECOBRO,
                        OBSERVACIONES,
                        FECHADECREACION,
                        ISDELETED};
                rowRP_CARGORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_CARGORow);
                return rowRP_CARGORow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CARGODataTable cln = ((RP_CARGODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CARGODataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCARGOID = base.Columns["CARGOID"];
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnCONSULTAID = base.Columns["CONSULTAID"];
                this.columnTIPODECARGO = base.Columns["TIPODECARGO"];
                this.columnFORMADEPAGO = base.Columns["FORMADEPAGO"];
                this.columnFECHADECARGO = base.Columns["FECHADECARGO"];
                this.columnPAGADO = base.Columns["PAGADO"];
                this.columnFECHADECOBRO = base.Columns["FECHADECOBRO"];
                this.columnOBSERVACIONES = base.Columns["OBSERVACIONES"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
                this.columnISDELETED = base.Columns["ISDELETED"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCARGOID = new global::System.Data.DataColumn("CARGOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARGOID);
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnCONSULTAID = new global::System.Data.DataColumn("CONSULTAID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTAID);
                this.columnTIPODECARGO = new global::System.Data.DataColumn("TIPODECARGO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPODECARGO);
                this.columnFORMADEPAGO = new global::System.Data.DataColumn("FORMADEPAGO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORMADEPAGO);
                this.columnFECHADECARGO = new global::System.Data.DataColumn("FECHADECARGO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECARGO);
                this.columnPAGADO = new global::System.Data.DataColumn("PAGADO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAGADO);
                this.columnFECHADECOBRO = new global::System.Data.DataColumn("FECHADECOBRO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECOBRO);
                this.columnOBSERVACIONES = new global::System.Data.DataColumn("OBSERVACIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBSERVACIONES);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                this.columnISDELETED = new global::System.Data.DataColumn("ISDELETED", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDELETED);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow NewRP_CARGORow() {
                return ((RP_CARGORow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CARGORow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CARGORow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CARGORowChanged != null)) {
                    this.RP_CARGORowChanged(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CARGORowChanging != null)) {
                    this.RP_CARGORowChanging(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CARGORowDeleted != null)) {
                    this.RP_CARGORowDeleted(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CARGORowDeleting != null)) {
                    this.RP_CARGORowDeleting(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CARGORow(RP_CARGORow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_CARGODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_CONSULTORIODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCONSULTORIOID;

            private global::System.Data.DataColumn columnNOMBRE;

            private global::System.Data.DataColumn columnDESCRIPCION;

            private global::System.Data.DataColumn columnDIRECCION1;

            private global::System.Data.DataColumn columnDIRECCION2;

            private global::System.Data.DataColumn columnCOLONIA;

            private global::System.Data.DataColumn columnDELEGACION;

            private global::System.Data.DataColumn columnCIUDAD;

            private global::System.Data.DataColumn columnESTADO;

            private global::System.Data.DataColumn columnCODIGOPOSTAL;

            private global::System.Data.DataColumn columnTELEFONO1;

            private global::System.Data.DataColumn columnTELEFONO2;

            private global::System.Data.DataColumn columnTELEFONO3;

            private global::System.Data.DataColumn columnTELEFONO4;

            private global::System.Data.DataColumn columnRFC;

            private global::System.Data.DataColumn columnOBSERVACIONES;

            private global::System.Data.DataColumn columnSITIOWEB;

            private global::System.Data.DataColumn columnEMAIL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIODataTable() {
                this.TableName = "RP_CONSULTORIO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTORIODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CONSULTORIODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONSULTORIOIDColumn {
                get {
                    return this.columnCONSULTORIOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREColumn {
                get {
                    return this.columnNOMBRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIPCIONColumn {
                get {
                    return this.columnDESCRIPCION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIRECCION1Column {
                get {
                    return this.columnDIRECCION1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIRECCION2Column {
                get {
                    return this.columnDIRECCION2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COLONIAColumn {
                get {
                    return this.columnCOLONIA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DELEGACIONColumn {
                get {
                    return this.columnDELEGACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIUDADColumn {
                get {
                    return this.columnCIUDAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESTADOColumn {
                get {
                    return this.columnESTADO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CODIGOPOSTALColumn {
                get {
                    return this.columnCODIGOPOSTAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONO1Column {
                get {
                    return this.columnTELEFONO1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONO2Column {
                get {
                    return this.columnTELEFONO2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONO3Column {
                get {
                    return this.columnTELEFONO3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TELEFONO4Column {
                get {
                    return this.columnTELEFONO4;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RFCColumn {
                get {
                    return this.columnRFC;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBSERVACIONESColumn {
                get {
                    return this.columnOBSERVACIONES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SITIOWEBColumn {
                get {
                    return this.columnSITIOWEB;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EMAILColumn {
                get {
                    return this.columnEMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORow this[int index] {
                get {
                    return ((RP_CONSULTORIORow)(this.Rows[index]));
                }
            }

            public event RP_CONSULTORIORowChangeEventHandler RP_CONSULTORIORowChanging;

            public event RP_CONSULTORIORowChangeEventHandler RP_CONSULTORIORowChanged;

            public event RP_CONSULTORIORowChangeEventHandler RP_CONSULTORIORowDeleting;

            public event RP_CONSULTORIORowChangeEventHandler RP_CONSULTORIORowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CONSULTORIORow(RP_CONSULTORIORow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORow AddRP_CONSULTORIORow(int CONSULTORIOID, string NOMBRE, string DESCRIPCION, string DIRECCION1, string DIRECCION2, string COLONIA, string DELEGACION, string CIUDAD, string ESTADO, string CODIGOPOSTAL, string TELEFONO1, string TELEFONO2, string TELEFONO3, string TELEFONO4, string RFC, string OBSERVACIONES, string SITIOWEB, string EMAIL) {
                RP_CONSULTORIORow rowRP_CONSULTORIORow = ((RP_CONSULTORIORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        CONSULTORIOID,
                        NOMBRE,
                        DESCRIPCION,
                        DIRECCION1,
                        DIRECCION2,
                        COLONIA,
                        DELEGACION,
                        CIUDAD,
                        ESTADO,
                        CODIGOPOSTAL,
                        TELEFONO1,
                        TELEFONO2,
                        TELEFONO3,
                        TELEFONO4,
                        RFC,
                        OBSERVACIONES,
                        SITIOWEB,
                        EMAIL};
                rowRP_CONSULTORIORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_CONSULTORIORow);
                return rowRP_CONSULTORIORow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CONSULTORIODataTable cln = ((RP_CONSULTORIODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CONSULTORIODataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCONSULTORIOID = base.Columns["CONSULTORIOID"];
                this.columnNOMBRE = base.Columns["NOMBRE"];
                this.columnDESCRIPCION = base.Columns["DESCRIPCION"];
                this.columnDIRECCION1 = base.Columns["DIRECCION1"];
                this.columnDIRECCION2 = base.Columns["DIRECCION2"];
                this.columnCOLONIA = base.Columns["COLONIA"];
                this.columnDELEGACION = base.Columns["DELEGACION"];
                this.columnCIUDAD = base.Columns["CIUDAD"];
                this.columnESTADO = base.Columns["ESTADO"];
                this.columnCODIGOPOSTAL = base.Columns["CODIGOPOSTAL"];
                this.columnTELEFONO1 = base.Columns["TELEFONO1"];
                this.columnTELEFONO2 = base.Columns["TELEFONO2"];
                this.columnTELEFONO3 = base.Columns["TELEFONO3"];
                this.columnTELEFONO4 = base.Columns["TELEFONO4"];
                this.columnRFC = base.Columns["RFC"];
                this.columnOBSERVACIONES = base.Columns["OBSERVACIONES"];
                this.columnSITIOWEB = base.Columns["SITIOWEB"];
                this.columnEMAIL = base.Columns["EMAIL"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCONSULTORIOID = new global::System.Data.DataColumn("CONSULTORIOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTORIOID);
                this.columnNOMBRE = new global::System.Data.DataColumn("NOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBRE);
                this.columnDESCRIPCION = new global::System.Data.DataColumn("DESCRIPCION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIPCION);
                this.columnDIRECCION1 = new global::System.Data.DataColumn("DIRECCION1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIRECCION1);
                this.columnDIRECCION2 = new global::System.Data.DataColumn("DIRECCION2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIRECCION2);
                this.columnCOLONIA = new global::System.Data.DataColumn("COLONIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOLONIA);
                this.columnDELEGACION = new global::System.Data.DataColumn("DELEGACION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELEGACION);
                this.columnCIUDAD = new global::System.Data.DataColumn("CIUDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIUDAD);
                this.columnESTADO = new global::System.Data.DataColumn("ESTADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO);
                this.columnCODIGOPOSTAL = new global::System.Data.DataColumn("CODIGOPOSTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODIGOPOSTAL);
                this.columnTELEFONO1 = new global::System.Data.DataColumn("TELEFONO1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONO1);
                this.columnTELEFONO2 = new global::System.Data.DataColumn("TELEFONO2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONO2);
                this.columnTELEFONO3 = new global::System.Data.DataColumn("TELEFONO3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONO3);
                this.columnTELEFONO4 = new global::System.Data.DataColumn("TELEFONO4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONO4);
                this.columnRFC = new global::System.Data.DataColumn("RFC", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRFC);
                this.columnOBSERVACIONES = new global::System.Data.DataColumn("OBSERVACIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBSERVACIONES);
                this.columnSITIOWEB = new global::System.Data.DataColumn("SITIOWEB", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSITIOWEB);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORow NewRP_CONSULTORIORow() {
                return ((RP_CONSULTORIORow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CONSULTORIORow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CONSULTORIORow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CONSULTORIORowChanged != null)) {
                    this.RP_CONSULTORIORowChanged(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CONSULTORIORowChanging != null)) {
                    this.RP_CONSULTORIORowChanging(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CONSULTORIORowDeleted != null)) {
                    this.RP_CONSULTORIORowDeleted(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CONSULTORIORowDeleting != null)) {
                    this.RP_CONSULTORIORowDeleting(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CONSULTORIORow(RP_CONSULTORIORow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_CONSULTORIODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_CARGO_ESTADODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnLEDGERID;

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnCONSULTAID;

            private global::System.Data.DataColumn columnFECHA;

            private global::System.Data.DataColumn columnCONCEPTO;

            private global::System.Data.DataColumn columnFORMADEPAGO;

            private global::System.Data.DataColumn columnDEBITO;

            private global::System.Data.DataColumn columnCREDITO;

            private global::System.Data.DataColumn columnOBSERVACIONES;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADODataTable() {
                this.TableName = "RP_CARGO_ESTADO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_ESTADODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CARGO_ESTADODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LEDGERIDColumn {
                get {
                    return this.columnLEDGERID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    return this.columnPACIENTEID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONSULTAIDColumn {
                get {
                    return this.columnCONSULTAID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHAColumn {
                get {
                    return this.columnFECHA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONCEPTOColumn {
                get {
                    return this.columnCONCEPTO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FORMADEPAGOColumn {
                get {
                    return this.columnFORMADEPAGO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DEBITOColumn {
                get {
                    return this.columnDEBITO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CREDITOColumn {
                get {
                    return this.columnCREDITO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBSERVACIONESColumn {
                get {
                    return this.columnOBSERVACIONES;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow this[int index] {
                get {
                    return ((RP_CARGO_ESTADORow)(this.Rows[index]));
                }
            }

            public event RP_CARGO_ESTADORowChangeEventHandler RP_CARGO_ESTADORowChanging;

            public event RP_CARGO_ESTADORowChangeEventHandler RP_CARGO_ESTADORowChanged;

            public event RP_CARGO_ESTADORowChangeEventHandler RP_CARGO_ESTADORowDeleting;

            public event RP_CARGO_ESTADORowChangeEventHandler RP_CARGO_ESTADORowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CARGO_ESTADORow(RP_CARGO_ESTADORow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow AddRP_CARGO_ESTADORow(int LEDGERID, int PACIENTEID, int CONSULTAID, global::System.DateTime FECHA, string CONCEPTO, string FORMADEPAGO, decimal DEBITO, decimal CREDITO, string OBSERVACIONES) {
                RP_CARGO_ESTADORow rowRP_CARGO_ESTADORow = ((RP_CARGO_ESTADORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LEDGERID,
                        PACIENTEID,
                        CONSULTAID,
                        FECHA,
                        CONCEPTO,
                        FORMADEPAGO,
                        DEBITO,
                        CREDITO,
                        OBSERVACIONES};
                rowRP_CARGO_ESTADORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_CARGO_ESTADORow);
                return rowRP_CARGO_ESTADORow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CARGO_ESTADODataTable cln = ((RP_CARGO_ESTADODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CARGO_ESTADODataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLEDGERID = base.Columns["LEDGERID"];
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnCONSULTAID = base.Columns["CONSULTAID"];
                this.columnFECHA = base.Columns["FECHA"];
                this.columnCONCEPTO = base.Columns["CONCEPTO"];
                this.columnFORMADEPAGO = base.Columns["FORMADEPAGO"];
                this.columnDEBITO = base.Columns["DEBITO"];
                this.columnCREDITO = base.Columns["CREDITO"];
                this.columnOBSERVACIONES = base.Columns["OBSERVACIONES"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLEDGERID = new global::System.Data.DataColumn("LEDGERID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEDGERID);
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnCONSULTAID = new global::System.Data.DataColumn("CONSULTAID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTAID);
                this.columnFECHA = new global::System.Data.DataColumn("FECHA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHA);
                this.columnCONCEPTO = new global::System.Data.DataColumn("CONCEPTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONCEPTO);
                this.columnFORMADEPAGO = new global::System.Data.DataColumn("FORMADEPAGO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFORMADEPAGO);
                this.columnDEBITO = new global::System.Data.DataColumn("DEBITO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDEBITO);
                this.columnCREDITO = new global::System.Data.DataColumn("CREDITO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCREDITO);
                this.columnOBSERVACIONES = new global::System.Data.DataColumn("OBSERVACIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBSERVACIONES);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow NewRP_CARGO_ESTADORow() {
                return ((RP_CARGO_ESTADORow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CARGO_ESTADORow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CARGO_ESTADORow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CARGO_ESTADORowChanged != null)) {
                    this.RP_CARGO_ESTADORowChanged(this, new RP_CARGO_ESTADORowChangeEvent(((RP_CARGO_ESTADORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CARGO_ESTADORowChanging != null)) {
                    this.RP_CARGO_ESTADORowChanging(this, new RP_CARGO_ESTADORowChangeEvent(((RP_CARGO_ESTADORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CARGO_ESTADORowDeleted != null)) {
                    this.RP_CARGO_ESTADORowDeleted(this, new RP_CARGO_ESTADORowChangeEvent(((RP_CARGO_ESTADORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CARGO_ESTADORowDeleting != null)) {
                    this.RP_CARGO_ESTADORowDeleting(this, new RP_CARGO_ESTADORowChangeEvent(((RP_CARGO_ESTADORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CARGO_ESTADORow(RP_CARGO_ESTADORow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_CARGO_ESTADODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_CARGO_LINEADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnLINEA_CARGOID;

            private global::System.Data.DataColumn columnCARGOID;

            private global::System.Data.DataColumn columnNO_LINEA;

            private global::System.Data.DataColumn columnCONCEPTO;

            private global::System.Data.DataColumn columnBASE;

            private global::System.Data.DataColumn columnIVA_PERCENT;

            private global::System.Data.DataColumn columnIVA_AMOUNT;

            private global::System.Data.DataColumn columnTOTAL;

            private global::System.Data.DataColumn columnFECHADECREACION;

            private global::System.Data.DataColumn columnISDELETED;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEADataTable() {
                this.TableName = "RP_CARGO_LINEA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_LINEADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CARGO_LINEADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LINEA_CARGOIDColumn {
                get {
                    return this.columnLINEA_CARGOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CARGOIDColumn {
                get {
                    return this.columnCARGOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NO_LINEAColumn {
                get {
                    return this.columnNO_LINEA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONCEPTOColumn {
                get {
                    return this.columnCONCEPTO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BASEColumn {
                get {
                    return this.columnBASE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IVA_PERCENTColumn {
                get {
                    return this.columnIVA_PERCENT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IVA_AMOUNTColumn {
                get {
                    return this.columnIVA_AMOUNT;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TOTALColumn {
                get {
                    return this.columnTOTAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISDELETEDColumn {
                get {
                    return this.columnISDELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARow this[int index] {
                get {
                    return ((RP_CARGO_LINEARow)(this.Rows[index]));
                }
            }

            public event RP_CARGO_LINEARowChangeEventHandler RP_CARGO_LINEARowChanging;

            public event RP_CARGO_LINEARowChangeEventHandler RP_CARGO_LINEARowChanged;

            public event RP_CARGO_LINEARowChangeEventHandler RP_CARGO_LINEARowDeleting;

            public event RP_CARGO_LINEARowChangeEventHandler RP_CARGO_LINEARowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CARGO_LINEARow(RP_CARGO_LINEARow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARow AddRP_CARGO_LINEARow(int LINEA_CARGOID, int CARGOID, int NO_LINEA, string CONCEPTO, decimal BASE, decimal IVA_PERCENT, decimal IVA_AMOUNT, decimal TOTAL, global::System.DateTime FECHADECREACION, int ISDELETED) {
                RP_CARGO_LINEARow rowRP_CARGO_LINEARow = ((RP_CARGO_LINEARow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        LINEA_CARGOID,
                        CARGOID,
                        NO_LINEA,
                        CONCEPTO,
                        BASE,
                        IVA_PERCENT,
                        IVA_AMOUNT,
                        TOTAL,
                        FECHADECREACION,
                        ISDELETED};
                rowRP_CARGO_LINEARow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_CARGO_LINEARow);
                return rowRP_CARGO_LINEARow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CARGO_LINEADataTable cln = ((RP_CARGO_LINEADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CARGO_LINEADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnLINEA_CARGOID = base.Columns["LINEA_CARGOID"];
                this.columnCARGOID = base.Columns["CARGOID"];
                this.columnNO_LINEA = base.Columns["NO_LINEA"];
                this.columnCONCEPTO = base.Columns["CONCEPTO"];
                this.columnBASE = base.Columns["BASE"];
                this.columnIVA_PERCENT = base.Columns["IVA_PERCENT"];
                this.columnIVA_AMOUNT = base.Columns["IVA_AMOUNT"];
                this.columnTOTAL = base.Columns["TOTAL"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
                this.columnISDELETED = base.Columns["ISDELETED"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLINEA_CARGOID = new global::System.Data.DataColumn("LINEA_CARGOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLINEA_CARGOID);
                this.columnCARGOID = new global::System.Data.DataColumn("CARGOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCARGOID);
                this.columnNO_LINEA = new global::System.Data.DataColumn("NO_LINEA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNO_LINEA);
                this.columnCONCEPTO = new global::System.Data.DataColumn("CONCEPTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONCEPTO);
                this.columnBASE = new global::System.Data.DataColumn("BASE", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBASE);
                this.columnIVA_PERCENT = new global::System.Data.DataColumn("IVA_PERCENT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIVA_PERCENT);
                this.columnIVA_AMOUNT = new global::System.Data.DataColumn("IVA_AMOUNT", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIVA_AMOUNT);
                this.columnTOTAL = new global::System.Data.DataColumn("TOTAL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTOTAL);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                this.columnISDELETED = new global::System.Data.DataColumn("ISDELETED", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDELETED);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARow NewRP_CARGO_LINEARow() {
                return ((RP_CARGO_LINEARow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CARGO_LINEARow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CARGO_LINEARow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CARGO_LINEARowChanged != null)) {
                    this.RP_CARGO_LINEARowChanged(this, new RP_CARGO_LINEARowChangeEvent(((RP_CARGO_LINEARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CARGO_LINEARowChanging != null)) {
                    this.RP_CARGO_LINEARowChanging(this, new RP_CARGO_LINEARowChangeEvent(((RP_CARGO_LINEARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CARGO_LINEARowDeleted != null)) {
                    this.RP_CARGO_LINEARowDeleted(this, new RP_CARGO_LINEARowChangeEvent(((RP_CARGO_LINEARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CARGO_LINEARowDeleting != null)) {
                    this.RP_CARGO_LINEARowDeleting(this, new RP_CARGO_LINEARowChangeEvent(((RP_CARGO_LINEARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CARGO_LINEARow(RP_CARGO_LINEARow row) {
                this.Rows.Remove(row);
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RP_MEDICODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_MEDICODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_CONSULTADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnCONSULTAID;

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnMEDICOID;

            private global::System.Data.DataColumn columnFECHADECONSULTA;

            private global::System.Data.DataColumn columnMOTIVOCONSULTA;

            private global::System.Data.DataColumn columnPESO;

            private global::System.Data.DataColumn columnPESOREGULAR;

            private global::System.Data.DataColumn columnPESOIDEAL;

            private global::System.Data.DataColumn columnTALLA;

            private global::System.Data.DataColumn columnPRESIONSISTOLICA;

            private global::System.Data.DataColumn columnPRESIONDIASTOLICA;

            private global::System.Data.DataColumn columnPULSO;

            private global::System.Data.DataColumn columnTEMPERATURA;

            private global::System.Data.DataColumn columnFRECUENCIARESPIRATORIA;

            private global::System.Data.DataColumn columnFRECUENCIACARDIACA;

            private global::System.Data.DataColumn columnSOMATOMETRIA;

            private global::System.Data.DataColumn columnSINTOMAS;

            private global::System.Data.DataColumn columnESTUDIOSDELABORATORIO;

            private global::System.Data.DataColumn columnDIAGNOSTICO;

            private global::System.Data.DataColumn columnAPARATOSYSISTEMAS;

            private global::System.Data.DataColumn columnEXPLORACIONFISICA;

            private global::System.Data.DataColumn columnTERAPEUTICA;

            private global::System.Data.DataColumn columnTRATAMIENTO;

            private global::System.Data.DataColumn columnOBSERVACIONES;

            private global::System.Data.DataColumn columnNOTAS;

            private global::System.Data.DataColumn columnFECHADECREACION;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTADataTable() {
                this.TableName = "RP_CONSULTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CONSULTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RP_PACIENTE_INCAPACIDADDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISDELETEDColumn {
                get {
                    return this.columnISDELETED;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow this[int index] {
                get {
                    return ((RP_PACIENTE_INCAPACIDADRow)(this.Rows[index]));
                }
            }

            public event RP_PACIENTE_INCAPACIDADRowChangeEventHandler RP_PACIENTE_INCAPACIDADRowChanging {
                add {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Combine(this.rP_PACIENTE_INCAPACIDADRowChangingEvent, value)));
                }
                remove {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Remove(this.rP_PACIENTE_INCAPACIDADRowChangingEvent, value)));
                }
            }

            public event RP_PACIENTE_INCAPACIDADRowChangeEventHandler RP_PACIENTE_INCAPACIDADRowChanged {
                add {
                    this.rP_PACIENTE_INCAPACIDADRowChangeEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Combine(this.rP_PACIENTE_INCAPACIDADRowChangeEvent, value)));
                }
                remove {
                    this.rP_PACIENTE_INCAPACIDADRowChangeEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Remove(this.rP_PACIENTE_INCAPACIDADRowChangeEvent, value)));
                }
            }

            public event RP_PACIENTE_INCAPACIDADRowChangeEventHandler RP_PACIENTE_INCAPACIDADRowDeleting {
                add {
                    this.rP_PACIENTE_INCAPACIDADRowDeletingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Combine(this.rP_PACIENTE_INCAPACIDADRowDeletingEvent, value)));
                }
                remove {
                    this.rP_PACIENTE_INCAPACIDADRowDeletingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Remove(this.rP_PACIENTE_INCAPACIDADRowDeletingEvent, value)));
                }
            }

            public event RP_PACIENTE_INCAPACIDADRowChangeEventHandler RP_PACIENTE_INCAPACIDADRowDeleted {
                add {
                    this.rP_PACIENTE_INCAPACIDADRowDeletedEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Combine(this.rP_PACIENTE_INCAPACIDADRowDeletedEvent, value)));
                }
                remove {
                    this.rP_PACIENTE_INCAPACIDADRowDeletedEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Remove(this.rP_PACIENTE_INCAPACIDADRowDeletedEvent, value)));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTE_INCAPACIDADRow(RP_PACIENTE_INCAPACIDADRow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow AddRP_PACIENTE_INCAPACIDADRow(int INCAPACIDADID, int PACIENTEID, int MEDICOID, string FOLIO, global::System.DateTime FECHAINICIAL, global::System.DateTime FECHAFINAL, string NOTAS, global::System.DateTime FECHADECREACION, short ISDELETED) {
                RP_PACIENTE_INCAPACIDADRow rowRP_PACIENTE_INCAPACIDADRow = ((RP_PACIENTE_INCAPACIDADRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        INCAPACIDADID,
                        PACIENTEID,
                        MEDICOID,
                        FOLIO,
                        FECHAINICIAL,
                        FECHAFINAL,
                        NOTAS,
                        FECHADECREACION,
                        ISDELETED};
                rowRP_PACIENTE_INCAPACIDADRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_PACIENTE_INCAPACIDADRow);
                return rowRP_PACIENTE_INCAPACIDADRow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_PACIENTE_INCAPACIDADDataTable cln = ((RP_PACIENTE_INCAPACIDADDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_PACIENTE_INCAPACIDADDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnINCAPACIDADID = base.Columns["INCAPACIDADID"];
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnMEDICOID = base.Columns["MEDICOID"];
                this.columnFOLIO = base.Columns["FOLIO"];
                this.columnFECHAINICIAL = base.Columns["FECHAINICIAL"];
                this.columnFECHAFINAL = base.Columns["FECHAFINAL"];
                this.columnNOTAS = base.Columns["NOTAS"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
                this.columnISDELETED = base.Columns["ISDELETED"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnINCAPACIDADID = new global::System.Data.DataColumn("INCAPACIDADID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnINCAPACIDADID);
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnMEDICOID = new global::System.Data.DataColumn("MEDICOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICOID);
                this.columnFOLIO = new global::System.Data.DataColumn("FOLIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOLIO);
                this.columnFECHAINICIAL = new global::System.Data.DataColumn("FECHAINICIAL", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHAINICIAL);
                this.columnFECHAFINAL = new global::System.Data.DataColumn("FECHAFINAL", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHAFINAL);
                this.columnNOTAS = new global::System.Data.DataColumn("NOTAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTAS);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                this.columnISDELETED = new global::System.Data.DataColumn("ISDELETED", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDELETED);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow NewRP_PACIENTE_INCAPACIDADRow() {
                return ((RP_PACIENTE_INCAPACIDADRow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_PACIENTE_INCAPACIDADRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_PACIENTE_INCAPACIDADRow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowChangeEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowChangeEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowChangingEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowDeletedEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowDeletedEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowDeletingEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowDeletingEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTE_INCAPACIDADRow(RP_PACIENTE_INCAPACIDADRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTE_INCAPACIDADDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_PACIENTERow : global::System.Data.DataRow {
            private RP_PACIENTEDataTable tableRP_PACIENTE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_PACIENTE = ((RP_PACIENTEDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.PACIENTEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXPEDIENTENO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.EXPEDIENTENOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXPEDIENTENO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.EXPEDIENTENOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MEDICOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICOID\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.MEDICOIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TITULO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.TITULOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TITULO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.TITULOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBRE\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOMBREColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APELLIDO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.APELLIDOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APELLIDO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.APELLIDOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEGUNDONOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.SEGUNDONOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEGUNDONOMBRE\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.SEGUNDONOMBREColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEGUNDOAPELLIDO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.SEGUNDOAPELLIDOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEGUNDOAPELLIDO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.SEGUNDOAPELLIDOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBREAPELLIDOS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOMBREAPELLIDOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBREAPELLIDOS\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOMBREAPELLIDOSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOCASA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.TELEFONOCASAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOCASA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.TELEFONOCASAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOOFICINA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.TELEFONOOFICINAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOOFICINA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.TELEFONOOFICINAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOMOVIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.TELEFONOMOVILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOMOVIL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.TELEFONOMOVILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOEXTRA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.TELEFONOEXTRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOEXTRA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.TELEFONOEXTRAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime FECHADENACIMIENTO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_PACIENTE.FECHADENACIMIENTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADENACIMIENTO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.FECHADENACIMIENTOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LUGARDENACIMIENTO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.LUGARDENACIMIENTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LUGARDENACIMIENTO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.LUGARDENACIMIENTOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.EDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EDAD\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.EDADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GENERO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.GENEROColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GENERO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.GENEROColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMAIL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.EMAILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OCUPACION {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.OCUPACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OCUPACION\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.OCUPACIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESCOLARIDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.ESCOLARIDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESCOLARIDAD\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.ESCOLARIDADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBREPADRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOMBREPADREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBREPADRE\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOMBREPADREColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBREMADRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOMBREMADREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBREMADRE\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOMBREMADREColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBREPAREJA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOMBREPAREJAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBREPAREJA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOMBREPAREJAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROCEDENCIA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.PROCEDENCIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PROCEDENCIA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.PROCEDENCIAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTADOCIVIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.ESTADOCIVILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADOCIVIL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.ESTADOCIVILColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INFOADICIONAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.INFOADICIONALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INFOADICIONAL\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.INFOADICIONALColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.NOTASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTAS\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.NOTASColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short STATUS {
                get {
                    try {
                        return ((short)(this[this.tableRP_PACIENTE.STATUSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'STATUS\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.STATUSColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FOTOARCHIVO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.FOTOARCHIVOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOTOARCHIVO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.FOTOARCHIVOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_PACIENTE.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.FECHADECREACIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ISDELETED {
                get {
                    try {
                        return ((short)(this[this.tableRP_PACIENTE.ISDELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISDELETED\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.ISDELETEDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MEDICO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.MEDICOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.MEDICOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.DIRECCIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.DIRECCIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLONIA {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.COLONIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLONIA\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.COLONIAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELEGACION {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.DELEGACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELEGACION\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.DELEGACIONColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIUDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.CIUDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIUDAD\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.CIUDADColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTADO {
                get {
                    try {
                        return ((string)(this[this.tableRP_PACIENTE.ESTADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADO\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_PACIENTE.ESTADOColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_CARGO_ESTADORow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTAID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_ESTADO.CONSULTAIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTAID\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.CONSULTAIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.DateTime FECHA {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO_ESTADO.FECHAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHA\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.FECHAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONCEPTO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO_ESTADO.CONCEPTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONCEPTO\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.CONCEPTOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FORMADEPAGO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO_ESTADO.FORMADEPAGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORMADEPAGO\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.FORMADEPAGOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DEBITO {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_ESTADO.DEBITOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DEBITO\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.DEBITOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CREDITO {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_ESTADO.CREDITOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CREDITO\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.CREDITOColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO_ESTADO.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.OBSERVACIONESColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CARGO_ESTADO"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CARGO_ESTADO"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLEDGERIDNull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.LEDGERIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLEDGERIDNull() {
                this[this.tableRP_CARGO_ESTADO.LEDGERIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.PACIENTEIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_CARGO_ESTADO.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTAIDNull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.CONSULTAIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                this[this.tableRP_CARGO_ESTADO.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHANull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.FECHAColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHANull() {
                this[this.tableRP_CARGO_ESTADO.FECHAColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONCEPTONull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.CONCEPTOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONCEPTONull() {
                this[this.tableRP_CARGO_ESTADO.CONCEPTOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFORMADEPAGONull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.FORMADEPAGOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFORMADEPAGONull() {
                this[this.tableRP_CARGO_ESTADO.FORMADEPAGOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDEBITONull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.DEBITOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDEBITONull() {
                this[this.tableRP_CARGO_ESTADO.DEBITOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCREDITONull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.CREDITOColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCREDITONull() {
                this[this.tableRP_CARGO_ESTADO.CREDITOColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBSERVACIONESNull() {
                return this.IsNull(this.tableRP_CARGO_ESTADO.OBSERVACIONESColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBSERVACIONESNull() {
                this[this.tableRP_CARGO_ESTADO.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                if ((this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CONSULTA"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                if ((this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CARGO"])));
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_PACIENTE.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_PACIENTERowChangeEventHandler(object sender, RP_PACIENTERowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTERowChangeEvent : global::System.EventArgs {

            private RP_PACIENTERow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERowChangeEvent(RP_PACIENTERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_PACIENTE_HISTORIA_CLINICA.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler(object sender, RP_PACIENTE_HISTORIA_CLINICARowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTE_HISTORIA_CLINICARowChangeEvent : global::System.EventArgs {

            private RP_PACIENTE_HISTORIA_CLINICARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(RP_PACIENTE_HISTORIA_CLINICARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_CARGO.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_CARGORowChangeEventHandler(object sender, RP_CARGORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CARGORowChangeEvent : global::System.EventArgs {

            private RP_CARGORow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORowChangeEvent(RP_CARGORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_CARGO_LINEA.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_CARGO_LINEARowChangeEventHandler(object sender, RP_CARGO_LINEARowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CARGO_LINEARowChangeEvent : global::System.EventArgs {

            private RP_CARGO_LINEARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARowChangeEvent(RP_CARGO_LINEARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_MEDICO.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_MEDICORowChangeEventHandler(object sender, RP_MEDICORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_MEDICORowChangeEvent : global::System.EventArgs {

            private RP_MEDICORow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORowChangeEvent(RP_MEDICORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_CONSULTORIO.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_CONSULTORIORowChangeEventHandler(object sender, RP_CONSULTORIORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CONSULTORIORowChangeEvent : global::System.EventArgs {

            private RP_CONSULTORIORow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORowChangeEvent(RP_CONSULTORIORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_CONSULTA.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_CONSULTARowChangeEventHandler(object sender, RP_CONSULTARowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CONSULTARowChangeEvent : global::System.EventArgs {

            private RP_CONSULTARow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARowChangeEvent(RP_CONSULTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_PACIENTE_INCAPACIDAD.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_PACIENTE_INCAPACIDADRowChangeEventHandler(object sender, RP_PACIENTE_INCAPACIDADRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTE_INCAPACIDADRowChangeEvent : global::System.EventArgs {

            private RP_PACIENTE_INCAPACIDADRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRowChangeEvent(RP_PACIENTE_INCAPACIDADRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }

        /// <summary>
        ///Represents the row-change event of RP_CARGO_ESTADO.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_CARGO_ESTADORowChangeEventHandler(object sender, RP_CARGO_ESTADORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CARGO_ESTADORowChangeEvent : global::System.EventArgs {

            private RP_CARGO_ESTADORow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORowChangeEvent(RP_CARGO_ESTADORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
