/*
 * The RP_MEDICO table of the typed DataSet ds_reporte (doctors): its typed DataTable, its typed row
 * and its row-change event and delegate. A doctor reaches the office row through the relation
 * RP_CONSULTORIO_RP_MEDICO.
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
        public partial class RP_MEDICODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field holds the DataColumn that InitClass creates or InitVars finds by
            /// name. Every ...Column property and every typed row accessor reads through these
            /// fields, so they must be bound before any row is read or written.
            /// </summary>
            private global::System.Data.DataColumn columnMEDICOID;

            /// <summary>
            /// A string column capped at 10 characters. It is separate from the integer MEDICOID.
            /// </summary>
            private global::System.Data.DataColumn columnMEDICONO;

            /// <summary>
            /// An integer column. Only the AddRP_MEDICORow parameter list and the typed accessors
            /// use it.
            /// </summary>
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

            /// <summary>
            /// The only byte[] column in the table. InitClass gives it no MaxLength.
            /// </summary>
            private global::System.Data.DataColumn columnFOTOGRAFIA;

            private global::System.Data.DataColumn columnEXTRA1;

            private global::System.Data.DataColumn columnEXTRA2;

            private global::System.Data.DataColumn columnEXTRA3;

            private global::System.Data.DataColumn columnNOTAS;

            /// <summary>
            /// The integer column that AddRP_MEDICORow fills from the office row passed to it (slot
            /// 25 of its value array).
            /// </summary>
            private global::System.Data.DataColumn columnCONSULTORIOID;

            /// <summary>
            /// The only DateTime column. With no default set, a new row leaves it DBNull.
            /// </summary>
            private global::System.Data.DataColumn columnFECHADECREACION;

            /// <summary>
            /// Creates an empty doctors table. The name is set first, then InitClass builds the 27
            /// columns between BeginInit and EndInit, so the column setup runs as one
            /// initialization. The new table has those columns and no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICODataTable() {
                this.TableName = "RP_MEDICO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from another table, not its columns or rows. The
            /// code reads table.DataSet, so the source table must belong to a DataSet, or the
            /// comparisons throw NullReferenceException. The typed column fields stay unset here
            /// until InitVars binds them to columns by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_MEDICODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value. When they match, this table keeps inheriting the
                // setting from whatever DataSet holds it.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString names, so two culture objects with the
                // same name count as equal and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison, whatever the
                // DataSet's values are.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Deserialization path. The base constructor restores the schema and data from the
            /// serialized form, and InitClass is not called. InitVars then points each typed column
            /// field at the restored column with the same name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_MEDICODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the cached field without any lookup. If InitVars found no column named
            /// MEDICOID, this returns null.
            /// </summary>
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

            /// <summary>
            /// Exposes the byte[] photo column. Code that binds or exports the table can use it to
            /// tell the binary column apart from the text ones.
            /// </summary>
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

            /// <summary>
            /// Exposes the office id column, which AddRP_MEDICORow sets from the office row's first
            /// column.
            /// </summary>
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

            /// <summary>
            /// Forwards Rows.Count, so rows marked Deleted but not yet accepted are still counted.
            /// Browsable(false) keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts Rows[index] to the typed row. An index outside 0 to Count-1 throws in the Rows
            /// collection before the cast. The cast holds because NewRowFromBuilder creates only
            /// RP_MEDICORow objects for this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow this[int index] {
                get {
                    return ((RP_MEDICORow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed versions of the base row events. The On... overrides below raise them after
            /// the base event, with the row already cast to RP_MEDICORow.
            /// </summary>
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowChanging;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowChanged;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowDeleting;
            
            public event RP_MEDICORowChangeEventHandler RP_MEDICORowDeleted;

            /// <summary>
            /// Adds a row that was made by this table's NewRP_MEDICORow and filled by the caller.
            /// Rows.Add throws for a row that already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_MEDICORow(RP_MEDICORow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds and adds a row in one call. The values are passed by position, and ItemArray
            /// assigns element i to column i. The array order must therefore match the column order
            /// in InitClass: MEDICOID is 0, NOTAS is 24, CONSULTORIOID is 25 and FECHADECREACION is
            /// 26. The office row replaces a raw CONSULTORIOID argument.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow AddRP_MEDICORow(int MEDICOID, string MEDICONO, int USUARIOID, string NOMBRE, string SEGUNDONOMBRE, string APELLIDO, string SEGUNDOAPELLIDO, string DIRECCION, string CIUDAD, string COLONIA, string DELEGACION, string ESTADO, string CODIGOPOSTAL, string TELEFONODOMICILIO, string TELEFONOOFICINA, string TELEFONOMOVIL, string TELEFONOEXTRA, string EMAIL, string ESPECIALIDAD, string CEDULAPROFESIONAL, byte[] FOTOGRAFIA, string EXTRA1, string EXTRA2, string EXTRA3, string NOTAS, RP_CONSULTORIORow parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO, System.DateTime FECHADECREACION) {
                RP_MEDICORow rowRP_MEDICORow = ((RP_MEDICORow)(this.NewRow()));
                // Slot 25 starts as null. A null element in ItemArray means no value was given, so
                // when no office row is passed, CONSULTORIOID keeps the column default, which
                // InitClass leaves as DBNull.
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
                // Copies the office row's first column into slot 25. For example, an office row
                // whose first column holds 7 gives a doctor row with CONSULTORIOID 7.
                if ((parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO != null)) {
                    columnValuesArray[25] = parentRP_CONSULTORIORowByRP_CONSULTORIO_RP_MEDICO[0];
                }
                // At this point the values are only set on the detached row. Rows.Add then
                // attaches it and raises the row-change events with action Add, which reach the
                // typed RP_MEDICORowChanging and RP_MEDICORowChanged handlers.
                rowRP_MEDICORow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_MEDICORow);
                return rowRP_MEDICORow;
            }
            
            /// <summary>
            /// Enumerates the untyped Rows collection, so foreach yields objects that callers cast
            /// to RP_MEDICORow. Rows marked Deleted are included, and reading their current values
            /// throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the copy's schema, going through CreateInstance. InitVars then
            /// binds the copy's typed column fields to the columns in the copy's own collection, so
            /// the clone's accessors read its own columns and not this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_MEDICODataTable cln = ((RP_MEDICODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes base cloning and copying produce this typed table class instead of a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_MEDICODataTable();
            }

            /// <summary>
            /// Binds each column field by looking up its name in Columns. A name missing from the
            /// collection leaves that field null, and any accessor that uses it then fails. The
            /// names here must match the names used in InitClass.
            /// </summary>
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
            
            /// <summary>
            /// Creates the 27 columns and adds each one right after it is created. That order sets
            /// the column indexes that AddRP_MEDICORow's value array depends on, so a column added
            /// here must also be added to that array at the same position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is built with a null expression and MappingType.Element. It
                // therefore holds stored data rather than a computed value, and it is written as a
                // child element in XML.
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
                // The photo column is typed byte[], so the column accepts only byte arrays or
                // DBNull.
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
                // The office id is an int column with no default. A new row leaves it DBNull until
                // it is set or filled by AddRP_MEDICORow.
                this.columnCONSULTORIOID = new global::System.Data.DataColumn("CONSULTORIOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTORIOID);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                // MaxLength applies only to the string columns. A longer string is rejected with
                // an exception, not truncated. For example, an 11-character MEDICONO fails,
                // because its limit is 10.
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
                // The four phone columns share a 20-character limit, and CODIGOPOSTAL has 10.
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
                // NOTAS allows 400 characters, the largest limit here. The int, DateTime and
                // byte[] columns get no limit.
                this.columnNOTAS.MaxLength = 400;
            }
            
            /// <summary>
            /// Returns a detached row with this table's schema and column defaults. It is not in
            /// Rows until AddRP_MEDICORow(row) is called, so Count does not change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow NewRP_MEDICORow() {
                return ((RP_MEDICORow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook through which NewRow and data loading create rows. Returning RP_MEDICORow
            /// here is what makes every cast to RP_MEDICORow in this table succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_MEDICORow(builder);
            }
            
            /// <summary>
            /// Tells the base class which row type this table uses, for example when it builds
            /// arrays of rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_MEDICORow);
            }
            
            /// <summary>
            /// Runs the base handlers first, then raises the typed event with the same row and
            /// action. The null check skips building the event object when no one has subscribed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_MEDICORowChanged != null)) {
                    this.RP_MEDICORowChanged(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before a change is committed. An exception thrown by a typed handler here
            /// propagates out of the assignment or Add that caused it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_MEDICORowChanging != null)) {
                    this.RP_MEDICORowChanging(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised after a row is deleted. A deleted row's current values can no longer be read,
            /// so handlers should use the Action or the row's original version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_MEDICORowDeleted != null)) {
                    this.RP_MEDICORowDeleted(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Raised before deletion, while the row's values can still be read through the typed
            /// properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_MEDICORowDeleting != null)) {
                    this.RP_MEDICORowDeleting(this, new RP_MEDICORowChangeEvent(((RP_MEDICORow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of marking it
            /// Deleted. No deleted version is kept for a later update, so use row.Delete() when the
            /// deletion must be tracked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_MEDICORow(RP_MEDICORow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Describes this table to XmlSchemaProvider. The type accepts any number of XML Schema
            /// elements and one diffgram element, and it carries fixed attributes for the DataSet
            /// namespace and the table type name. The DataSet's schema is added to xs unless the
            /// comparison below finds it there already.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh ds_reporte is built only to read its Namespace and its serializable
                // schema.
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                // MinOccurs 0 and MaxOccurs decimal.MaxValue make the schema-namespace elements
                // optional and unbounded in number.
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element has MinOccurs 1 and the default MaxOccurs of 1, so exactly
                // one is expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The fixed table type name lets a reader of the schema map it back to this typed
                // class.
                attribute2.FixedValue = "RP_MEDICODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // When xs already has schemas for the DataSet's target namespace, each one is
                // written out and compared with this DataSet's schema. A candidate that passes the
                // comparison makes the method return without adding a second copy.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is written to s1 once, then reused against every
                        // candidate.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate, so bytes left from an earlier,
                            // longer schema do not mix in.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates whose serialized length equals the DataSet schema's
                            // length go on to the byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step while the bytes are equal. The loop
                                // body is empty because ReadByte in the condition does the
                                // advancing.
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
                        // The finally block closes both streams on every path, including the early
                        // return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate matched. The schema is
                // added so the returned type's namespace attribute refers to a schema that xs
                // holds.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_MEDICORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning doctors table, cast once in the constructor. Every column accessor below
            /// reads its DataColumn from it.
            /// </summary>
            private RP_MEDICODataTable tableRP_MEDICO;
            
            /// <summary>
            /// Only the table's row builder creates these rows. The debugger attribute makes
            /// stepping skip this plumbing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_MEDICORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The same invariant as the line rows: the row's table must be an
                // RP_MEDICODataTable, or the constructor throws.
                this.tableRP_MEDICO = ((RP_MEDICODataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxes the doctor's integer id. DBNull, or a value boxed as another numeric type,
            /// ends in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MEDICOID {
                get {
                    try {
                        // The indexer returns object. For DBNull, the unboxing cast to int throws
                        // InvalidCastException, which the catch below turns into
                        // StrongTypingException.
                        return ((int)(this[this.tableRP_MEDICO.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the InnerException.
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICOID\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // The assignment goes through the DataRow indexer, which checks the value
                    // against the column and raises the table's row-change events, so the typed
                    // Changing and Changed handlers see each set.
                    this[this.tableRP_MEDICO.MEDICOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// String getter. Reading it when the column holds DBNull throws rather than returning
            /// null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MEDICONO {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.MEDICONOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICONO\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // A string longer than 10 characters is rejected here because of the MaxLength
                    // set in InitClass.
                    this[this.tableRP_MEDICO.MEDICONOColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads USUARIOID as a plain integer. The shown code defines no relation that follows
            /// this id to another row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int USUARIOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_MEDICO.USUARIOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'USUARIOID\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Takes an int, so this setter can never store DBNull. Use SetUSUARIOIDNull to
                    // clear the value.
                    this[this.tableRP_MEDICO.USUARIOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Name parts are stored in four separate columns, and no property joins them. Code
            /// building a full name must null-check each part, since any one that holds DBNull
            /// throws on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.NOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBRE\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Values over 50 characters are rejected by the column's MaxLength.
                    this[this.tableRP_MEDICO.NOMBREColumn] = value;
                }
            }
            
            /// <summary>
            /// Second given name. This read throws when the value is DBNull, so test
            /// IsSEGUNDONOMBRENull before joining the name parts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEGUNDONOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.SEGUNDONOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEGUNDONOMBRE\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Subject to the same 50-character limit as NOMBRE.
                    this[this.tableRP_MEDICO.SEGUNDONOMBREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string APELLIDO {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.APELLIDOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'APELLIDO\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // The surname column also allows at most 50 characters.
                    this[this.tableRP_MEDICO.APELLIDOColumn] = value;
                }
            }
            
            /// <summary>
            /// Second surname. Like SEGUNDONOMBRE, read it only after IsSEGUNDOAPELLIDONull returns
            /// false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SEGUNDOAPELLIDO {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.SEGUNDOAPELLIDOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SEGUNDOAPELLIDO\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Longer than 50 characters throws, and the other name columns are not
                    // changed.
                    this[this.tableRP_MEDICO.SEGUNDOAPELLIDOColumn] = value;
                }
            }
            
            /// <summary>
            /// The address is split across DIRECCION, CIUDAD, COLONIA, DELEGACION, ESTADO and
            /// CODIGOPOSTAL. Each is an independent string column with the same throw-on-DBNull
            /// rule.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.DIRECCIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // DIRECCION accepts up to 150 characters, three times the limit of the other
                    // address parts.
                    this[this.tableRP_MEDICO.DIRECCIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIUDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.CIUDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIUDAD\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // City values are limited to 50 characters.
                    this[this.tableRP_MEDICO.CIUDADColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLONIA {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.COLONIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLONIA\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // COLONIA is limited to 50 characters.
                    this[this.tableRP_MEDICO.COLONIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELEGACION {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.DELEGACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELEGACION\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // DELEGACION is limited to 50 characters.
                    this[this.tableRP_MEDICO.DELEGACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTADO {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.ESTADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADO\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // ESTADO is limited to 50 characters.
                    this[this.tableRP_MEDICO.ESTADOColumn] = value;
                }
            }
            
            /// <summary>
            /// Stored as a string, so leading zeros are kept. For example, "01000" reads back
            /// unchanged instead of becoming 1000.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODIGOPOSTAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.CODIGOPOSTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODIGOPOSTAL\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // At most 10 characters, so "01000" (5 characters) fits and an 11-character
                    // value throws.
                    this[this.tableRP_MEDICO.CODIGOPOSTALColumn] = value;
                }
            }
            
            /// <summary>
            /// The four phone numbers are separate free-text strings. The setters do no format
            /// checking, so any text assigned is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONODOMICILIO {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.TELEFONODOMICILIOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONODOMICILIO\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Each phone column allows 20 characters, so a 21-character string throws
                    // here.
                    this[this.tableRP_MEDICO.TELEFONODOMICILIOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOOFICINA {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.TELEFONOOFICINAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOOFICINA\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Same 20-character limit as the home phone.
                    this[this.tableRP_MEDICO.TELEFONOOFICINAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOMOVIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.TELEFONOMOVILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOMOVIL\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Mobile number, limited to 20 characters.
                    this[this.tableRP_MEDICO.TELEFONOMOVILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONOEXTRA {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.TELEFONOEXTRAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONOEXTRA\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // The extra phone is also limited to 20 characters.
                    this[this.tableRP_MEDICO.TELEFONOEXTRAColumn] = value;
                }
            }
            
            /// <summary>
            /// No validation runs in the setter, so any string, including "", is stored as the
            /// email.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMAIL\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // EMAIL accepts up to 75 characters.
                    this[this.tableRP_MEDICO.EMAILColumn] = value;
                }
            }
            
            /// <summary>
            /// Plain text read and written as given. The setter performs no lookup or check against
            /// other data.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESPECIALIDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.ESPECIALIDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESPECIALIDAD\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // ESPECIALIDAD accepts up to 100 characters.
                    this[this.tableRP_MEDICO.ESPECIALIDADColumn] = value;
                }
            }
            
            /// <summary>
            /// A string copied as given. Like the other text columns, a missing value throws on
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CEDULAPROFESIONAL {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.CEDULAPROFESIONALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CEDULAPROFESIONAL\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // CEDULAPROFESIONAL accepts up to 25 characters.
                    this[this.tableRP_MEDICO.CEDULAPROFESIONALColumn] = value;
                }
            }
            
            /// <summary>
            /// The photo is stored as a byte array. The cast accepts only a byte[] value, so DBNull
            /// throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] FOTOGRAFIA {
                get {
                    try {
                        // The array comes straight out of the indexer without any decoding or
                        // format check on the image bytes.
                        return ((byte[])(this[this.tableRP_MEDICO.FOTOGRAFIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FOTOGRAFIA\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // No MaxLength is set on this column, so arrays of any size are accepted.
                    this[this.tableRP_MEDICO.FOTOGRAFIAColumn] = value;
                }
            }
            
            /// <summary>
            /// EXTRA1, EXTRA2 and EXTRA3 are free-form strings. The shown code gives them no
            /// meaning beyond storing and returning them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXTRA1 {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.EXTRA1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTRA1\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Each EXTRA column accepts up to 150 characters.
                    this[this.tableRP_MEDICO.EXTRA1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXTRA2 {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.EXTRA2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTRA2\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_MEDICO.EXTRA2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXTRA3 {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.EXTRA3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EXTRA3\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_MEDICO.EXTRA3Column] = value;
                }
            }
            
            /// <summary>
            /// Free-text notes. The same StrongTypingException applies when the column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOTAS {
                get {
                    try {
                        return ((string)(this[this.tableRP_MEDICO.NOTASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOTAS\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Up to 400 characters, the widest text column of the table.
                    this[this.tableRP_MEDICO.NOTASColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer read for CONSULTORIOID. The office row itself is reached through the
            /// RP_CONSULTORIORow property below, not through this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTORIOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_MEDICO.CONSULTORIOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTORIOID\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Sets the id number directly. To link by passing an office row object
                    // instead, use the RP_CONSULTORIORow setter.
                    this[this.tableRP_MEDICO.CONSULTORIOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Creation date of the doctor row, independent of the creation dates on charges and
            /// lines. DBNull makes the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_MEDICO.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
                    // Any DateTime is stored as given. DateTime.MinValue is a real value here, not
                    // a null marker, so use SetFECHADECREACIONNull to clear the column.
                    this[this.tableRP_MEDICO.FECHADECREACIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the doctor's office row through the relation named
            /// "RP_CONSULTORIO_RP_MEDICO".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIORow RP_CONSULTORIORow {
                get {
                    // Returns null when no office row matches this doctor's linking values, so
                    // check the result before using its members.
                    return ((RP_CONSULTORIORow)(this.GetParentRow(this.Table.ParentRelations["RP_CONSULTORIO_RP_MEDICO"])));
                }
                set {
                    // Copies the office row's key into this doctor's linking columns. The office
                    // row must belong to the same DataSet, or the call throws.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CONSULTORIO_RP_MEDICO"]);
                }
            }
            
            /// <summary>
            /// Returns true when MEDICOID holds DBNull, so callers can skip the integer getter in
            /// that case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICOIDNull() {
                return this.IsNull(this.tableRP_MEDICO.MEDICOIDColumn);
            }
            
            /// <summary>
            /// Clears MEDICOID. Any constraint on the column still decides whether the assignment
            /// is allowed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICOIDNull() {
                this[this.tableRP_MEDICO.MEDICOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests MEDICONO for DBNull before the string getter is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICONONull() {
                return this.IsNull(this.tableRP_MEDICO.MEDICONOColumn);
            }
            
            /// <summary>
            /// After this call the MEDICONO getter throws until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICONONull() {
                this[this.tableRP_MEDICO.MEDICONOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the USUARIOID read, which would otherwise throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUSUARIOIDNull() {
                return this.IsNull(this.tableRP_MEDICO.USUARIOIDColumn);
            }
            
            /// <summary>
            /// Puts DBNull into USUARIOID, the only way to empty an int column through this row
            /// type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUSUARIOIDNull() {
                this[this.tableRP_MEDICO.USUARIOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns false for an empty NOMBRE. Only DBNull makes it true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBRENull() {
                return this.IsNull(this.tableRP_MEDICO.NOMBREColumn);
            }
            
            /// <summary>
            /// Clears the given name. The other three name columns keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBRENull() {
                this[this.tableRP_MEDICO.NOMBREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checking this first lets code that builds names leave out a missing second given
            /// name instead of failing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEGUNDONOMBRENull() {
                return this.IsNull(this.tableRP_MEDICO.SEGUNDONOMBREColumn);
            }
            
            /// <summary>
            /// Marks the second given name as absent. IsSEGUNDONOMBRENull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEGUNDONOMBRENull() {
                this[this.tableRP_MEDICO.SEGUNDONOMBREColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards the surname read in the same way as NOMBRE.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAPELLIDONull() {
                return this.IsNull(this.tableRP_MEDICO.APELLIDOColumn);
            }
            
            /// <summary>
            /// Clears the surname to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAPELLIDONull() {
                this[this.tableRP_MEDICO.APELLIDOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the second surname is DBNull, so the name can be built from the
            /// parts that are present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSEGUNDOAPELLIDONull() {
                return this.IsNull(this.tableRP_MEDICO.SEGUNDOAPELLIDOColumn);
            }
            
            /// <summary>
            /// Clears the second surname to DBNull. The other name columns keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSEGUNDOAPELLIDONull() {
                this[this.tableRP_MEDICO.SEGUNDOAPELLIDOColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The address parts are checked one by one, so a row can hold CIUDAD while DIRECCION
            /// is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCIONNull() {
                return this.IsNull(this.tableRP_MEDICO.DIRECCIONColumn);
            }
            
            /// <summary>
            /// Clears only the street address. The city, state and postal code are not changed.
            /// </summary>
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
            
            /// <summary>
            /// Returns true only for DBNull. A stored postal code of any length returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODIGOPOSTALNull() {
                return this.IsNull(this.tableRP_MEDICO.CODIGOPOSTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODIGOPOSTALNull() {
                this[this.tableRP_MEDICO.CODIGOPOSTALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Each phone column has its own null test, so any subset of the four numbers may be
            /// present.
            /// </summary>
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
            
            /// <summary>
            /// Test this before reading EMAIL, because the getter throws for DBNull.
            /// </summary>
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
            
            /// <summary>
            /// Returns true only for DBNull. A zero-length byte array counts as a stored value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFOTOGRAFIANull() {
                return this.IsNull(this.tableRP_MEDICO.FOTOGRAFIAColumn);
            }
            
            /// <summary>
            /// Removes the photo by storing DBNull, after which the FOTOGRAFIA getter throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFOTOGRAFIANull() {
                this[this.tableRP_MEDICO.FOTOGRAFIAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// The three EXTRA columns are tested separately, so each can be present or missing on
            /// its own.
            /// </summary>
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
            
            /// <summary>
            /// Guards the NOTAS read, which throws when the notes are DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOTASNull() {
                return this.IsNull(this.tableRP_MEDICO.NOTASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOTASNull() {
                this[this.tableRP_MEDICO.NOTASColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True for a row added through AddRP_MEDICORow with a null office row, since slot 25
            /// was left unset. Check it before reading CONSULTORIOID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTORIOIDNull() {
                return this.IsNull(this.tableRP_MEDICO.CONSULTORIOIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the office id, the only way to clear it through the typed row,
            /// because the CONSULTORIOID setter takes an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTORIOIDNull() {
                this[this.tableRP_MEDICO.CONSULTORIOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A row from NewRP_MEDICORow returns true here until a date is set, because InitClass
            /// gives the column no default.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_MEDICO.FECHADECREACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_MEDICO.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns this doctor's rows from the child relation named RP_MEDICO_RP_CONSULTA. When
            /// the table has no relation by that name, it returns an empty array instead of
            /// throwing, so callers can loop over the result without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                // Looking up a relation by a name that is not in ChildRelations returns null,
                // which chooses the empty-array branch.
                if ((this.Table.ChildRelations["RP_MEDICO_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    // The array cast relies on GetChildRows building its result with the child
                    // table's typed row class.
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_MEDICO_RP_CONSULTA"])));
                }
            }
            
            /// <summary>
            /// Same pattern as GetRP_CONSULTARows, for the relation named RP_MEDICO_RP_PACIENTE. A
            /// missing relation gives an empty array, and an existing relation with no matching
            /// rows also gives zero elements.
            /// </summary>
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
        ///Represents the row-change event of RP_MEDICO.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_MEDICORowChangeEventHandler(object sender, RP_MEDICORowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_MEDICORowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// The row the event concerns, already typed, so handlers need no cast.
            /// </summary>
            private RP_MEDICORow eventRow;

            /// <summary>
            /// What happened to the row, copied from the base event's arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The table's On... overrides create one of these per typed event raised, passing the
            /// base event's row and action.
            /// </summary>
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

            /// <summary>
            /// Lets handlers tell the cases apart. For example, AddRP_MEDICORow produces Add, a
            /// property set produces Change, and the deleting and deleted events carry Delete.
            /// </summary>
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
