/*
 * The RP_PACIENTE table of the typed DataSet ds_reporte (patients): its typed DataTable, its typed
 * row and its row-change event and delegate. A patient row reaches its doctor and its clinical
 * history, charges, consultations, disability notes and account lines through the relations of
 * ds_reporte.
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

            /// <summary>
            /// Cached column reference. The row properties read it through the public ...Column
            /// accessors, so they do not look up the column by name on every read. PACIENTEID is an
            /// int column and the first one InitClass adds, so it is at ordinal 0 and takes the
            /// first value passed to the value-based AddRP_PACIENTERow. Every column field is set
            /// in one of two ways: InitClass sets it when a fresh table builds its columns, and
            /// InitVars sets it when an existing column set is matched again by name.
            /// </summary>
            private global::System.Data.DataColumn columnPACIENTEID;

            /// <summary>
            /// EXPEDIENTENO is a string column at ordinal 1. InitClass adds no unique constraint or
            /// key for it, so this table does not stop two rows from carrying the same value.
            /// </summary>
            private global::System.Data.DataColumn columnEXPEDIENTENO;

            /// <summary>
            /// MEDICOID is an int column at ordinal 2. Its typed getter unboxes the stored value,
            /// so reading it from a row with no value throws StrongTypingException. The
            /// RP_MEDICORow property reaches the parent row through the relation named
            /// RP_MEDICO_RP_PACIENTE, not through this field directly.
            /// </summary>
            private global::System.Data.DataColumn columnMEDICOID;

            private global::System.Data.DataColumn columnTITULO;

            private global::System.Data.DataColumn columnNOMBRE;

            private global::System.Data.DataColumn columnAPELLIDO;

            private global::System.Data.DataColumn columnSEGUNDONOMBRE;

            private global::System.Data.DataColumn columnSEGUNDOAPELLIDO;

            /// <summary>
            /// NOMBREAPELLIDOS is a separate string column at ordinal 8. Nothing in this table
            /// builds it from NOMBRE, APELLIDO or the SEGUNDO columns, so whoever fills a row
            /// decides whether it agrees with them.
            /// </summary>
            private global::System.Data.DataColumn columnNOMBREAPELLIDOS;

            private global::System.Data.DataColumn columnTELEFONOCASA;

            private global::System.Data.DataColumn columnTELEFONOOFICINA;

            private global::System.Data.DataColumn columnTELEFONOMOVIL;

            private global::System.Data.DataColumn columnTELEFONOEXTRA;

            /// <summary>
            /// FECHADENACIMIENTO is the first DateTime column, at ordinal 13. DateTime is a value
            /// type, so the typed getter cannot return null; an empty value shows up only as an
            /// exception or through IsFECHADENACIMIENTONull.
            /// </summary>
            private global::System.Data.DataColumn columnFECHADENACIMIENTO;

            private global::System.Data.DataColumn columnLUGARDENACIMIENTO;

            /// <summary>
            /// EDAD is stored as a string at ordinal 15, apart from FECHADENACIMIENTO. No code here
            /// computes one from the other, so the two can disagree.
            /// </summary>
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

            /// <summary>
            /// STATUS is a short (Int16) column at ordinal 27, so it holds values from -32768 to
            /// 32767. The value-based AddRP_PACIENTERow takes it as a short, not an int.
            /// </summary>
            private global::System.Data.DataColumn columnSTATUS;

            private global::System.Data.DataColumn columnFOTOARCHIVO;

            /// <summary>
            /// FECHADECREACION is the second DateTime column, at ordinal 29. It has the same null
            /// rule as FECHADENACIMIENTO: check IsFECHADECREACIONNull before reading the property.
            /// </summary>
            private global::System.Data.DataColumn columnFECHADECREACION;

            /// <summary>
            /// ISDELETED is a short column at ordinal 30. Nothing in this table filters on it:
            /// Count, the indexer and the enumerator return rows whatever it holds.
            /// RemoveRP_PACIENTERow and DataRow deletion work without reading it.
            /// </summary>
            private global::System.Data.DataColumn columnISDELETED;

            /// <summary>
            /// MEDICO is a string column at ordinal 31, separate from MEDICOID. This table does not
            /// fill it from the parent row reached through RP_MEDICORow.
            /// </summary>
            private global::System.Data.DataColumn columnMEDICO;

            private global::System.Data.DataColumn columnDIRECCION;

            private global::System.Data.DataColumn columnCOLONIA;

            private global::System.Data.DataColumn columnDELEGACION;

            private global::System.Data.DataColumn columnCIUDAD;

            private global::System.Data.DataColumn columnESTADO;

            /// <summary>
            /// CODIGOPOSTAL is stored as a string at ordinal 37. Leading zeros are therefore kept,
            /// and the value is never checked as a number.
            /// </summary>
            private global::System.Data.DataColumn columnCODIGOPOSTAL;

            /// <summary>
            /// SEGUROSOCIAL is the last column, at ordinal 38, which gives 39 columns in all. Its
            /// position is also the 39th and last argument of the value-based AddRP_PACIENTERow.
            /// </summary>
            private global::System.Data.DataColumn columnSEGUROSOCIAL;

            /// <summary>
            /// Builds an empty RP_PACIENTE table with all 39 columns. TableName is set first so the
            /// table has its name from the start. BeginInit and EndInit wrap InitClass so the
            /// DataTable treats column creation as one initialization step and completes it at
            /// EndInit. Rows created afterwards are RP_PACIENTERow instances because
            /// NewRowFromBuilder is overridden.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTEDataTable() {
                this.TableName = "RP_PACIENTE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Makes a typed shell that copies table-level settings from a plain DataTable. The
            /// source table must belong to a DataSet, because table.DataSet is read for each
            /// comparison. This constructor creates no columns and copies no rows. The column
            /// fields stay null unless InitVars is later run against a Columns collection that
            /// holds the named columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTEDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // A setting is copied only when it differs from the owning DataSet. A table that
                // simply inherits the DataSet's value leaves this table inheriting too, rather
                // than fixing a copy of the value. For example, if the source table and its
                // DataSet are both case-insensitive, CaseSensitive is not set here.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name through ToString. Two CultureInfo objects
                // for the same culture therefore count as equal, and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // Namespace follows the same rule: it is copied only when the source table
                // overrides the DataSet's namespace.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied with no comparison, because neither is
                // compared with a DataSet value here.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Deserialization path. The base constructor restores the columns and rows from the
            /// serialized data but knows nothing of the typed fields. InitVars then finds each
            /// column again by name. Without that call, every typed property would read through a
            /// null column field.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_PACIENTEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the cached column object, for indexing a row directly (row[column]) or for
            /// reading the column's metadata without spelling its name. Like the other ...Column
            /// accessors, it returns null if the field was never set, for example after the
            /// internal copy constructor.
            /// </summary>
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
                    // Counts every row in Rows, including rows in the Deleted state that have not
                    // yet been accepted. It is not a count of live patients. For example, after
                    // one of three rows is deleted but before AcceptChanges, Count is still 3.
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Typed positional access. An index outside 0 to Count-1 fails in Rows with an
            /// exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow this[int index] {
                get {
                    // The cast holds because NewRowFromBuilder creates only RP_PACIENTERow
                    // instances. A row at this index may still be in the Deleted state, and
                    // reading its current values then throws.
                    return ((RP_PACIENTERow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterparts of the DataTable row events. The overrides below raise them after
            /// the base event, passing the row already cast to RP_PACIENTERow together with the
            /// DataRowAction. RowChanging fires before a change is applied, so a handler that
            /// throws stops that change.
            /// </summary>
            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowChanging;

            /// <summary>
            /// Fires once the change is applied. For example, after AddRP_PACIENTERow it fires with
            /// DataRowAction.Add, and after a property setter outside an edit it fires with Change.
            /// </summary>
            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowChanged;

            /// <summary>
            /// Fires before a row is marked Deleted, while its current values can still be read.
            /// </summary>
            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowDeleting;

            /// <summary>
            /// Fires after a row is marked Deleted. Reading its current values in a handler throws,
            /// and only the original version, if the row had one, is still available.
            /// </summary>
            public event RP_PACIENTERowChangeEventHandler RP_PACIENTERowDeleted;

            /// <summary>
            /// Adds a row that was created by this table, normally through NewRP_PACIENTERow.
            /// DataRowCollection.Add rejects a row that belongs to another table or is already in
            /// this one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTERow(RP_PACIENTERow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates a row, fills all 39 columns by position and appends it in one call. Because
            /// the value-type parameters (PACIENTEID, MEDICOID, FECHADENACIMIENTO, STATUS,
            /// FECHADECREACION, ISDELETED) cannot be null, this overload always writes a value into
            /// those columns. To leave one empty, use NewRP_PACIENTERow and the SetXNull methods
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow AddRP_PACIENTERow(int PACIENTEID, string EXPEDIENTENO, int MEDICOID, string TITULO, string NOMBRE, string APELLIDO, string SEGUNDONOMBRE, string SEGUNDOAPELLIDO, string NOMBREAPELLIDOS, string TELEFONOCASA, string TELEFONOOFICINA, string TELEFONOMOVIL, string TELEFONOEXTRA, global::System.DateTime FECHADENACIMIENTO, string LUGARDENACIMIENTO, string EDAD, string GENERO, string EMAIL, string OCUPACION, string ESCOLARIDAD, string NOMBREPADRE, string NOMBREMADRE, string NOMBREPAREJA, string PROCEDENCIA, string ESTADOCIVIL, string INFOADICIONAL, string NOTAS, short STATUS, string FOTOARCHIVO, global::System.DateTime FECHADECREACION, short ISDELETED, string MEDICO, string DIRECCION, string COLONIA, string DELEGACION, string CIUDAD, string ESTADO, string CODIGOPOSTAL, string SEGUROSOCIAL) {
                // NewRow goes through NewRowFromBuilder, so the cast always succeeds. The row is
                // still detached at this point and raises no events.
                RP_PACIENTERow rowRP_PACIENTERow = ((RP_PACIENTERow)(this.NewRow()));
                // The array order must match the column order InitClass creates, because ItemArray
                // assigns by ordinal, not by name. For example, index 0 is PACIENTEID, index 13 is
                // FECHADENACIMIENTO, index 27 is STATUS, index 30 is ISDELETED and index 38 is
                // SEGUROSOCIAL. Moving one entry would shift every later value into the wrong
                // column.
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
                // All values are written in one step. An array longer than the column count makes
                // ItemArray throw an ArgumentException.
                rowRP_PACIENTERow.ItemArray = columnValuesArray;
                // Adding the row is where the table's constraints are checked and where
                // RowChanging and RowChanged fire with DataRowAction.Add. If Add throws, the
                // exception leaves this method and the row is never returned.
                this.Rows.Add(rowRP_PACIENTERow);
                return rowRP_PACIENTERow;
            }

            /// <summary>
            /// Lets the table be used in foreach. Each item is an object that holds an
            /// RP_PACIENTERow and must be cast. Rows in the Deleted state are enumerated as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base Clone copies this table's schema, not its rows, into an instance
                // obtained from CreateInstance, so the result is already an RP_PACIENTEDataTable
                // and the cast holds.
                RP_PACIENTEDataTable cln = ((RP_PACIENTEDataTable)(base.Clone()));
                // The copy's column fields must be matched again by name against the copy's own
                // Columns collection. Without this call, the typed accessors of the clone could
                // point at column objects other than those it actually holds.
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Overridden so that the DataTable copy operations produce the typed table, not a
                // plain DataTable. Clone depends on this for its cast.
                return new RP_PACIENTEDataTable();
            }

            /// <summary>
            /// Re-links every column field to the column of the same name in Columns. The
            /// DataColumnCollection string indexer returns null for a name it cannot find, so
            /// renaming a column in the schema without updating the matching line here leaves that
            /// field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Example: after deserialization, Columns["PACIENTEID"] is the restored int
                // column, and this line makes PACIENTEIDColumn, and so the PACIENTEID property,
                // use it.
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

            /// <summary>
            /// Creates the 39 columns in a fixed order. This order fixes their ordinals, which the
            /// value-based AddRP_PACIENTERow depends on. Each column is stored in its field and
            /// then added to Columns. This method sets no primary key, default value or AllowDBNull
            /// change, so every column starts out able to hold DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The arguments are the column name, its .NET type, no expression, and
                // MappingType.Element. With MappingType.Element, the column is written as a child
                // element, not an attribute, when the table is serialized to XML.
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
                // The DataColumn type decides what the typed property returns. Here DateTime is
                // unboxed directly by the FECHADENACIMIENTO getter, so changing the type here
                // without changing the property would make every read fail with an invalid cast.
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
                // STATUS is declared short. The getter casts to short, so the two must change
                // together.
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSTATUS);
                this.columnFOTOARCHIVO = new global::System.Data.DataColumn("FOTOARCHIVO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOTOARCHIVO);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                // ISDELETED is also short, with the same cast pairing as STATUS.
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
                // Last column added, so SEGUROSOCIAL has ordinal 38. A new column added after it
                // would take ordinal 39, and the value-based AddRP_PACIENTERow would need a
                // matching trailing parameter.
                this.columnSEGUROSOCIAL = new global::System.Data.DataColumn("SEGUROSOCIAL", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSEGUROSOCIAL);
            }

            /// <summary>
            /// Returns a detached row with every column set to DBNull. It is not part of Rows until
            /// AddRP_PACIENTERow(row) is called, so filling it raises no table events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow NewRP_PACIENTERow() {
                return ((RP_PACIENTERow)(this.NewRow()));
            }

            /// <summary>
            /// The DataTable calls this hook whenever it needs a new row object. Returning
            /// RP_PACIENTERow here is why every row in this table, including rows loaded from XML
            /// or by an adapter, can be cast to the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_PACIENTERow(builder);
            }

            /// <summary>
            /// Reports the row type that the DataTable uses when it builds row arrays. This is what
            /// lets arrays of rows from this table be cast to RP_PACIENTERow[], as the
            /// GetRP_...Rows methods of the related rows do for their child tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_PACIENTERow);
            }

            /// <summary>
            /// The base call comes first, so handlers attached to the untyped RowChanged event run
            /// before the typed RP_PACIENTERowChanged handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_PACIENTERowChanged != null)) {
                    // A new RP_PACIENTERowChangeEvent is made for each call and carries the same
                    // row and action as the untyped arguments. The check for null skips all this
                    // work when nobody has subscribed.
                    this.RP_PACIENTERowChanged(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before the change is stored. Any handler that throws, untyped or typed,
                // stops the add or change that triggered it.
                base.OnRowChanging(e);
                if ((this.RP_PACIENTERowChanging != null)) {
                    this.RP_PACIENTERowChanging(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Runs after the row is marked Deleted, so e.Row is the deleted row, and its
                // current values can no longer be read.
                base.OnRowDeleted(e);
                if ((this.RP_PACIENTERowDeleted != null)) {
                    this.RP_PACIENTERowDeleted(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before the row is marked Deleted, while its values are still readable.
                base.OnRowDeleting(e);
                if ((this.RP_PACIENTERowDeleting != null)) {
                    this.RP_PACIENTERowDeleting(this, new RP_PACIENTERowChangeEvent(((RP_PACIENTERow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// DataRowCollection.Remove deletes the row and accepts that deletion at once, which
            /// leaves it detached. Unlike calling Delete on the row, nothing remains in the table
            /// to record the removal, so a later adapter update sees no deleted row for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTERow(RP_PACIENTERow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Named by the XmlSchemaProvider attribute on this class, so XML serialization calls
            /// it by name to describe the table. Renaming it would break that lookup. The method
            /// returns a complex type that accepts any XML Schema content and a diffgram, and it
            /// makes sure the ds_reporte schema is in the schema set it is given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new ds_reporte is made only to read its Namespace and its schema. It is not
                // filled and is not returned.
                ds_reporte ds = new ds_reporte();
                // The first wildcard allows zero or more elements from the XML Schema namespace
                // (MaxOccurs is decimal.MaxValue) with lax validation, which leaves room for an
                // inline schema.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace,
                // again with lax validation.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The two fixed attributes record which DataSet namespace and which typed table
                // class the content belongs to: the namespace comes from ds_reporte, and
                // tableTypeName is the literal class name RP_PACIENTEDataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // Gets the full DataSet schema that the table type depends on. It is added to xs
                // below unless an identical one is already there.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas for the same target namespace is there a
                // possible duplicate to look for; otherwise the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // Two in-memory buffers: s1 holds this DataSet's schema, and s2 is reused for
                    // each candidate already in xs. The finally block closes both on every path,
                    // including the early return.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is serialized once and compared against each
                        // candidate in turn.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating s2 before each write means that leftover bytes from a
                            // longer earlier candidate cannot affect the next comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Matching lengths are checked first as a cheap filter. For example, a
                            // 1200-byte schema is never compared byte by byte against an 1180-byte
                            // candidate.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are rewound, then read one byte at a time while the
                                // bytes keep agreeing and s1 has bytes left. The empty body is
                                // intended: all the work is done in the loop condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // If the loop ran s1 to its end, the candidate is taken as the
                                // same schema, and the type is returned without adding a duplicate
                                // to xs.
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
                // Reached when xs had no schema for the namespace or no candidate matched. The
                // DataSet schema is added so that the returned type's references resolve.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_PACIENTERow : global::System.Data.DataRow {
            /// <summary>
            /// The owning typed table, cached so that each property can get its column through a
            /// field rather than casting Table on every access.
            /// </summary>
            private RP_PACIENTEDataTable tableRP_PACIENTE;

            /// <summary>
            /// Reached only through NewRowFromBuilder, so Table is always an RP_PACIENTEDataTable
            /// and the cast here succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_PACIENTE = ((RP_PACIENTEDataTable)(this.Table));
            }

            /// <summary>
            /// Typed read and write of PACIENTEID. The getter reads the current version of the
            /// column and unboxes it to int. When the column holds DBNull, the unbox throws
            /// InvalidCastException, which is wrapped in StrongTypingException. Callers that may
            /// see an empty value should test IsPACIENTEIDNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception. The
                        // message names the column and table, so a failure points at the exact
                        // field even when the getter is called deep inside report code.
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_PACIENTE\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the row indexer outside BeginEdit raises RowChanging and
                    // RowChanged with DataRowAction.Change. If a RowChanging handler throws, the
                    // new value is not kept. Every other setter in this class behaves the same
                    // way.
                    this[this.tableRP_PACIENTE.PACIENTEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EXPEDIENTENO {
                get {
                    try {
                        // String properties throw on DBNull too, because casting DBNull.Value to
                        // string fails. An empty EXPEDIENTENO must be checked with
                        // IsEXPEDIENTENONull, not compared with null.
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

            /// <summary>
            /// MEDICOID reads and writes the raw column only. Changing it through this setter gives
            /// the row a different value in MEDICOID but does not itself look up the parent row;
            /// RP_MEDICORow resolves the parent when it is read.
            /// </summary>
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
                        // Returns the stored DateTime unchanged; no time zone or date-only
                        // conversion is done here.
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
                        // EDAD is handed back exactly as stored, as text. Anything that needs it
                        // as a number must parse it itself.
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
                        // STATUS unboxes straight to short. The column type is short, so the
                        // stored value always has that type and the cast fails only on DBNull.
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
                        // Same DBNull rule as FECHADENACIMIENTO. A row filled through the
                        // value-based AddRP_PACIENTERow always has a value here, while a row from
                        // NewRP_PACIENTERow has DBNull until the column is set.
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
                        // ISDELETED is read as a short. This property only exposes the stored
                        // value; setting it does not delete the row or hide it from the table.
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
                        // MEDICO is read from this row's own column and is not taken from the
                        // RP_MEDICORow parent, even when both are present.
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
            
            /// <summary>
            ///Gets or sets the value of the CODIGOPOSTAL column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODIGOPOSTAL {
                get {
                    try {
                        // Postal codes come back as the stored text, so a value such as 01234
                        // keeps its leading zero.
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
            
            /// <summary>
            /// Navigates to the parent row in RP_MEDICO through the relation named
            /// RP_MEDICO_RP_PACIENTE, which is looked up by name on each access.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow RP_MEDICORow {
                get {
                    // GetParentRow returns null when no row in the parent table matches this row's
                    // key values, for example when this row's key column in that relation is
                    // DBNull. Callers must check for null before using the result.
                    return ((RP_MEDICORow)(this.GetParentRow(this.Table.ParentRelations["RP_MEDICO_RP_PACIENTE"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's columns of that
                    // relation, so assigning a row here changes this row's own column values and
                    // raises the usual change events.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_MEDICO_RP_PACIENTE"]);
                }
            }
            
            /// <summary>
            ///Gets a value indicating whether the PACIENTEID column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                // IsNull checks the row's default version, which is the current value for a row in
                // the table. This is the safe test to make before reading any typed property that
                // would otherwise throw on DBNull.
                return this.IsNull(this.tableRP_PACIENTE.PACIENTEIDColumn);
            }
            
            /// <summary>
            ///Sets the PACIENTEID column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                // PACIENTEID is an int property, so it cannot be assigned null. Setting DBNull
                // here is the only way to clear it through the typed API. Like a property set,
                // this raises RowChanging and RowChanged.
                this[this.tableRP_PACIENTE.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            ///Gets a value indicating whether the EXPEDIENTENO column contains a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEXPEDIENTENONull() {
                // For a string column, IsNull is true only for DBNull. An empty string counts as a
                // value and reads back normally.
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
                // Clearing MEDICOID leaves RP_MEDICORow with no key to match, so the parent lookup
                // then returns null.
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
                // Returns true for a row created with NewRP_PACIENTERow whose FECHADENACIMIENTO
                // was never set, because new rows start with DBNull in every column.
                return this.IsNull(this.tableRP_PACIENTE.FECHADENACIMIENTOColumn);
            }
            
            /// <summary>
            ///Sets the FECHADENACIMIENTO column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADENACIMIENTONull() {
                // Clears a DateTime column that could not otherwise be emptied, since the property
                // only accepts a DateTime value.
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
                // STATUS is a short, so an unset STATUS is shown only by this check, never by a
                // sentinel value such as 0.
                return this.IsNull(this.tableRP_PACIENTE.STATUSColumn);
            }
            
            /// <summary>
            ///Sets the STATUS column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSTATUSNull() {
                // Clears STATUS without writing any number into it; IsSTATUSNull then returns
                // true.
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
                // Distinguishes an ISDELETED that was never set from one holding 0. The property
                // getter throws in the first case and returns 0 in the second.
                return this.IsNull(this.tableRP_PACIENTE.ISDELETEDColumn);
            }
            
            /// <summary>
            ///Sets the ISDELETED column to a null value.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISDELETEDNull() {
                // After this call, the ISDELETED getter throws StrongTypingException until a short
                // is written again.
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
                // Last of the null helpers. Every column has an IsXNull and SetXNull pair, because
                // InitClass leaves all 39 columns able to hold DBNull.
                this[this.tableRP_PACIENTE.SEGUROSOCIALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns this row's children through the relation named
            /// RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow[] GetRP_PACIENTE_HISTORIA_CLINICARows() {
                // If the relation cannot be found by name, for example when this table is not
                // inside a DataSet that defines it, an empty array is returned instead of an
                // exception being thrown.
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"] == null)) {
                    return new RP_PACIENTE_HISTORIA_CLINICARow[0];
                }
                else {
                    // GetChildRows builds its array with the child table's row type, which is what
                    // makes the cast to the typed array valid. A patient with no matching children
                    // gets a zero-length array, not null.
                    return ((RP_PACIENTE_HISTORIA_CLINICARow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"])));
                }
            }
            
            /// <summary>
            /// Same pattern for the children through RP_PACIENTE_RP_CARGO: an empty array when the
            /// relation is not found, otherwise the matching child rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_CARGO"])));
                }
            }
            
            /// <summary>
            /// Children through RP_PACIENTE_RP_CONSULTA, looked up by relation name on each call,
            /// so the result reflects the child table as it is at the time of the call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_CONSULTA"])));
                }
            }
            
            /// <summary>
            /// Children through RP_PACIENTE_RP_PACIENTE_INCAPACIDAD. As with the other getters, the
            /// result is a new array each time, and changing it does not change the table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow[] GetRP_PACIENTE_INCAPACIDADRows() {
                if ((this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"] == null)) {
                    return new RP_PACIENTE_INCAPACIDADRow[0];
                }
                else {
                    return ((RP_PACIENTE_INCAPACIDADRow[])(base.GetChildRows(this.Table.ChildRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"])));
                }
            }
            
            /// <summary>
            /// Children through RP_PACIENTE_RP_CARGO_ESTADO, with the same empty-array result when
            /// the relation cannot be found by name.
            /// </summary>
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
        ///Represents the row-change event of RP_PACIENTE.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_PACIENTERowChangeEventHandler(object sender, RP_PACIENTERowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTERowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// The row the event is about. It is already typed, so handlers need no cast.
            /// </summary>
            private RP_PACIENTERow eventRow;

            /// <summary>
            /// What happened to the row, as passed in from the untyped event: for example Add after
            /// AddRP_PACIENTERow, Change after a property set, or Delete in the deleting and
            /// deleted events.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Captures both values once. The table creates a new instance for each raised event,
            /// so handlers cannot see values from an earlier event through it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERowChangeEvent(RP_PACIENTERow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The typed row. In the deleted event, its current values can no longer be read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The DataRowAction copied from the untyped event arguments, so a single handler
            /// attached to several of the typed events can tell them apart.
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
