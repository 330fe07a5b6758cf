#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ds_reporte : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class RP_CARGO_LINEADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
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
                attribute2.FixedValue = "RP_CARGO_LINEADataTable";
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
        public partial class RP_MEDICODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnMEDICOID;

            private global::System.Data.DataColumn columnMEDICONO;

            private global::System.Data.DataColumn columnUSUARIOID;

            private global::System.Data.DataColumn columnNOMBRE;

            private global::System.Data.DataColumn columnSEGUNDONOMBRE;

            private global::System.Data.DataColumn columnAPELLIDO;

            private global::System.Data.DataColumn columnSEGUNDOAPELLIDO;

            private global::System.Data.DataColumn columnDIRECCION;

            private global::System.Data.DataColumn columnCIUDAD;

            private global::System.Data.DataColumn columnCOLONIA;

            private global::System.Data.DataColumn columnDELEGACION;

            private global::System.Data.DataColumn columnESTADO;

            private global::System.Data.DataColumn columnCODIGOPOSTAL;

            private global::System.Data.DataColumn columnTELEFONODOMICILIO;

            private global::System.Data.DataColumn columnTELEFONOOFICINA;

            private global::System.Data.DataColumn columnTELEFONOMOVIL;

            private global::System.Data.DataColumn columnTELEFONOEXTRA;

            private global::System.Data.DataColumn columnEMAIL;

            private global::System.Data.DataColumn columnESPECIALIDAD;

            private global::System.Data.DataColumn columnCEDULAPROFESIONAL;

            private global::System.Data.DataColumn columnFOTOGRAFIA;

            private global::System.Data.DataColumn columnEXTRA1;

            private global::System.Data.DataColumn columnEXTRA2;

            private global::System.Data.DataColumn columnEXTRA3;

            private global::System.Data.DataColumn columnNOTAS;

            private global::System.Data.DataColumn columnCONSULTORIOID;

            private global::System.Data.DataColumn columnFECHADECREACION;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICODataTable() {
                this.TableName = "RP_MEDICO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_MEDICODataTable(global::System.Data.DataTable table) {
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
            protected RP_MEDICODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEDICOIDColumn {
                get {
                    return this.columnMEDICOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEDICONOColumn {
                get {
                    return this.columnMEDICONO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn USUARIOIDColumn {
                get {
                    return this.columnUSUARIOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOMBREColumn {
                get {
                    return this.columnNOMBRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEGUNDONOMBREColumn {
                get {
                    return this.columnSEGUNDONOMBRE;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APELLIDOColumn {
                get {
                    return this.columnAPELLIDO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SEGUNDOAPELLIDOColumn {
                get {
                    return this.columnSEGUNDOAPELLIDO;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIRECCIONColumn {
                get {
                    return this.columnDIRECCION;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CIUDADColumn {
                get {
                    return this.columnCIUDAD;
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
            public global::System.Data.DataColumn TELEFONODOMICILIOColumn {
                get {
                    return this.columnTELEFONODOMICILIO;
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
            public global::System.Data.DataColumn EMAILColumn {
                get {
                    return this.columnEMAIL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESPECIALIDADColumn {
                get {
                    return this.columnESPECIALIDAD;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CEDULAPROFESIONALColumn {
                get {
                    return this.columnCEDULAPROFESIONAL;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOTOGRAFIAColumn {
                get {
                    return this.columnFOTOGRAFIA;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXTRA1Column {
                get {
                    return this.columnEXTRA1;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXTRA2Column {
                get {
                    return this.columnEXTRA2;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXTRA3Column {
                get {
                    return this.columnEXTRA3;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTASColumn {
                get {
                    return this.columnNOTAS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONSULTORIOIDColumn {
                get {
                    return this.columnCONSULTORIOID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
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
            public RP_MEDICORow this[int index] {
                get {
                    return ((RP_MEDICORow)(this.Rows[index]));
                }
            }

            public event RP_MEDICORowChangeEventHandler RP_MEDICORowChanging;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowChanged;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowDeleting;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_MEDICORow(RP_MEDICORow row) {
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow AddRP_MEDICORow(int MEDICOID, string MEDICONO, int USUARIOID, string NOMBRE, string SEGUNDONOMBRE, string APELLIDO, string SEGUNDOAPELLIDO, string DIRECCION, string CIUDAD, string COLONIA, string DELEGACION, string ESTADO, string CODIGOPOSTAL, string TELEFONODOMICILIO, string TELEFONOOFICINA, string TELEFONOMOVIL, string TELEFONOEXTRA, string EMAIL, string ESPECIALIDAD, string CEDULAPROFESIONAL, byte[] FOTOGRAFIA, string EXTRA1, string EXTRA2, string EXTRA3, string NOTAS, RP_CONSULTORIORow parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO, System.DateTime FECHADECREACION) {
                RP_MEDICORow rowRP_MEDICORow = ((RP_MEDICORow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        MEDICOID,
                        MEDICONO,
                        USUARIOID,
                        NOMBRE,
                        SEGUNDONOMBRE,
                        APELLIDO,
                        SEGUNDOAPELLIDO,
                        DIRECCION,
                        CIUDAD,
                        COLONIA,
                        DELEGACION,
                        ESTADO,
                        CODIGOPOSTAL,
                        TELEFONODOMICILIO,
                        TELEFONOOFICINA,
                        TELEFONOMOVIL,
                        TELEFONOEXTRA,
                        EMAIL,
                        ESPECIALIDAD,
                        CEDULAPROFESIONAL,
                        FOTOGRAFIA,
                        EXTRA1,
                        EXTRA2,
                        EXTRA3,
                        NOTAS,
                        null,
                        FECHADECREACION};
                if ((parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO != null)) {
                    columnValuesArray[25] = parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO[0];
                }
                rowRP_MEDICORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_MEDICORow);
                return rowRP_MEDICORow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_MEDICODataTable cln = ((RP_MEDICODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_MEDICODataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnMEDICOID = base.Columns["MEDICOID"];
                this.columnMEDICONO = base.Columns["MEDICONO"];
                this.columnUSUARIOID = base.Columns["USUARIOID"];
                this.columnNOMBRE = base.Columns["NOMBRE"];
                this.columnSEGUNDONOMBRE = base.Columns["SEGUNDONOMBRE"];
                this.columnAPELLIDO = base.Columns["APELLIDO"];
                this.columnSEGUNDOAPELLIDO = base.Columns["SEGUNDOAPELLIDO"];
                this.columnDIRECCION = base.Columns["DIRECCION"];
                this.columnCIUDAD = base.Columns["CIUDAD"];
                this.columnCOLONIA = base.Columns["COLONIA"];
                this.columnDELEGACION = base.Columns["DELEGACION"];
                this.columnESTADO = base.Columns["ESTADO"];
                this.columnCODIGOPOSTAL = base.Columns["CODIGOPOSTAL"];
                this.columnTELEFONODOMICILIO = base.Columns["TELEFONODOMICILIO"];
                this.columnTELEFONOOFICINA = base.Columns["TELEFONOOFICINA"];
                this.columnTELEFONOMOVIL = base.Columns["TELEFONOMOVIL"];
                this.columnTELEFONOEXTRA = base.Columns["TELEFONOEXTRA"];
                this.columnEMAIL = base.Columns["EMAIL"];
                this.columnESPECIALIDAD = base.Columns["ESPECIALIDAD"];
                this.columnCEDULAPROFESIONAL = base.Columns["CEDULAPROFESIONAL"];
                this.columnFOTOGRAFIA = base.Columns["FOTOGRAFIA"];
                this.columnEXTRA1 = base.Columns["EXTRA1"];
                this.columnEXTRA2 = base.Columns["EXTRA2"];
                this.columnEXTRA3 = base.Columns["EXTRA3"];
                this.columnNOTAS = base.Columns["NOTAS"];
                this.columnCONSULTORIOID = base.Columns["CONSULTORIOID"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnMEDICOID = new global::System.Data.DataColumn("MEDICOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICOID);
                this.columnMEDICONO = new global::System.Data.DataColumn("MEDICONO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICONO);
                this.columnUSUARIOID = new global::System.Data.DataColumn("USUARIOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUSUARIOID);
                this.columnNOMBRE = new global::System.Data.DataColumn("NOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOMBRE);
                this.columnSEGUNDONOMBRE = new global::System.Data.DataColumn("SEGUNDONOMBRE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUNDONOMBRE);
                this.columnAPELLIDO = new global::System.Data.DataColumn("APELLIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPELLIDO);
                this.columnSEGUNDOAPELLIDO = new global::System.Data.DataColumn("SEGUNDOAPELLIDO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUNDOAPELLIDO);
                this.columnDIRECCION = new global::System.Data.DataColumn("DIRECCION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIRECCION);
                this.columnCIUDAD = new global::System.Data.DataColumn("CIUDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCIUDAD);
                this.columnCOLONIA = new global::System.Data.DataColumn("COLONIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOLONIA);
                this.columnDELEGACION = new global::System.Data.DataColumn("DELEGACION", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDELEGACION);
                this.columnESTADO = new global::System.Data.DataColumn("ESTADO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTADO);
                this.columnCODIGOPOSTAL = new global::System.Data.DataColumn("CODIGOPOSTAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCODIGOPOSTAL);
                this.columnTELEFONODOMICILIO = new global::System.Data.DataColumn("TELEFONODOMICILIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONODOMICILIO);
                this.columnTELEFONOOFICINA = new global::System.Data.DataColumn("TELEFONOOFICINA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOOFICINA);
                this.columnTELEFONOMOVIL = new global::System.Data.DataColumn("TELEFONOMOVIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOMOVIL);
                this.columnTELEFONOEXTRA = new global::System.Data.DataColumn("TELEFONOEXTRA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTELEFONOEXTRA);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEMAIL);
                this.columnESPECIALIDAD = new global::System.Data.DataColumn("ESPECIALIDAD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESPECIALIDAD);
                this.columnCEDULAPROFESIONAL = new global::System.Data.DataColumn("CEDULAPROFESIONAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCEDULAPROFESIONAL);
                this.columnFOTOGRAFIA = new global::System.Data.DataColumn("FOTOGRAFIA", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOTOGRAFIA);
                this.columnEXTRA1 = new global::System.Data.DataColumn("EXTRA1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXTRA1);
                this.columnEXTRA2 = new global::System.Data.DataColumn("EXTRA2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXTRA2);
                this.columnEXTRA3 = new global::System.Data.DataColumn("EXTRA3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXTRA3);
                this.columnNOTAS = new global::System.Data.DataColumn("NOTAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTAS);
                this.columnCONSULTORIOID = new global::System.Data.DataColumn("CONSULTORIOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTORIOID);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                this.columnMEDICONO.MaxLength = 10;
                this.columnNOMBRE.MaxLength = 50;
                this.columnSEGUNDONOMBRE.MaxLength = 50;
                this.columnAPELLIDO.MaxLength = 50;
                this.columnSEGUNDOAPELLIDO.MaxLength = 50;
                this.columnDIRECCION.MaxLength = 150;
                this.columnCIUDAD.MaxLength = 50;
                this.columnCOLONIA.MaxLength = 50;
                this.columnDELEGACION.MaxLength = 50;
                this.columnESTADO.MaxLength = 50;
                this.columnCODIGOPOSTAL.MaxLength = 10;
                this.columnTELEFONODOMICILIO.MaxLength = 20;
                this.columnTELEFONOOFICINA.MaxLength = 20;
                this.columnTELEFONOMOVIL.MaxLength = 20;
                this.columnTELEFONOEXTRA.MaxLength = 20;
                this.columnEMAIL.MaxLength = 75;
                this.columnESPECIALIDAD.MaxLength = 100;
                this.columnCEDULAPROFESIONAL.MaxLength = 25;
                this.columnEXTRA1.MaxLength = 150;
                this.columnEXTRA2.MaxLength = 150;
                this.columnEXTRA3.MaxLength = 150;
                this.columnNOTAS.MaxLength = 400;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow NewRP_MEDICORow() {
                return ((RP_MEDICORow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_MEDICORow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_MEDICORow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_MEDICORowChanged != null)) {
                    this.RP_MEDICORowChanged(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_MEDICORowChanging != null)) {
                    this.RP_MEDICORowChanging(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_MEDICORowDeleted != null)) {
                    this.RP_MEDICORowDeleted(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_MEDICORowDeleting != null)) {
                    this.RP_MEDICORowDeleting(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_MEDICORow(RP_MEDICORow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
