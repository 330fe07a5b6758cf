/*
 * The RP_PACIENTE_HISTORIA_CLINICA table of the typed DataSet ds_reporte (a patient's clinical
 * history): its typed DataTable, its typed row and its row-change event and delegate.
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
        public partial class RP_PACIENTE_HISTORIA_CLINICADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached reference to the PACIENTEID column, the first column (ordinal 0) that
            /// InitClass adds, typed int. Every typed accessor in the table and row classes reads
            /// this field instead of looking the column up by name. The field is null until
            /// InitClass or InitVars assigns it.
            /// </summary>
            private global::System.Data.DataColumn columnPACIENTEID;

            /// <summary>
            /// HEREDITARIOS column, ordinal 1, string. Like every column field here, InitClass
            /// assigns it once per new table, and InitVars rebinds it by name after cloning or
            /// deserialization.
            /// </summary>
            private global::System.Data.DataColumn columnHEREDITARIOS;

            /// <summary>
            /// PATOLOGICOS column, ordinal 2, string. Its position must stay in step with the third
            /// element of the value array built in AddRP_PACIENTE_HISTORIA_CLINICARow, because
            /// ItemArray fills columns by position.
            /// </summary>
            private global::System.Data.DataColumn columnPATOLOGICOS;

            /// <summary>
            /// NOPATOLOGICOS column, ordinal 3, string, the last text column before the three
            /// short-typed columns.
            /// </summary>
            private global::System.Data.DataColumn columnNOPATOLOGICOS;

            /// <summary>
            /// TIPODESANGREID column, ordinal 4, typed short rather than string. The row property
            /// and the add method therefore take a short, and a stored value outside the Int16
            /// range cannot be held.
            /// </summary>
            private global::System.Data.DataColumn columnTIPODESANGREID;

            /// <summary>
            /// TABAQUISMOID column, ordinal 5, short. It is one of the three short-typed columns,
            /// together with TIPODESANGREID and ALCOHOLISMOID.
            /// </summary>
            private global::System.Data.DataColumn columnTABAQUISMOID;

            /// <summary>
            /// ALCOHOLISMOID column, ordinal 6, short. It is the last non-string column, so every
            /// column from ordinal 7 onward holds text.
            /// </summary>
            private global::System.Data.DataColumn columnALCOHOLISMOID;

            /// <summary>
            /// INT_REPRODUCTOR column, ordinal 7, string. It is the first of the eleven INT_
            /// columns that InitClass adds consecutively at ordinals 7 to 17.
            /// </summary>
            private global::System.Data.DataColumn columnINT_REPRODUCTOR;

            /// <summary>
            /// INT_HEMOLINFATICO column, ordinal 8, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_HEMOLINFATICO;

            /// <summary>
            /// INT_CARDIOVASCULAR column, ordinal 9, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_CARDIOVASCULAR;

            /// <summary>
            /// INT_SISTEMANERVIOSO column, ordinal 10, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_SISTEMANERVIOSO;

            /// <summary>
            /// INT_MUSCULOESQUELETICO column, ordinal 11, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_MUSCULOESQUELETICO;

            /// <summary>
            /// INT_URINARIO column, ordinal 12, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_URINARIO;

            /// <summary>
            /// INT_DIGESTIVO column, ordinal 13, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_DIGESTIVO;

            /// <summary>
            /// INT_ENDOCRINO column, ordinal 14, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_ENDOCRINO;

            /// <summary>
            /// INT_RESPIRATORIO column, ordinal 15, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_RESPIRATORIO;

            /// <summary>
            /// INT_PIELANEXOS column, ordinal 16, string.
            /// </summary>
            private global::System.Data.DataColumn columnINT_PIELANEXOS;

            /// <summary>
            /// INT_SISTEMASGENERALES column, ordinal 17, string, the last of the INT_ group.
            /// </summary>
            private global::System.Data.DataColumn columnINT_SISTEMASGENERALES;

            /// <summary>
            /// EXP_CABEZA column, ordinal 18, string. It is the first of the ten EXP_ columns,
            /// which occupy ordinals 18 to 27.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_CABEZA;

            /// <summary>
            /// EXP_HABITUSEXTERIOR column, ordinal 19, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_HABITUSEXTERIOR;

            /// <summary>
            /// EXP_CUELLO column, ordinal 20, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_CUELLO;

            /// <summary>
            /// EXP_TORAX column, ordinal 21, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_TORAX;

            /// <summary>
            /// EXP_ABDOMEN column, ordinal 22, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_ABDOMEN;

            /// <summary>
            /// EXP_GENITALES column, ordinal 23, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_GENITALES;

            /// <summary>
            /// EXP_EXTREMIDADES column, ordinal 24, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_EXTREMIDADES;

            /// <summary>
            /// EXP_GINECOLOGICA column, ordinal 25, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_GINECOLOGICA;

            /// <summary>
            /// EXP_COLUMNAVERTEBRAL column, ordinal 26, string.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_COLUMNAVERTEBRAL;

            /// <summary>
            /// EXP_NEUROLOGICA column, ordinal 27, string, the last of the EXP_ group.
            /// </summary>
            private global::System.Data.DataColumn columnEXP_NEUROLOGICA;

            /// <summary>
            /// ALERGIAS column, ordinal 28, string, the last of the 29 columns. This is why
            /// AddRP_PACIENTE_HISTORIA_CLINICARow builds a 29-element array whose final entry lands
            /// here.
            /// </summary>
            private global::System.Data.DataColumn columnALERGIAS;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICADataTable() {
                // The name is set before any column exists. Lookups through a DataSet's Tables
                // collection and the XML element name for the table both use this string.
                this.TableName = "RP_PACIENTE_HISTORIA_CLINICA";
                // BeginInit and EndInit bracket InitClass, so that work a DataTable postpones
                // during initialization is applied only once the whole column set is in place.
                this.BeginInit();
                this.InitClass();
                // After EndInit the table holds exactly the 29 columns from InitClass. It has no
                // rows, primary key or constraints.
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_HISTORIA_CLINICADataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // The source table must belong to a DataSet, because table.DataSet is dereferenced
                // here. CaseSensitive is copied only when the source overrides its DataSet's
                // value; otherwise this table keeps inheriting it from the DataSet it later joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is, by culture name. Two distinct
                // CultureInfo objects for the same culture therefore count as equal, and nothing
                // is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                // The XML namespace follows the same rule: it is copied only when the source
                // table's namespace differs from its DataSet's.
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without any comparison against the
                // DataSet. MinimumCapacity only presizes row storage; it does not limit the row
                // count.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_PACIENTE_HISTORIA_CLINICADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars binds the column fields to the restored columns by name. Without this
                // call every typed accessor on a deserialized table would hit a null column field.
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    // Returns the cached column rather than a lookup. The result is null if
                    // InitVars ran on a table with no column of this name, because
                    // DataColumnCollection's string indexer returns null for an unknown name.
                    return this.columnPACIENTEID;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HEREDITARIOSColumn {
                get {
                    // This is the same DataColumn object held in Columns, so it works for untyped
                    // access such as row[table.HEREDITARIOSColumn], for Select filters and for
                    // data binding.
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
                    // This column is typed short. Values read through it with the untyped row
                    // indexer come back boxed as Int16, not Int32.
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
                    // The INT_ and EXP_ column properties all follow the same pattern: each
                    // returns the field that InitClass or InitVars assigned, with no check for
                    // null.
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
                    // Ordinal 18 in a table built by the public constructor. Code that reads
                    // ItemArray by position relies on that ordering from InitClass.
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
                    // Last column property. Like the others, it reflects the field cached at
                    // construction, clone or deserialization, not a fresh lookup.
                    return this.columnALERGIAS;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    // Counts every entry in Rows, including rows whose RowState is Deleted, since
                    // DataRowCollection keeps those until AcceptChanges. Browsable(false) keeps
                    // the property out of designer property grids.
                    return this.Rows.Count;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow this[int index] {
                get {
                    // The cast holds for each row because NewRowFromBuilder makes every row of
                    // this table a RP_PACIENTE_HISTORIA_CLINICARow. An index outside 0..Count-1
                    // throws from the Rows indexer; for example, with 3 rows, index 2 is the last
                    // valid one and 3 throws.
                    return ((RP_PACIENTE_HISTORIA_CLINICARow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Typed counterpart of RowChanging. OnRowChanging raises it after the untyped event,
            /// and only when a handler is attached.
            /// </summary>
            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowChanging;

            /// <summary>
            /// Typed counterpart of RowChanged, raised from OnRowChanged after the untyped event.
            /// </summary>
            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowChanged;

            /// <summary>
            /// Typed counterpart of RowDeleting, raised from OnRowDeleting while the row still
            /// holds its values.
            /// </summary>
            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowDeleting;

            /// <summary>
            /// Typed counterpart of RowDeleted, raised from OnRowDeleted once the row is marked
            /// Deleted.
            /// </summary>
            public event RP_PACIENTE_HISTORIA_CLINICARowChangeEventHandler RP_PACIENTE_HISTORIA_CLINICARowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTE_HISTORIA_CLINICARow(RP_PACIENTE_HISTORIA_CLINICARow row) {
                // Adds a row already built, usually one from NewRP_PACIENTE_HISTORIA_CLINICARow.
                // Rows.Add throws if the row already belongs to a table. On success it marks the
                // row Added and raises the change events with action Add.
                this.Rows.Add(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow AddRP_PACIENTE_HISTORIA_CLINICARow(int PACIENTEID, string HEREDITARIOS, string PATOLOGICOS, string NOPATOLOGICOS, short TIPODESANGREID, short TABAQUISMOID, short ALCOHOLISMOID, string INT_REPRODUCTOR, string INT_HEMOLINFATICO, string INT_CARDIOVASCULAR, string INT_SISTEMANERVIOSO, string INT_MUSCULOESQUELETICO, string INT_URINARIO, string INT_DIGESTIVO, string INT_ENDOCRINO, string INT_RESPIRATORIO, string INT_PIELANEXOS, string INT_SISTEMASGENERALES, string EXP_CABEZA, string EXP_HABITUSEXTERIOR, string EXP_CUELLO, string EXP_TORAX, string EXP_ABDOMEN, string EXP_GENITALES, string EXP_EXTREMIDADES, string EXP_GINECOLOGICA, string EXP_COLUMNAVERTEBRAL, string EXP_NEUROLOGICA, string ALERGIAS) {
                // NewRow builds a detached row through NewRowFromBuilder, which is why the cast to
                // the typed row cannot fail. The int and short parameters cannot carry DBNull, so
                // rows added through this overload always have values in PACIENTEID,
                // TIPODESANGREID, TABAQUISMOID and ALCOHOLISMOID.
                RP_PACIENTE_HISTORIA_CLINICARow rowRP_PACIENTE_HISTORIA_CLINICARow = ((RP_PACIENTE_HISTORIA_CLINICARow)(this.NewRow()));
                // The array order must match the column order created in InitClass, because
                // ItemArray assigns element i to column i: PACIENTEID goes to ordinal 0 and
                // ALERGIAS to ordinal 28. Swapping two string arguments would store text in the
                // wrong column without any error. A value that cannot be converted to a column's
                // type throws.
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
                // ItemArray is filled while the row is still detached. The values are therefore
                // already in place when Rows.Add raises the add events, and handlers see a
                // complete row.
                rowRP_PACIENTE_HISTORIA_CLINICARow.ItemArray = columnValuesArray;
                // Attaches the row with RowState Added. The method returns the same instance, so
                // callers can keep editing it through the typed properties.
                this.Rows.Add(rowRP_PACIENTE_HISTORIA_CLINICARow);
                return rowRP_PACIENTE_HISTORIA_CLINICARow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the untyped Rows collection. A foreach over the table yields objects
                // that must be cast to RP_PACIENTE_HISTORIA_CLINICARow, and rows marked Deleted
                // are included.
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema but not the rows, and obtains the new object
                // through CreateInstance, so the copy is of this typed class.
                RP_PACIENTE_HISTORIA_CLINICADataTable cln = ((RP_PACIENTE_HISTORIA_CLINICADataTable)(base.Clone()));
                // InitVars binds the clone's column fields by name to the DataColumn objects that
                // base.Clone left in the clone's Columns collection. Without this, the clone's
                // typed accessors could use column objects that are not part of its collection.
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // DataTable calls this when it needs a new instance of the same type, as in Clone.
                // Because it uses the public constructor, the new instance starts with the 29
                // InitClass columns before the base class applies the copied schema.
                return new RP_PACIENTE_HISTORIA_CLINICADataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is re-read by name from the base collection. A name missing from the
                // table leaves that field null, and typed access to that column then fails.
                // InitVars adds or changes no columns; it only refreshes the cached references.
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
                // Each column is created with no expression and MappingType.Element, so XML output
                // writes it as a child element rather than an attribute. Adding the columns in
                // this order fixes their ordinals. No column sets AllowDBNull to false, Unique or
                // a default value, and no primary key is set here, so every column accepts DBNull
                // and nothing here makes PACIENTEID unique.
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnHEREDITARIOS = new global::System.Data.DataColumn("HEREDITARIOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHEREDITARIOS);
                this.columnPATOLOGICOS = new global::System.Data.DataColumn("PATOLOGICOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPATOLOGICOS);
                this.columnNOPATOLOGICOS = new global::System.Data.DataColumn("NOPATOLOGICOS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOPATOLOGICOS);
                // The three ID columns at ordinals 4 to 6 use short (Int16). A value outside
                // -32768..32767 cannot be stored, and the typed setters accept only short.
                this.columnTIPODESANGREID = new global::System.Data.DataColumn("TIPODESANGREID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIPODESANGREID);
                this.columnTABAQUISMOID = new global::System.Data.DataColumn("TABAQUISMOID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTABAQUISMOID);
                this.columnALCOHOLISMOID = new global::System.Data.DataColumn("ALCOHOLISMOID", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnALCOHOLISMOID);
                // Every remaining column, ordinals 7 to 28, is a string. That makes 22 here and 25
                // string columns in total when HEREDITARIOS, PATOLOGICOS and NOPATOLOGICOS are
                // counted.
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
                // Returns a new detached row in which every column is DBNull, since no defaults
                // are set. The row is not in Rows until it is passed to
                // AddRP_PACIENTE_HISTORIA_CLINICARow, and reading any typed property before
                // assigning it throws.
                return ((RP_PACIENTE_HISTORIA_CLINICARow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // DataTable calls this whenever it creates a row, including NewRow, adding by
                // values and loading from a reader or XML. Every row of this table is therefore of
                // the typed class, and the casts in the indexer and event methods hold.
                return new RP_PACIENTE_HISTORIA_CLINICARow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports the typed row class to DataTable, which uses it wherever it needs the
                // row type, such as when it creates arrays of rows.
                return typeof(RP_PACIENTE_HISTORIA_CLINICARow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The untyped RowChanged event runs first. The typed event follows only when a
                // handler is attached, with e.Row cast to the typed row and e.Action passed
                // through unchanged: for example, Add after Rows.Add, or Change after an edit is
                // committed.
                base.OnRowChanged(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowChanged != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowChanged(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the change takes effect. Untyped handlers run first, then typed
                // handlers receive the same row and action.
                base.OnRowChanging(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowChanging != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowChanging(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Raised after the row is marked Deleted. Reading typed properties in a handler
                // can throw, because the current values of a deleted row are not accessible.
                base.OnRowDeleted(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowDeleted != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowDeleted(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before the delete takes effect, while the row still has readable current
                // values. This is the point at which a handler can still inspect them.
                base.OnRowDeleting(e);
                if ((this.RP_PACIENTE_HISTORIA_CLINICARowDeleting != null)) {
                    this.RP_PACIENTE_HISTORIA_CLINICARowDeleting(this, new RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(((RP_PACIENTE_HISTORIA_CLINICARow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTE_HISTORIA_CLINICARow(RP_PACIENTE_HISTORIA_CLINICARow row) {
                // Rows.Remove deletes the row and then accepts that change, so the row leaves the
                // collection entirely instead of staying as Deleted. GetChanges will not report it
                // afterwards; calling Delete on the row keeps a pending deletion instead.
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Called through XmlSchemaProvider when an XmlSerializer needs this table's
                // schema. It returns a complex type describing inline schema content followed by a
                // diffgram, and adds the DataSet schema to xs unless the comparison below finds it
                // there already.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh ds_reporte is built only to read its Namespace and its serializable
                // schema. It holds no data.
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // First particle: any number of elements (0 to unbounded, using decimal.MaxValue)
                // from the XML Schema namespace, processed laxly. This is where the inline schema
                // travels.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // Second particle: the diffgram element, required once, since MaxOccurs keeps its
                // default of 1. It carries the rows and their states.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The two fixed attributes record the DataSet's namespace and the table type.
                // tableTypeName holds the class name, not the table name.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTE_HISTORIA_CLINICADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The DataSet schema is added only when xs holds no equal schema for its target
                // namespace. Adding a second schema with the same target namespace to an
                // XmlSchemaSet can cause duplicate-declaration errors when the set is compiled.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 receives the serialized DataSet schema once. Each existing schema
                        // with the same target namespace is then written into s2 and compared
                        // against it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // SetLength(0) empties s2 before each candidate, so bytes from the
                            // previous schema do not carry over into the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only outputs of equal length are compared byte by byte. The loop
                            // stops at the end of s1 or when a ReadByte pair differs.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match. The schema is treated
                                // as already present, and type is returned without adding
                                // dsSchema.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Both streams are closed whether a match returned early, the loop
                        // finished, or writing a schema threw.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // No matching schema was found, or xs had none for the namespace, so the DataSet
                // schema is added before the same type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_PACIENTE_HISTORIA_CLINICARow : global::System.Data.DataRow
        {
            
            /// <summary>
            /// The owning typed table, cached at construction, so each property reaches its column
            /// fields directly. A row stays with the table that built it, so this reference does
            /// not change.
            /// </summary>
            private RP_PACIENTE_HISTORIA_CLINICADataTable tableRP_PACIENTE_HISTORIA_CLINICA;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_HISTORIA_CLINICARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The DataRowBuilder has already tied this row to its table. The cast holds
                // because only this table's NewRowFromBuilder calls this internal constructor.
                this.tableRP_PACIENTE_HISTORIA_CLINICA = ((RP_PACIENTE_HISTORIA_CLINICADataTable)(this.Table));
            }

            /// <summary>
            ///Gets or sets the value of the PACIENTEID column.
            ///</summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    // Reading DBNull makes the unboxing cast throw InvalidCastException, which is
                    // rethrown as StrongTypingException with the original as inner exception.
                    // Check IsPACIENTEIDNull first. For example, a row from
                    // NewRP_PACIENTE_HISTORIA_CLINICARow that was never assigned throws here.
                    try {
                        return ((int)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    // The int is boxed and stored as the row's current value. DBNull cannot be
                    // stored through this property; use SetPACIENTEIDNull for that.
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
                        // DBNull.Value is not a string, so the cast throws and becomes a
                        // StrongTypingException naming HEREDITARIOS. Any other stored string is
                        // returned unchanged.
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.HEREDITARIOSColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HEREDITARIOS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Stores the string in column ordinal 1. Clearing the value to DBNull is done
                    // through SetHEREDITARIOSNull.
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
                        // Same pattern as HEREDITARIOS: a string value is returned, and DBNull
                        // leads to StrongTypingException.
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
                        // Throws StrongTypingException for DBNull. IsNOPATOLOGICOSNull is the
                        // check that avoids the exception.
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
                        // Unboxes to short. A boxed value of any other numeric type would also
                        // raise InvalidCastException, but the column type set in InitClass keeps
                        // stored values as Int16.
                        return ((short)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPODESANGREID\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    // The short is boxed and stored in ordinal 4. Setting a null value is only
                    // possible through SetTIPODESANGREIDNull.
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
                        // Short-typed like TIPODESANGREID. A DBNull value throws
                        // StrongTypingException, so test IsTABAQUISMOIDNull before reading.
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
                        // The last short-typed property. Rows added through
                        // AddRP_PACIENTE_HISTORIA_CLINICARow always hold a value here unless it is
                        // later cleared with SetALCOHOLISMOIDNull.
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
                        // The INT_ properties from here to INT_SISTEMASGENERALES share one
                        // pattern. A string is returned as stored; DBNull is turned into a
                        // StrongTypingException that names the column and table.
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.INT_REPRODUCTORColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'INT_REPRODUCTOR\' in table \'RP_PACIENTE_HISTORIA_CLINICA\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    // Writes ordinal 7. The setter goes through the untyped indexer, so the
                    // table's change events fire for this write as for any other column edit.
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
                        // Throws for DBNull like the other text columns. The exception message
                        // names INT_CARDIOVASCULAR, which identifies the failing column in logs.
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
                        // Wraps the cast failure in StrongTypingException and keeps the
                        // InvalidCastException as inner exception.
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
                        // Reads ordinal 13 through the cached column. A null column field,
                        // possible on a table that never ran InitClass or InitVars, fails here
                        // before any cast.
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
                        // Same read pattern. Callers that treat a missing value as empty must test
                        // IsINT_RESPIRATORIONull first instead of catching the exception.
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string INT_SISTEMASGENERALES {
                get {
                    try {
                        // The last INT_ property. DBNull gives StrongTypingException; any stored
                        // string is returned unchanged.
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
                        // The EXP_ properties through EXP_NEUROLOGICA follow the same pattern as
                        // the INT_ ones, reading ordinals 18 to 27.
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
                        // Reads ordinal 19. DBNull is reported as StrongTypingException naming
                        // EXP_HABITUSEXTERIOR.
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
                        // Same pattern for ordinal 21. Check IsEXP_TORAXNull to avoid the
                        // exception on rows where this field was never set.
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
                        // Reads ordinal 23 and throws StrongTypingException when the value is
                        // DBNull.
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
                        // Reads ordinal 25. Its null check is IsEXP_GINECOLOGICANull.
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
                        // The last EXP_ property, ordinal 27. It throws StrongTypingException for
                        // DBNull.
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
                        // Reads the final column, ordinal 28. Like every typed getter here, it
                        // throws StrongTypingException for DBNull rather than returning null.
                        return ((string)(this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ALERGIAS\' in table \'RP_PACIENTE_HISTORIA_CLINICA\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Writes ordinal 28. Clearing the value back to DBNull goes through
                    // SetALERGIASNull.
                    this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    // Finds the relation named RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA among this
                    // table's parent relations. GetParentRow then returns the matching parent row,
                    // or null when no parent row has matching key values. The cast expects the
                    // parent table's rows to be RP_PACIENTERow.
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"])));
                }
                set {
                    // SetParentRow links this row to the given parent through the same relation by
                    // copying the parent's key values into this row's child columns of that
                    // relation.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                // IsNull tests the current value for DBNull. Call it before the PACIENTEID getter,
                // which throws on DBNull.
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                // Convert.DBNull is DBNull.Value. After this call IsPACIENTEIDNull returns true
                // and the PACIENTEID getter throws StrongTypingException.
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHEREDITARIOSNull() {
                // Returns true for DBNull. A stored string of any content returns false.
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
                // The null check for a short-typed column. It is the only way to tell an unset
                // TIPODESANGREID from a stored number without catching an exception.
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.TIPODESANGREIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTIPODESANGREIDNull() {
                // Clears the short column to DBNull, which the typed setter cannot do because it
                // accepts only short.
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
                // Each remaining Is…Null and Set…Null pair works the same way on its own column.
                // Is…Null returns true for DBNull, and Set…Null stores DBNull.Value, after which
                // the typed getter throws.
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
                // Checks ordinal 18. Every EXP_ pair below follows the same rule.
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
                // Null check for the last column. Pair it with the ALERGIAS getter to avoid
                // StrongTypingException.
                return this.IsNull(this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetALERGIASNull() {
                // Stores DBNull in ALERGIAS. The row's change events fire as for any other column
                // write.
                this[this.tableRP_PACIENTE_HISTORIA_CLINICA.ALERGIASColumn] = global::System.Convert.DBNull;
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

            /// <summary>
            /// The row the event concerns. For Deleted events it is the deleted row, whose current
            /// values may no longer be readable.
            /// </summary>
            private RP_PACIENTE_HISTORIA_CLINICARow eventRow;

            /// <summary>
            /// What happened to the row, copied from the DataRowChangeEventArgs: for example Add,
            /// Change, Delete, Commit or Rollback.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARowChangeEvent(RP_PACIENTE_HISTORIA_CLINICARow row, global::System.Data.DataRowAction action) {
                // Both values are set only here, so an event object does not change after
                // construction.
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_HISTORIA_CLINICARow Row {
                get {
                    // The typed row passed from the table's On… methods. It is already cast there,
                    // so handlers need no cast of their own.
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    // The action passed through unchanged from the underlying DataTable event.
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
