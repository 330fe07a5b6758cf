/*
 * The RP_PACIENTE_INCAPACIDAD table of the typed DataSet ds_reporte (a patient's disability
 * notes): its typed DataTable, its typed row and its row-change event and delegate. Its table
 * adapter is in RP_PACIENTE_INCAPACIDADTableAdapter.Designer.cs.
 */
#pragma warning disable 1591

namespace RENTENOR.Data.DataSets {
    
    
    public partial class ds_reporte : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class RP_PACIENTE_INCAPACIDADDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnINCAPACIDADID;
            
            private global::System.Data.DataColumn columnPACIENTEID;
            
            private global::System.Data.DataColumn columnMEDICOID;

            private global::System.Data.DataColumn columnFOLIO;

            private global::System.Data.DataColumn columnFECHAINICIAL;

            private global::System.Data.DataColumn columnFECHAFINAL;
            
            private global::System.Data.DataColumn columnNOTAS;
            
            private global::System.Data.DataColumn columnFECHADECREACION;
            
            private global::System.Data.DataColumn columnISDELETED;
            
            private RP_PACIENTE_INCAPACIDADRowChangeEventHandler rP_PACIENTE_INCAPACIDADRowChangeEvent;
            
            private RP_PACIENTE_INCAPACIDADRowChangeEventHandler rP_PACIENTE_INCAPACIDADRowChangingEvent;
            
            private RP_PACIENTE_INCAPACIDADRowChangeEventHandler rP_PACIENTE_INCAPACIDADRowDeletedEvent;
            
            private RP_PACIENTE_INCAPACIDADRowChangeEventHandler rP_PACIENTE_INCAPACIDADRowDeletingEvent;
            
            /// <summary>
            /// Builds an empty table with the nine columns from InitClass; BeginInit and EndInit
            /// bracket the column setup so the table finishes initializing only once all columns
            /// are present.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADDataTable() {
                // The name is set before InitClass so the table is already called
                // RP_PACIENTE_INCAPACIDAD when its columns are added.
                this.TableName = "RP_PACIENTE_INCAPACIDAD";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copies only table-level settings from an existing table (name, prefix, minimum
            /// capacity and, where they differ from its DataSet, case sensitivity, locale and
            /// namespace); it adds no columns, so the column fields stay unset until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_INCAPACIDADDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its DataSet's value, so values inherited from the DataSet stay
                // inherited here too; the locales are compared by their string form.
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
            /// Deserialization constructor: the base constructor rebuilds the columns from the
            /// serialized data, so only the cached column fields need to be rebound.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_PACIENTE_INCAPACIDADDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // Without this call the typed column properties, and every typed row accessor that
                // uses them, would hold null after deserialization.
                this.InitVars();
            }
            
