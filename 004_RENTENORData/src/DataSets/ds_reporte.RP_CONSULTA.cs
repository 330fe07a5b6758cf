/*
 * The RP_CONSULTA table of the typed DataSet ds_reporte (consultations): its typed DataTable, its
 * typed row and its row-change event and delegate.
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
        public partial class RP_CONSULTADataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached reference to the CONSULTAID column, an int column. It and the other column
            /// fields below are filled in two ways: by InitClass when the public constructor builds
            /// the schema, and by InitVars, which looks each column up by name after
            /// deserialization or Clone. Every typed row accessor reads its column through these
            /// fields, so a field that stays null breaks the matching property.
            /// </summary>
            private global::System.Data.DataColumn columnCONSULTAID;

            /// <summary>
            /// PACIENTEID column (int). AddRP_CONSULTARow fills it from item 0 of the given patient
            /// row, and the RP_PACIENTERow property of a row reads and writes it through the
            /// RP_PACIENTE_RP_CONSULTA relation.
            /// </summary>
            private global::System.Data.DataColumn columnPACIENTEID;

            /// <summary>
            /// MEDICOID column (int). AddRP_CONSULTARow fills it from item 0 of the given doctor
            /// row, and it is the value the RP_MEDICO_RP_CONSULTA relation matches when
            /// RP_MEDICORow is read.
            /// </summary>
            private global::System.Data.DataColumn columnMEDICOID;

            /// <summary>
            /// FECHADECONSULTA column, typed DateTime. It has no default value, so a new row holds
            /// DBNull here until it is set.
            /// </summary>
            private global::System.Data.DataColumn columnFECHADECONSULTA;

            /// <summary>
            /// MOTIVOCONSULTA column, a string limited to 2000 characters by InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnMOTIVOCONSULTA;

            /// <summary>
            /// PESO column, typed decimal and nullable like every column in this table.
            /// </summary>
            private global::System.Data.DataColumn columnPESO;

            /// <summary>
            /// PESOREGULAR column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnPESOREGULAR;

            /// <summary>
            /// PESOIDEAL column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnPESOIDEAL;

            /// <summary>
            /// TALLA column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnTALLA;

            /// <summary>
            /// PRESIONSISTOLICA column, typed int, so it accepts whole numbers only.
            /// </summary>
            private global::System.Data.DataColumn columnPRESIONSISTOLICA;

            /// <summary>
            /// PRESIONDIASTOLICA column, typed int.
            /// </summary>
            private global::System.Data.DataColumn columnPRESIONDIASTOLICA;

            /// <summary>
            /// PULSO column, typed int.
            /// </summary>
            private global::System.Data.DataColumn columnPULSO;

            /// <summary>
            /// TEMPERATURA column, typed decimal, so it can hold fractional readings.
            /// </summary>
            private global::System.Data.DataColumn columnTEMPERATURA;

            /// <summary>
            /// FRECUENCIARESPIRATORIA column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnFRECUENCIARESPIRATORIA;

            /// <summary>
            /// FRECUENCIACARDIACA column, typed decimal.
            /// </summary>
            private global::System.Data.DataColumn columnFRECUENCIACARDIACA;

            /// <summary>
            /// SOMATOMETRIA column, a string. At 50 characters its limit is the shortest in the
            /// table.
            /// </summary>
            private global::System.Data.DataColumn columnSOMATOMETRIA;

            /// <summary>
            /// SINTOMAS column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnSINTOMAS;

            /// <summary>
            /// ESTUDIOSDELABORATORIO column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnESTUDIOSDELABORATORIO;

            /// <summary>
            /// DIAGNOSTICO column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnDIAGNOSTICO;

            /// <summary>
            /// APARATOSYSISTEMAS column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnAPARATOSYSISTEMAS;

            /// <summary>
            /// EXPLORACIONFISICA column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnEXPLORACIONFISICA;

            /// <summary>
            /// TERAPEUTICA column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnTERAPEUTICA;

            /// <summary>
            /// TRATAMIENTO column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnTRATAMIENTO;

            /// <summary>
            /// OBSERVACIONES column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnOBSERVACIONES;

            /// <summary>
            /// NOTAS column, a string limited to 2000 characters.
            /// </summary>
            private global::System.Data.DataColumn columnNOTAS;

            /// <summary>
            /// FECHADECREACION column, typed DateTime. It is the last of the 26 columns, so it is
            /// the last slot of the value array in AddRP_CONSULTARow.
            /// </summary>
            private global::System.Data.DataColumn columnFECHADECREACION;

            /// <summary>
            /// Builds an empty table with the full column schema. The name RP_CONSULTA is set first
            /// because the relations named RP_PACIENTE_RP_CONSULTA and the others are looked up on
            /// this table by those names. InitClass runs between BeginInit and EndInit, so the
            /// columns are added within the DataTable's initialization phase.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTADataTable() {
                this.TableName = "RP_CONSULTA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies only table-level settings from another table; no columns or rows are added
            /// here. CaseSensitive, Locale and Namespace are copied only when the source table
            /// overrides its DataSet's value, so a value the source only inherits stays inherited
            /// here. Locale is compared by culture name through ToString. The source table must
            /// belong to a DataSet, or reading table.DataSet.CaseSensitive throws
            /// NullReferenceException.
            /// </summary>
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

            /// <summary>
            /// Deserialization path: the base constructor restores the columns from the serialized
            /// schema, but the typed fields are not part of that data. InitVars therefore rebinds
            /// them by name. Without it, every column property and every row accessor would see
            /// null columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CONSULTADataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the cached column. This property and the other column properties below
            /// return whatever InitClass or InitVars stored, and each row accessor indexes the row
            /// through one of them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CONSULTAIDColumn {
                get {
                    return this.columnCONSULTAID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PACIENTEIDColumn {
                get {
                    return this.columnPACIENTEID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MEDICOIDColumn {
                get {
                    return this.columnMEDICOID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECONSULTAColumn {
                get {
                    return this.columnFECHADECONSULTA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MOTIVOCONSULTAColumn {
                get {
                    return this.columnMOTIVOCONSULTA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PESOColumn {
                get {
                    return this.columnPESO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PESOREGULARColumn {
                get {
                    return this.columnPESOREGULAR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PESOIDEALColumn {
                get {
                    return this.columnPESOIDEAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TALLAColumn {
                get {
                    return this.columnTALLA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRESIONSISTOLICAColumn {
                get {
                    return this.columnPRESIONSISTOLICA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PRESIONDIASTOLICAColumn {
                get {
                    return this.columnPRESIONDIASTOLICA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PULSOColumn {
                get {
                    return this.columnPULSO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TEMPERATURAColumn {
                get {
                    return this.columnTEMPERATURA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FRECUENCIARESPIRATORIAColumn {
                get {
                    return this.columnFRECUENCIARESPIRATORIA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FRECUENCIACARDIACAColumn {
                get {
                    return this.columnFRECUENCIACARDIACA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SOMATOMETRIAColumn {
                get {
                    return this.columnSOMATOMETRIA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SINTOMASColumn {
                get {
                    return this.columnSINTOMAS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ESTUDIOSDELABORATORIOColumn {
                get {
                    return this.columnESTUDIOSDELABORATORIO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DIAGNOSTICOColumn {
                get {
                    return this.columnDIAGNOSTICO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn APARATOSYSISTEMASColumn {
                get {
                    return this.columnAPARATOSYSISTEMAS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn EXPLORACIONFISICAColumn {
                get {
                    return this.columnEXPLORACIONFISICA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TERAPEUTICAColumn {
                get {
                    return this.columnTERAPEUTICA;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TRATAMIENTOColumn {
                get {
                    return this.columnTRATAMIENTO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OBSERVACIONESColumn {
                get {
                    return this.columnOBSERVACIONES;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NOTASColumn {
                get {
                    return this.columnNOTAS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHADECREACIONColumn {
                get {
                    return this.columnFECHADECREACION;
                }
            }
            
            /// <summary>
            /// Same value as Rows.Count, which includes rows marked Deleted but not yet accepted.
            /// Browsable(false) hides it from property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Returns the row at the given position, cast to RP_CONSULTARow. The cast succeeds
            /// because NewRowFromBuilder makes this table create only RP_CONSULTARow instances. An
            /// index outside 0 to Count-1 throws from the underlying Rows indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow this[int index] {
                get {
                    return ((RP_CONSULTARow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised by OnRowChanging before a change is applied to a row. The row arrives already
            /// typed, and an exception thrown by a handler propagates out of the operation that
            /// caused the change.
            /// </summary>
            public event RP_CONSULTARowChangeEventHandler RP_CONSULTARowChanging;
            
            /// <summary>
            /// Raised by OnRowChanged after a row was added, changed, committed or rolled back. The
            /// Action in the event tells which of these happened.
            /// </summary>
            public event RP_CONSULTARowChangeEventHandler RP_CONSULTARowChanged;
            
            /// <summary>
            /// Raised by OnRowDeleting before a row is marked deleted.
            /// </summary>
            public event RP_CONSULTARowChangeEventHandler RP_CONSULTARowDeleting;
            
            /// <summary>
            /// Raised by OnRowDeleted after a row is marked deleted. The row is still reachable,
            /// but reading its current values throws because it is in the Deleted state.
            /// </summary>
            public event RP_CONSULTARowChangeEventHandler RP_CONSULTARowDeleted;
            
            /// <summary>
            /// Adds a row made by NewRP_CONSULTARow. Rows.Add throws if the row already belongs to
            /// a table or came from a different table, and it raises the change events with action
            /// Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CONSULTARow(RP_CONSULTARow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates, fills and adds a row in one call. Values go into an array whose order must
            /// match the column order in InitClass. Slots 1 and 2, PACIENTEID and MEDICOID, start
            /// as null and are filled only from the parent rows that are given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow AddRP_CONSULTARow(int CONSULTAID, RP_PACIENTERow parentRP_PACIENTERowByRP_PACIENTE_RP_CONSULTA, RP_MEDICORow parentRP_MEDICORowByRP_MEDICO_RP_CONSULTA, System.DateTime FECHADECONSULTA, string MOTIVOCONSULTA, decimal PESO, decimal PESOREGULAR, decimal PESOIDEAL, decimal TALLA, int PRESIONSISTOLICA, int PRESIONDIASTOLICA, int PULSO, decimal TEMPERATURA, decimal FRECUENCIARESPIRATORIA, decimal FRECUENCIACARDIACA, string SOMATOMETRIA, string SINTOMAS, string ESTUDIOSDELABORATORIO, string DIAGNOSTICO, string APARATOSYSISTEMAS, string EXPLORACIONFISICA, string TERAPEUTICA, string TRATAMIENTO, string OBSERVACIONES, string NOTAS, System.DateTime FECHADECREACION) {
                // NewRow goes through NewRowFromBuilder, so the cast to RP_CONSULTARow holds. The
                // row stays detached until Rows.Add below.
                RP_CONSULTARow rowinfo = ((RP_CONSULTARow)(this.NewRow()));
                // Twenty-six slots, one per column, in InitClass order. Moving a column in
                // InitClass without moving its slot here would put a value into the wrong column
                // or fail on a type mismatch.
                object[] columnValuesArray = new object[] {
                        CONSULTAID,
                        null,
                        null,
                        FECHADECONSULTA,
                        MOTIVOCONSULTA,
                        PESO,
                        PESOREGULAR,
                        PESOIDEAL,
                        TALLA,
                        PRESIONSISTOLICA,
                        PRESIONDIASTOLICA,
                        PULSO,
                        TEMPERATURA,
                        FRECUENCIARESPIRATORIA,
                        FRECUENCIACARDIACA,
                        SOMATOMETRIA,
                        SINTOMAS,
                        ESTUDIOSDELABORATORIO,
                        DIAGNOSTICO,
                        APARATOSYSISTEMAS,
                        EXPLORACIONFISICA,
                        TERAPEUTICA,
                        TRATAMIENTO,
                        OBSERVACIONES,
                        NOTAS,
                        FECHADECREACION};
                // Takes item 0 of the patient row as the key value. For example, a patient row
                // whose first column holds 17 makes PACIENTEID 17. When no patient row is passed,
                // the slot stays null.
                if ((parentRP_PACIENTERowByRP_PACIENTE_RP_CONSULTA != null)) {
                    columnValuesArray[1] = parentRP_PACIENTERowByRP_PACIENTE_RP_CONSULTA[0];
                }
                // Same rule for the doctor row: its first item becomes MEDICOID. A null doctor row
                // leaves the slot null.
                if ((parentRP_MEDICORowByRP_MEDICO_RP_CONSULTA != null)) {
                    columnValuesArray[2] = parentRP_MEDICORowByRP_MEDICO_RP_CONSULTA[0];
                }
                // Assigning ItemArray skips null entries, so PACIENTEID and MEDICOID stay DBNull
                // when no parent row was passed. The assignment throws ArgumentException when a
                // value cannot be stored in its column's type, or when a string is longer than its
                // column's MaxLength.
                rowinfo.ItemArray = columnValuesArray;
                // Adding fires RP_CONSULTARowChanging and RP_CONSULTARowChanged with action Add. A
                // constraint from the enclosing DataSet that the row breaks makes this call throw,
                // and the row is then not added.
                this.Rows.Add(rowinfo);
                return rowinfo;
            }
            
            /// <summary>
            /// Enumerates the table's rows as plain objects. A foreach that declares RP_CONSULTARow
            /// as its loop variable casts each item, which holds because every row here is typed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone copies the schema without the rows and builds the new table through
            /// CreateInstance. InitVars then rebinds the typed fields by name to the clone's own
            /// columns, so its accessors do not point at this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CONSULTADataTable cln = ((RP_CONSULTADataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Makes the base Clone and Copy operations produce an RP_CONSULTADataTable instead of
            /// a plain DataTable. That is what makes the cast in Clone valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CONSULTADataTable();
            }
            
            /// <summary>
            /// Looks each column up by its name string. A name that is not in Columns yields null
            /// for that field, so these strings must stay identical to those used in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnCONSULTAID = base.Columns["CONSULTAID"];
                this.columnPACIENTEID = base.Columns["PACIENTEID"];
                this.columnMEDICOID = base.Columns["MEDICOID"];
                this.columnFECHADECONSULTA = base.Columns["FECHADECONSULTA"];
                this.columnMOTIVOCONSULTA = base.Columns["MOTIVOCONSULTA"];
                this.columnPESO = base.Columns["PESO"];
                this.columnPESOREGULAR = base.Columns["PESOREGULAR"];
                this.columnPESOIDEAL = base.Columns["PESOIDEAL"];
                this.columnTALLA = base.Columns["TALLA"];
                this.columnPRESIONSISTOLICA = base.Columns["PRESIONSISTOLICA"];
                this.columnPRESIONDIASTOLICA = base.Columns["PRESIONDIASTOLICA"];
                this.columnPULSO = base.Columns["PULSO"];
                this.columnTEMPERATURA = base.Columns["TEMPERATURA"];
                this.columnFRECUENCIARESPIRATORIA = base.Columns["FRECUENCIARESPIRATORIA"];
                this.columnFRECUENCIACARDIACA = base.Columns["FRECUENCIACARDIACA"];
                this.columnSOMATOMETRIA = base.Columns["SOMATOMETRIA"];
                this.columnSINTOMAS = base.Columns["SINTOMAS"];
                this.columnESTUDIOSDELABORATORIO = base.Columns["ESTUDIOSDELABORATORIO"];
                this.columnDIAGNOSTICO = base.Columns["DIAGNOSTICO"];
                this.columnAPARATOSYSISTEMAS = base.Columns["APARATOSYSISTEMAS"];
                this.columnEXPLORACIONFISICA = base.Columns["EXPLORACIONFISICA"];
                this.columnTERAPEUTICA = base.Columns["TERAPEUTICA"];
                this.columnTRATAMIENTO = base.Columns["TRATAMIENTO"];
                this.columnOBSERVACIONES = base.Columns["OBSERVACIONES"];
                this.columnNOTAS = base.Columns["NOTAS"];
                this.columnFECHADECREACION = base.Columns["FECHADECREACION"];
            }
            
            /// <summary>
            /// Creates the 26 columns in the fixed order that AddRP_CONSULTARow's value array
            /// relies on. MappingType.Element makes each column serialize as a child XML element.
            /// AllowDBNull is never turned off and no DefaultValue is set, so every column is
            /// nullable and starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnCONSULTAID = new global::System.Data.DataColumn("CONSULTAID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTAID);
                this.columnPACIENTEID = new global::System.Data.DataColumn("PACIENTEID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPACIENTEID);
                this.columnMEDICOID = new global::System.Data.DataColumn("MEDICOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMEDICOID);
                this.columnFECHADECONSULTA = new global::System.Data.DataColumn("FECHADECONSULTA", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECONSULTA);
                this.columnMOTIVOCONSULTA = new global::System.Data.DataColumn("MOTIVOCONSULTA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMOTIVOCONSULTA);
                this.columnPESO = new global::System.Data.DataColumn("PESO", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESO);
                this.columnPESOREGULAR = new global::System.Data.DataColumn("PESOREGULAR", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESOREGULAR);
                this.columnPESOIDEAL = new global::System.Data.DataColumn("PESOIDEAL", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPESOIDEAL);
                this.columnTALLA = new global::System.Data.DataColumn("TALLA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTALLA);
                this.columnPRESIONSISTOLICA = new global::System.Data.DataColumn("PRESIONSISTOLICA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRESIONSISTOLICA);
                this.columnPRESIONDIASTOLICA = new global::System.Data.DataColumn("PRESIONDIASTOLICA", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPRESIONDIASTOLICA);
                this.columnPULSO = new global::System.Data.DataColumn("PULSO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPULSO);
                this.columnTEMPERATURA = new global::System.Data.DataColumn("TEMPERATURA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTEMPERATURA);
                this.columnFRECUENCIARESPIRATORIA = new global::System.Data.DataColumn("FRECUENCIARESPIRATORIA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFRECUENCIARESPIRATORIA);
                this.columnFRECUENCIACARDIACA = new global::System.Data.DataColumn("FRECUENCIACARDIACA", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFRECUENCIACARDIACA);
                this.columnSOMATOMETRIA = new global::System.Data.DataColumn("SOMATOMETRIA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOMATOMETRIA);
                this.columnSINTOMAS = new global::System.Data.DataColumn("SINTOMAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSINTOMAS);
                this.columnESTUDIOSDELABORATORIO = new global::System.Data.DataColumn("ESTUDIOSDELABORATORIO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTUDIOSDELABORATORIO);
                this.columnDIAGNOSTICO = new global::System.Data.DataColumn("DIAGNOSTICO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDIAGNOSTICO);
                this.columnAPARATOSYSISTEMAS = new global::System.Data.DataColumn("APARATOSYSISTEMAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAPARATOSYSISTEMAS);
                this.columnEXPLORACIONFISICA = new global::System.Data.DataColumn("EXPLORACIONFISICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEXPLORACIONFISICA);
                this.columnTERAPEUTICA = new global::System.Data.DataColumn("TERAPEUTICA", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTERAPEUTICA);
                this.columnTRATAMIENTO = new global::System.Data.DataColumn("TRATAMIENTO", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTRATAMIENTO);
                this.columnOBSERVACIONES = new global::System.Data.DataColumn("OBSERVACIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBSERVACIONES);
                this.columnNOTAS = new global::System.Data.DataColumn("NOTAS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNOTAS);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                // The length limits are set after the columns are added, and they apply to the
                // string columns only. Assigning a longer string throws ArgumentException; for
                // example, a 51-character SOMATOMETRIA value fails, while 2000 characters still
                // pass in the other text columns.
                this.columnMOTIVOCONSULTA.MaxLength = 2000;
                this.columnSOMATOMETRIA.MaxLength = 50;
                this.columnSINTOMAS.MaxLength = 2000;
                this.columnESTUDIOSDELABORATORIO.MaxLength = 2000;
                this.columnDIAGNOSTICO.MaxLength = 2000;
                this.columnAPARATOSYSISTEMAS.MaxLength = 2000;
                this.columnEXPLORACIONFISICA.MaxLength = 2000;
                this.columnTERAPEUTICA.MaxLength = 2000;
                this.columnTRATAMIENTO.MaxLength = 2000;
                this.columnOBSERVACIONES.MaxLength = 2000;
                this.columnNOTAS.MaxLength = 2000;
            }
            
            /// <summary>
            /// Returns a new, detached typed row with every column DBNull. It joins the table only
            /// through AddRP_CONSULTARow or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow NewRP_CONSULTARow() {
                return ((RP_CONSULTARow)(this.NewRow()));
            }
            
            /// <summary>
            /// The hook through which NewRow builds rows. Returning the typed row here is what lets
            /// every cast to RP_CONSULTARow in this table succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CONSULTARow(builder);
            }
            
            /// <summary>
            /// Tells DataTable which element type to use when it creates row arrays itself, for
            /// example in Select. Arrays of that type can then be cast to RP_CONSULTARow[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CONSULTARow);
            }
            
            /// <summary>
            /// Calls the base first, so handlers on the plain RowChanged event run before the typed
            /// ones. The typed event is raised only when it has subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CONSULTARowChanged != null)) {
                    this.RP_CONSULTARowChanged(this, new RP_CONSULTARowChangeEvent(((RP_CONSULTARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as in OnRowChanged, but before the change is applied. An exception here
            /// stops the change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CONSULTARowChanging != null)) {
                    this.RP_CONSULTARowChanging(this, new RP_CONSULTARowChangeEvent(((RP_CONSULTARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Base handlers first, then the typed RP_CONSULTARowDeleted, which receives the row in
            /// its Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CONSULTARowDeleted != null)) {
                    this.RP_CONSULTARowDeleted(this, new RP_CONSULTARowChangeEvent(((RP_CONSULTARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs before a row is marked deleted: base RowDeleting handlers first, then the typed
            /// event.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CONSULTARowDeleting != null)) {
                    this.RP_CONSULTARowDeleting(this, new RP_CONSULTARowChangeEvent(((RP_CONSULTARow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove deletes the row and accepts that deletion at once, so the row leaves the
            /// table entirely. No pending delete is left for a later save. To keep a pending
            /// deletion, call Delete on the row instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CONSULTARow(RP_CONSULTARow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Named by XmlSchemaProviderAttribute, this describes the table's XML type for
            /// serializers. The type it returns holds two wildcard elements and two fixed
            /// attributes. As a side effect, the containing dataset schema is added to xs unless a
            /// byte-identical schema with the same target namespace is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A whole ds_reporte is built only to read its Namespace and its serializable
                // schema.
                ds_reporte ds = new ds_reporte();
                // First wildcard: zero to unbounded elements from the XML Schema namespace,
                // validated laxly, so inline schema content may appear or not.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: one diffgram element, required because MinOccurs is 1 and
                // MaxOccurs keeps its default of 1.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // Fixed attribute that carries the dataset's namespace, so a reader can match the
                // type to its schema.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                // Fixed attribute that names the typed table class, so deserialization can resolve
                // RP_CONSULTADataTable.
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_CONSULTADataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Only when xs already holds schemas with the dataset's target namespace does the
                // code look for a duplicate. Otherwise it goes straight to adding dsSchema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once into s1. Each candidate schema in xs
                        // is then written into s2 and compared byte by byte.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for every candidate, so it is emptied before each
                            // write. Otherwise the bytes of earlier candidates would stay in
                            // front.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths cannot match, so the byte loop runs
                            // only for candidates of equal length.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads byte pairs from both streams, advancing both positions,
                                // until s1 is used up or a pair differs. The loop body is empty
                                // because the condition does all the work.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 is taken as a match. The type is then
                                // returned without adding dsSchema again.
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
                // Reached when no candidate matched or the namespace was absent. The dataset
                // schema is added so the type's context is available in xs.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CONSULTARow : global::System.Data.DataRow {

            /// <summary>
            /// The owning typed table, cast once at construction. Every accessor reaches its column
            /// through this field rather than by looking up names.
            /// </summary>
            private RP_CONSULTADataTable tableRP_CONSULTA;

            /// <summary>
            /// Internal, so rows are built only through the table's NewRowFromBuilder. The builder
            /// has already set Table, which makes the cast here valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CONSULTA = ((RP_CONSULTADataTable)(this.Table));
            }

            /// <summary>
            /// Reading a DBNull value makes the cast to int throw InvalidCastException. The getter
            /// turns that into a StrongTypingException that names the column. Callers check
            /// IsCONSULTAIDNull first, and store a null through SetCONSULTAIDNull.
            /// </summary>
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
            
            /// <summary>
            /// Same pattern as CONSULTAID. Writing this value changes which patient row
            /// RP_PACIENTERow returns through the RP_PACIENTE_RP_CONSULTA relation.
            /// </summary>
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
            
            /// <summary>
            /// Writing MEDICOID re-points the RP_MEDICORow parent lookup. Reading a null value
            /// throws StrongTypingException instead of returning 0.
            /// </summary>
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
            
            /// <summary>
            /// DateTime cannot hold DBNull, so an unset consultation date throws on read rather
            /// than returning DateTime.MinValue.
            /// </summary>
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
            
            /// <summary>
            /// String columns behave the same way: a DBNull value throws StrongTypingException
            /// instead of returning null. Writing a string longer than 2000 characters throws from
            /// the column's MaxLength check.
            /// </summary>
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
            
            /// <summary>
            /// Stored as decimal. Assigning through this setter needs a decimal, so a double value
            /// must be converted by the caller first.
            /// </summary>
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
            
            /// <summary>
            /// Like the other decimal accessors, the getter throws when the column holds DBNull.
            /// </summary>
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
            
            /// <summary>
            /// Int accessor. A DBNull value fails the unboxing cast and is reported as
            /// StrongTypingException.
            /// </summary>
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
            
            /// <summary>
            /// Decimal accessor. Check IsTEMPERATURANull before reading a row that may have no
            /// value.
            /// </summary>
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
            
            /// <summary>
            /// The setter throws ArgumentException for strings longer than 50 characters, the limit
            /// InitClass gives this column.
            /// </summary>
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
            
            /// <summary>
            /// Up to 2000 characters. Reading an unset value throws, so callers check
            /// IsDIAGNOSTICONull first.
            /// </summary>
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
            
            /// <summary>
            /// DateTime accessor for the creation date. An unset value throws on read, just as
            /// FECHADECONSULTA does.
            /// </summary>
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
            
            /// <summary>
            /// Looks up the RP_PACIENTE_RP_CONSULTA relation by name on this table's parent
            /// relations. GetParentRow returns the matching patient row, or null when no row with
            /// that key exists. The setter writes the patient row's key into this row's linking
            /// column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CONSULTA"]);
                }
            }
            
            /// <summary>
            /// Same lookup for the doctor through RP_MEDICO_RP_CONSULTA. It returns null when no
            /// doctor row matches the current MEDICOID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow RP_MEDICORow {
                get {
                    return ((RP_MEDICORow)(this.GetParentRow(this.Table.ParentRelations["RP_MEDICO_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_MEDICO_RP_CONSULTA"]);
                }
            }
            
            /// <summary>
            /// Parent lookup through the RP_CARGO_ESTADO_RP_CONSULTA relation. The result is null
            /// when no parent row matches. The setter copies the parent's key into this row through
            /// that relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow RP_CARGO_ESTADORowParent {
                get {
                    return ((RP_CARGO_ESTADORow)(this.GetParentRow(this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CONSULTA"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CONSULTA"]);
                }
            }
            
            /// <summary>
            /// True when the column holds DBNull. Checking it first is how callers avoid the
            /// StrongTypingException from the CONSULTAID getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTAIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.CONSULTAIDColumn);
            }
            
            /// <summary>
            /// Stores DBNull, which the typed setter cannot do because it takes an int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                this[this.tableRP_CONSULTA.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for PACIENTEID. It is true on rows added without a patient row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                this[this.tableRP_CONSULTA.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for MEDICOID. It is true on rows added without a doctor row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMEDICOIDNull() {
                return this.IsNull(this.tableRP_CONSULTA.MEDICOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMEDICOIDNull() {
                this[this.tableRP_CONSULTA.MEDICOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Null check for FECHADECONSULTA, to test before reading the DateTime getter.
            /// </summary>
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
            
            /// <summary>
            /// Null check for PESO, to call before reading the decimal getter.
            /// </summary>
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
            
            /// <summary>
            /// Null check for PRESIONSISTOLICA, to call before reading the int getter.
            /// </summary>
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
            
            /// <summary>
            /// Null check for SOMATOMETRIA. An empty string is a value, not DBNull, so it returns
            /// false.
            /// </summary>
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
            
            /// <summary>
            /// Stores DBNull in the creation date. The DateTime setter cannot express that.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_CONSULTA.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the RP_CARGO rows linked to this consultation through RP_CONSULTA_RP_CARGO.
            /// When that relation is not in the table's child relations, the result is an empty
            /// array instead of an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                if ((this.Table.ChildRelations["RP_CONSULTA_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    // GetChildRows builds its array with the child table's row type, which lets
                    // the result be cast to RP_CARGORow[].
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CONSULTA_RP_CARGO"])));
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

            /// <summary>
            /// The typed row the event refers to, set once in the constructor.
            /// </summary>
            private RP_CONSULTARow eventRow;

            /// <summary>
            /// What happened to the row, for example Add, Change, Delete or Commit, passed on from
            /// the base event arguments.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// Built by the table's OnRow* overrides from the base event's row and action. Both
            /// values are read-only afterwards.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARowChangeEvent(RP_CONSULTARow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The row that changed, already typed, so handlers need no cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// The action reported by the base DataTable event. It tells a handler whether the row
            /// was added, changed, deleted or committed.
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