            /// <summary>
            /// Each column property returns the cached DataColumn, which the typed row properties
            /// use as the index for reading and writing cell values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn INCAPACIDADIDColumn {
                get {
                    return this.columnINCAPACIDADID;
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
            public global::System.Data.DataColumn FOLIOColumn {
                get {
                    return this.columnFOLIO;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHAINICIALColumn {
                get {
                    return this.columnFECHAINICIAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FECHAFINALColumn {
                get {
                    return this.columnFECHAFINAL;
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

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ISDELETEDColumn {
                get {
                    return this.columnISDELETED;
                }
            }

            /// <summary>
            /// Same value as Rows.Count; it is hidden from designers through Browsable(false).
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Casts the untyped row at the given index; an index outside 0 to Count - 1 fails
            /// inside Rows before the cast runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow this[int index] {
                get {
                    return ((RP_PACIENTE_INCAPACIDADRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The event accessors add and remove handlers with Delegate.Combine and
            /// Delegate.Remove on the private fields, and the On* overrides below raise them.
            /// </summary>
            public event RP_PACIENTE_INCAPACIDADRowChangeEventHandler RP_PACIENTE_INCAPACIDADRowChanging {
                add {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Combine(this.rP_PACIENTE_INCAPACIDADRowChangingEvent, value)));
                }
                remove {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent = ((RP_PACIENTE_INCAPACIDADRowChangeEventHandler)(global::System.Delegate.Remove(this.rP_PACIENTE_INCAPACIDADRowChangingEvent, value)));
                }
            }

            /// <summary>
            /// Backed by the field rP_PACIENTE_INCAPACIDADRowChangeEvent, which OnRowChanged
            /// invokes after the base table has raised its own RowChanged.
            /// </summary>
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

            /// <summary>
            /// Adds a row that the caller built, normally one from NewRP_PACIENTE_INCAPACIDADRow,
            /// so it already has this table's columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_PACIENTE_INCAPACIDADRow(RP_PACIENTE_INCAPACIDADRow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Builds, fills and attaches a row in one call, returning it so callers can keep
            /// working with the typed row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow AddRP_PACIENTE_INCAPACIDADRow(int INCAPACIDADID, int PACIENTEID, int MEDICOID, string FOLIO, global::System.DateTime FECHAINICIAL, global::System.DateTime FECHAFINAL, string NOTAS, global::System.DateTime FECHADECREACION, short ISDELETED) {
                RP_PACIENTE_INCAPACIDADRow rowRP_PACIENTE_INCAPACIDADRow = ((RP_PACIENTE_INCAPACIDADRow)(this.NewRow()));
                // The array order must match the column order added in InitClass, because
                // ItemArray assigns by position; for example the fourth value goes to FOLIO and
                // the ninth to ISDELETED.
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
                // Values are set while the row is still detached, so the row is added to the table
                // already filled.
                rowRP_PACIENTE_INCAPACIDADRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowRP_PACIENTE_INCAPACIDADRow);
                return rowRP_PACIENTE_INCAPACIDADRow;
            }

            /// <summary>
            /// Enumerates Rows, so foreach yields typed rows as object, and callers must cast each
            /// to RP_PACIENTE_INCAPACIDADRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// The base Clone copies the structure into a new instance made by CreateInstance; the
            /// cached column fields of that clone must then point at its own columns, not at this
            /// table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_PACIENTE_INCAPACIDADDataTable cln = ((RP_PACIENTE_INCAPACIDADDataTable)(base.Clone()));
                // Rebinds the clone's fields by column name; without it the clone's typed
                // accessors would still read through this table's DataColumn objects.
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets base operations such as Clone create this typed table rather than a plain
            /// DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_PACIENTE_INCAPACIDADDataTable();
            }

            /// <summary>
            /// Looks up each column by name in the existing collection; a name that is not present
            /// leaves its field null, so the names here must match those created in InitClass.
            /// </summary>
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

            /// <summary>
            /// Creates the nine columns in a fixed order that AddRP_PACIENTE_INCAPACIDADRow depends
            /// on; it runs only from the public constructor, between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The three id columns hold int, FOLIO and NOTAS hold string, the three FECHA
                // columns hold DateTime, and ISDELETED holds short; these types decide which cast
                // each typed row property performs.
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

            /// <summary>
            /// NewRow goes through NewRowFromBuilder, so the cast always succeeds; the row is
            /// detached until it is added.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRow NewRP_PACIENTE_INCAPACIDADRow() {
                return ((RP_PACIENTE_INCAPACIDADRow)(this.NewRow()));
            }

            /// <summary>
            /// Every row this table creates is an RP_PACIENTE_INCAPACIDADRow, which is what makes
            /// the casts in the indexer and the event overrides valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_PACIENTE_INCAPACIDADRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_PACIENTE_INCAPACIDADRow);
            }

            /// <summary>
            /// The four On* overrides share one pattern: the base table raises its untyped event
            /// first, then the matching typed handlers, if any, receive a typed event argument
            /// holding the same row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The field is null when no handler is attached, so the check skips building the
                // event argument for nobody.
                if ((this.rP_PACIENTE_INCAPACIDADRowChangeEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowChangeEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a change is committed; the typed handlers run after the base handlers,
            /// so both see the change before it takes effect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowChangingEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowChangingEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised after a delete, with the row passed through unchanged as the typed argument's
            /// Row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowDeletedEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowDeletedEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Raised before a delete completes; typed handlers run after the base RowDeleting
            /// handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rP_PACIENTE_INCAPACIDADRowDeletingEvent != null)) {
                    this.rP_PACIENTE_INCAPACIDADRowDeletingEvent(this, new RP_PACIENTE_INCAPACIDADRowChangeEvent(((RP_PACIENTE_INCAPACIDADRow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Removes the row from the collection directly instead of marking it deleted, so it is
            /// detached at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_PACIENTE_INCAPACIDADRow(RP_PACIENTE_INCAPACIDADRow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// Supplies the XML schema type for this table, as named by the XmlSchemaProvider
            /// attribute; it describes the content as open-ended elements and records the DataSet
            /// namespace and table type name, and it registers the DataSet schema in the schema set
            /// at most once per identical copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh ds_reporte supplies both the namespace for the fixed attribute and the
                // full schema added to the set.
                ds_reporte ds = new ds_reporte();
                // The first wildcard accepts zero or more elements from the XML Schema namespace
                // and validates them laxly.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // The second wildcard requires at least one element from the diffgram namespace;
                // its maximum is left at the default.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The namespace and tableTypeName attributes carry fixed values, so a consumer can
                // recover which DataSet and which typed table the type belongs to.
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_PACIENTE_INCAPACIDADDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // If the set already holds schemas for this target namespace, each one is checked
                // against the DataSet schema before it is added, so an identical copy is not
                // registered twice.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The DataSet schema is serialized once into s1; each candidate is
                        // serialized into s2 and compared with it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is reused for each candidate, so it is truncated to empty before
                            // the next schema is written.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length are skipped without a byte comparison.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Both streams are rewound and then read in step; the loop stops
                                // when s1 reaches its end or the two read bytes differ.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end of s1 counts as a match, and the method returns
                                // without adding the schema; the finally block still closes both
                                // streams on that return.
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
                // Reached when no schema for this namespace exists or no candidate matched, so the
                // DataSet schema is added now.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTE_INCAPACIDADRow : global::System.Data.DataRow {
            /// <summary>
            /// Cached in the constructor so that each property uses the typed table's column
            /// properties without casting Table again.
            /// </summary>
            private RP_PACIENTE_INCAPACIDADDataTable tableRP_PACIENTE_INCAPACIDAD;
            
            /// <summary>
            /// Rows are created only through NewRowFromBuilder, so Table is always an
            /// RP_PACIENTE_INCAPACIDADDataTable here and the cast succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_PACIENTE_INCAPACIDADRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_PACIENTE_INCAPACIDAD = ((RP_PACIENTE_INCAPACIDADDataTable)(this.Table));
            }
            
            /// <summary>
            /// No DBNull handling here: a DBNull value fails the int cast with a plain
            /// InvalidCastException, unlike the guarded properties such as MEDICOID.
            /// </summary>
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
            
            /// <summary>
            /// MEDICOID, FOLIO, FECHAINICIAL, FECHAFINAL and NOTAS may hold DBNull; their getters
            /// turn the failed cast into a StrongTypingException naming the column, so callers
            /// should test the matching Is...Null method before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MEDICOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_PACIENTE_INCAPACIDAD.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is kept as the inner exception.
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
            
            /// <summary>
            /// Like INCAPACIDADID and PACIENTEID, this getter has no DBNull guard, and there is no
            /// Is or Set Null method for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    return ((global::System.DateTime)(this[this.tableRP_PACIENTE_INCAPACIDAD.FECHADECREACIONColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.FECHADECREACIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Read as short, matching the column type set in InitClass; storing a value of another
            /// type fails there rather than here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ISDELETED {
                get {
                    return ((short)(this[this.tableRP_PACIENTE_INCAPACIDAD.ISDELETEDColumn]));
                }
                set {
                    this[this.tableRP_PACIENTE_INCAPACIDAD.ISDELETEDColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates to the parent row through the relation named
            /// RP_PACIENTE_RP_PACIENTE_INCAPACIDAD, looked up by name in the table's
            /// ParentRelations; the setter links this row to the given parent through the same
            /// relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"]);
                }
            }
            
            /// <summary>
            /// Is and Set Null pairs exist only for the five columns whose getters handle DBNull;
            /// SetMEDICOIDNull stores Convert.DBNull, after which IsMEDICOIDNull returns true and
            /// the MEDICOID getter throws.
            /// </summary>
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
        ///Represents the row-change event of RP_PACIENTE_INCAPACIDAD.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public delegate void RP_PACIENTE_INCAPACIDADRowChangeEventHandler(object sender, RP_PACIENTE_INCAPACIDADRowChangeEvent e);

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_PACIENTE_INCAPACIDADRowChangeEvent : global::System.EventArgs {

            /// <summary>
            /// Holds the row and action passed to the typed row events; both are set once in the
            /// constructor and exposed read-only.
            /// </summary>
            private RP_PACIENTE_INCAPACIDADRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The On* overrides of the table build one of these for each raise, passing the base
            /// event's row cast to the typed row and its action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTE_INCAPACIDADRowChangeEvent(RP_PACIENTE_INCAPACIDADRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The row the event refers to; for the deleted event it is the same row object the
            /// base event reported.
            /// </summary>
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
    }
}

#pragma warning restore 1591
