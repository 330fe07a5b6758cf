/*
 * The RP_CARGO table of the typed DataSet ds_reporte (billing charges): its typed DataTable, its
 * typed row and its row-change event and delegate. A charge reaches its line items through the
 * relation RP_CARGO_RP_CARGO_LINEA.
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
        public partial class RP_CARGODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Cached reference to the CARGOID column. The eleven column fields are filled by
            /// InitClass in the public constructor, or by InitVars after deserialization or Clone.
            /// The row properties read these fields instead of looking columns up by name.
            /// </summary>
            private global::System.Data.DataColumn columnCARGOID;

            /// <summary>
            /// Like every column field, this stays null under the copying constructor until
            /// InitVars has run.
            /// </summary>
            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnCONSULTAID;

            /// <summary>
            /// TIPODECARGO, FORMADEPAGO and OBSERVACIONES are the three string columns. The others
            /// hold int, short or DateTime values, as declared in InitClass.
            /// </summary>
            private global::System.Data.DataColumn columnTIPODECARGO;

            private global::System.Data.DataColumn columnFORMADEPAGO;

            private global::System.Data.DataColumn columnFECHADECARGO;

            /// <summary>
            /// PAGADO is the only column typed as short, and the row property reads and writes it
            /// as a short number.
            /// </summary>
            private global::System.Data.DataColumn columnPAGADO;

            private global::System.Data.DataColumn columnFECHADECOBRO;

            private global::System.Data.DataColumn columnOBSERVACIONES;

            private global::System.Data.DataColumn columnFECHADECREACION;

            /// <summary>
            /// ISDELETED is stored as int, so the flag is a number that callers compare, not a
            /// bool.
            /// </summary>
            private global::System.Data.DataColumn columnISDELETED;

            /// <summary>
            /// Builds an empty table with all eleven columns. InitClass runs between BeginInit and
            /// EndInit, so adding the columns is bracketed as one initialization step.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGODataTable() {
                this.TableName = "RP_CARGO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            /// <summary>
            /// Copies settings from an existing table. CaseSensitive, Locale and Namespace are
            /// copied only when the source's value differs from its DataSet's, so otherwise this
            /// table keeps inheriting them. The source must belong to a DataSet, because
            /// table.DataSet is dereferenced. No columns are created here, and the column fields
            /// stay null until InitVars runs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names. Two cultures with the same name
                // count as equal, and then nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally, whatever the DataSet
                // holds.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            /// <summary>
            /// Deserialization constructor. The base constructor restores columns and rows from the
            /// serialized data, and InitVars then rebinds the cached column fields by name. Without
            /// that step every typed accessor would work with null columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CARGODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            /// <summary>
            /// Returns the cached column rather than looking it up, so the result is null until
            /// InitClass or InitVars has run. Pass it to DataRow indexers instead of the string
            /// "CARGOID".
            /// </summary>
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

            /// <summary>
            /// The column returned here has DataType short, which matches the PAGADO row property.
            /// </summary>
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

            /// <summary>
            /// Gives the same number as Rows.Count, and 0 for an empty table. Browsable(false)
            /// keeps it out of designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }

            /// <summary>
            /// Positional access into Rows, with a cast to the typed row. The index must be between
            /// 0 and Count - 1; any other index throws from the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow this[int index] {
                get {
                    return ((RP_CARGORow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// Raised from OnRowChanging after the base handler, with the row already cast to
            /// RP_CARGORow. The four typed events fire only when at least one handler is attached.
            /// </summary>
            public event RP_CARGORowChangeEventHandler RP_CARGORowChanging;

            /// <summary>
            /// Raised from OnRowChanged after a change has been applied. The Action property of the
            /// argument tells what kind of change it was.
            /// </summary>
            public event RP_CARGORowChangeEventHandler RP_CARGORowChanged;

            /// <summary>
            /// Raised from OnRowDeleting while the row still holds its current values.
            /// </summary>
            public event RP_CARGORowChangeEventHandler RP_CARGORowDeleting;

            /// <summary>
            /// Raised after deletion. The row's state is then Deleted, so reading its current
            /// values through the typed properties throws.
            /// </summary>
            public event RP_CARGORowChangeEventHandler RP_CARGORowDeleted;

            /// <summary>
            /// Adds a row made by NewRP_CARGORow. Rows.Add throws ArgumentException if the row
            /// belongs to another table or is already in this one. It raises the changing and
            /// changed events with Action Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddRP_CARGORow(RP_CARGORow row) {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Creates, fills and adds a row in one call. This overload gives every value-type
            /// column a value. To leave such a column as DBNull, use NewRP_CARGORow with the
            /// Set...Null methods instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow AddRP_CARGORow(int CARGOID, int PACIENTEID, int CONSULTAID, string TIPODECARGO, string FORMADEPAGO, global::System.DateTime FECHADECARGO, short PAGADO, global::System.DateTime FECHADECOBRO, string OBSERVACIONES, global::System.DateTime FECHADECREACION, int ISDELETED) {
                RP_CARGORow rowRP_CARGORow = ((RP_CARGORow)(this.NewRow()));
                // The array is assigned by position, so its order must match the column order in
                // InitClass. CARGOID goes to index 0, CONSULTAID to index 2 and ISDELETED to index
                // 10. Reordering either list puts values into the wrong columns or makes the type
                // conversion fail.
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
                // Adding the row raises RP_CARGORowChanging and then RP_CARGORowChanged with
                // Action Add, through the overrides below.
                this.Rows.Add(rowRP_CARGORow);
                return rowRP_CARGORow;
            }

            /// <summary>
            /// Enumerates the rows as plain objects. A foreach over the table needs RP_CARGORow as
            /// its loop variable type to get the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            /// <summary>
            /// base.Clone builds the new table through CreateInstance and copies the schema without
            /// the rows. InitVars then points the clone's column fields at the clone's own columns,
            /// found by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                RP_CARGODataTable cln = ((RP_CARGODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            /// <summary>
            /// Lets the base DataTable create new instances of this typed class, for example inside
            /// Clone, instead of a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new RP_CARGODataTable();
            }

            /// <summary>
            /// Rebinds the cached column fields by name. A name missing from Columns gives null for
            /// that field, so these strings must match the names used in InitClass exactly.
            /// </summary>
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

            /// <summary>
            /// Defines the schema: eleven columns of the types shown, added in the order that the
            /// value array of AddRP_CARGORow relies on. InitClass sets no AllowDBNull rule, no
            /// unique rule and no primary key. Any constraint on these columns comes from the
            /// DataSet's relations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column as a child element in XML output.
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
                // Because PAGADO is typed short, only values from -32768 to 32767 can be stored.
                this.columnPAGADO = new global::System.Data.DataColumn("PAGADO", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPAGADO);
                this.columnFECHADECOBRO = new global::System.Data.DataColumn("FECHADECOBRO", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECOBRO);
                this.columnOBSERVACIONES = new global::System.Data.DataColumn("OBSERVACIONES", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBSERVACIONES);
                this.columnFECHADECREACION = new global::System.Data.DataColumn("FECHADECREACION", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFECHADECREACION);
                // ISDELETED is an int column rather than bool, and the row property exposes it as
                // int too.
                this.columnISDELETED = new global::System.Data.DataColumn("ISDELETED", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnISDELETED);
            }

            /// <summary>
            /// Returns a detached row with this table's columns. It is not in Rows until it is
            /// passed to AddRP_CARGORow. Columns with no default value start as DBNull, so the
            /// typed getters throw until values are assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow NewRP_CARGORow() {
                return ((RP_CARGORow)(this.NewRow()));
            }

            /// <summary>
            /// The base NewRow calls this method. Returning RP_CARGORow here is what makes the
            /// casts in the indexer and in NewRP_CARGORow succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new RP_CARGORow(builder);
            }

            /// <summary>
            /// Reports the typed row class to the base DataTable, so rows from this table are
            /// treated as RP_CARGORow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(RP_CARGORow);
            }

            /// <summary>
            /// The base handler runs first, so plain RowChanged subscribers see the change before
            /// the typed RP_CARGORowChanged subscribers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.RP_CARGORowChanged != null)) {
                    this.RP_CARGORowChanged(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Same order as OnRowChanged: the base RowChanging runs first, then the typed event
            /// fires with the row cast to RP_CARGORow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.RP_CARGORowChanging != null)) {
                    this.RP_CARGORowChanging(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Handlers get the row already in Deleted state. They can read its Original version
            /// values but not its current ones.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.RP_CARGORowDeleted != null)) {
                    this.RP_CARGORowDeleted(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Fires before the row is marked Deleted, so typed handlers can still read every
            /// column through the row properties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.RP_CARGORowDeleting != null)) {
                    this.RP_CARGORowDeleting(this, new RP_CARGORowChangeEvent(((RP_CARGORow)(e.Row)), e.Action));
                }
            }

            /// <summary>
            /// Rows.Remove detaches the row at once instead of marking it Deleted, so the removal
            /// is not kept as a pending deletion. Call Delete on the row when the change must be
            /// tracked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CARGORow(RP_CARGORow row) {
                this.Rows.Remove(row);
            }

            /// <summary>
            /// XmlSchemaProviderAttribute uses this method to supply the XML schema type for this
            /// table. The type allows any XML Schema elements, then a diffgram element, and carries
            /// fixed namespace and tableTypeName attributes. The DataSet's own schema is added to
            /// xs unless a matching one is already there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new ds_reporte is created only to read its Namespace and its serializable
                // schema.
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // decimal.MaxValue is how XmlSchemaParticle represents maxOccurs="unbounded". With
                // MinOccurs 0, this slot may hold any number of schema elements, including none.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1 makes at least one element from the diffgram namespace required in
                // this type.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // FixedValue means any instance of this type must carry exactly the DataSet's
                // namespace in this attribute.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // The table type name is fixed the same way, so an instance names
                // RP_CARGODataTable in its tableTypeName attribute.
                attribute2.FixedValue = "RP_CARGODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The schema obtained here is the one compared against xs, or added to it, below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A byte comparison is needed only when xs already holds schemas for the same
                // target namespace. Otherwise the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // s1 holds the serialized DataSet schema once. Each candidate is
                        // serialized into s2 for comparison.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied for every candidate, so no bytes from an earlier
                            // schema are left to compare.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths cannot be equal, so only candidates of
                            // the same length are read byte by byte.
                            if ((s1.Length == s2.Length)) {
                                // Both streams are rewound because writing left them positioned at
                                // their ends.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads one byte from each stream per step. It stops at the end of
                                // s1 or at the first pair read that differs. The body is empty,
                                // and all the work happens in the condition.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 was read to its end, the candidate counts as already
                                // present. The type is returned without adding dsSchema again, and
                                // the finally block still closes both streams.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs on every exit, including the early return, so neither memory stream
                        // is left open.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no candidate matched. It adds the
                // DataSet schema to the set before returning the type.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CARGORow : global::System.Data.DataRow {
            
            /// <summary>
            /// The typed parent table, cached once so that each property reaches its column without
            /// a lookup by name.
            /// </summary>
            private RP_CARGODataTable tableRP_CARGO;
            
            /// <summary>
            /// RP_CARGODataTable.NewRowFromBuilder passes its builder here, so casting Table to
            /// RP_CARGODataTable succeeds for rows made that way.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRP_CARGO = ((RP_CARGODataTable)(this.Table));
            }
            
            /// <summary>
            /// Reading DBNull makes the cast throw InvalidCastException, which is rethrown as
            /// StrongTypingException, so check IsCARGOIDNull first. Any other InvalidCastException
            /// from this cast is reported with the same message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CARGOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.CARGOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CARGOID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                // Assignment goes through the DataRow indexer. It converts the value to the column
                // type and raises the row-change events when the row is attached to the table.
                set {
                    this[this.tableRP_CARGO.CARGOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same DBNull rule as CARGOID: call IsPACIENTEIDNull before reading, or be ready for
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.PACIENTEIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws StrongTypingException when CONSULTAID is DBNull, so a charge without a
            /// consultation id must be checked with IsCONSULTAIDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTAID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.CONSULTAIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTAID\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.CONSULTAIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Casting DBNull to string also throws, so a missing TIPODECARGO shows up as
            /// StrongTypingException rather than as a null string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TIPODECARGO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO.TIPODECARGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TIPODECARGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.TIPODECARGOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FORMADEPAGO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO.FORMADEPAGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FORMADEPAGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FORMADEPAGOColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored DateTime exactly as the column holds it. This getter does no
            /// time-zone or Kind conversion.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECARGO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECARGOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECARGO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECARGOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PAGADO {
                get {
                    try {
                        return ((short)(this[this.tableRP_CARGO.PAGADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PAGADO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                // The setter accepts only short, so an int value needs an explicit cast where it
                // is called.
                set {
                    this[this.tableRP_CARGO.PAGADOColumn] = value;
                }
            }
            
            /// <summary>
            /// Throws on DBNull just like FECHADECARGO. The two dates are read and checked
            /// separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECOBRO {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECOBROColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECOBRO\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECOBROColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        // Casting DBNull to string throws here too, so empty notes must be
                        // detected with IsOBSERVACIONESNull rather than with a null check on the
                        // result.
                        return ((string)(this[this.tableRP_CARGO.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.OBSERVACIONESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO.FECHADECREACIONColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored int as it is. A DBNull flag throws StrongTypingException instead
            /// of reading as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ISDELETED {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO.ISDELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISDELETED\' in table \'RP_CARGO\' is DBNull.", e);
                    }
                }
                // Any int is accepted. No range check happens here.
                set {
                    this[this.tableRP_CARGO.ISDELETEDColumn] = value;
                }
            }
            
            /// <summary>
            /// Finds the parent RP_PACIENTE row through the relation named "RP_PACIENTE_RP_CARGO".
            /// GetParentRow returns null when no parent row has matching key values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_PACIENTERow RP_PACIENTERow {
                get {
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CARGO"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's linking columns,
                    // so assigning a different patient row changes those columns on this charge.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CARGO"]);
                }
            }
            
            /// <summary>
            /// Same pattern for the consultation parent, using the relation "RP_CONSULTA_RP_CARGO".
            /// It returns null when no consultation row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow RP_CONSULTARow {
                get {
                    return ((RP_CONSULTARow)(this.GetParentRow(this.Table.ParentRelations["RP_CONSULTA_RP_CARGO"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CONSULTA_RP_CARGO"]);
                }
            }

            /// <summary>
            /// Parent lookup for RP_CARGO_ESTADO through the relation "RP_CARGO_ESTADO_RP_CARGO".
            /// It returns null when no matching parent row exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADORow RP_CARGO_ESTADORow
            {
                get
                {
                    return ((RP_CARGO_ESTADORow)(this.GetParentRow(this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CARGO"])));
                }
                set
                {
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CARGO_ESTADO_RP_CARGO"]);
                }
            }

            /// <summary>
            /// The only way to test CARGOID before reading it, because the typed getter throws on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARGOIDNull() {
                return this.IsNull(this.tableRP_CARGO.CARGOIDColumn);
            }
            
            /// <summary>
            /// After this call IsCARGOIDNull returns true, and reading CARGOID throws
            /// StrongTypingException until a value is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARGOIDNull() {
                this[this.tableRP_CARGO.CARGOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPACIENTEIDNull() {
                // True only when PACIENTEID holds DBNull; a stored 0 gives false.
                return this.IsNull(this.tableRP_CARGO.PACIENTEIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPACIENTEIDNull() {
                // Clears PACIENTEID through the cached column. The setter raises the same change
                // events as any other assignment.
                this[this.tableRP_CARGO.PACIENTEIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTAIDNull() {
                // Tests CONSULTAID for DBNull; a stored 0 still counts as present.
                return this.IsNull(this.tableRP_CARGO.CONSULTAIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                // After this call the CONSULTAID getter throws until a value is set again.
                this[this.tableRP_CARGO.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTIPODECARGONull() {
                // True only for DBNull. An empty TIPODECARGO string is a stored value and gives
                // false.
                return this.IsNull(this.tableRP_CARGO.TIPODECARGOColumn);
            }
            
            /// <summary>
            /// Writes DBNull into TIPODECARGO through the table's cached column object, so there is
            /// no lookup by column name. Any null constraint on the column still applies to this
            /// assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTIPODECARGONull() {
                this[this.tableRP_CARGO.TIPODECARGOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// DataRow.IsNull tests whether the current value is DBNull. Call this before reading
            /// the typed FORMADEPAGO value, because the typed read throws StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFORMADEPAGONull() {
                return this.IsNull(this.tableRP_CARGO.FORMADEPAGOColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, which is the marker IsNull looks
            /// for. After this call IsFORMADEPAGONull returns true until a real value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFORMADEPAGONull() {
                this[this.tableRP_CARGO.FORMADEPAGOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// A date cannot hold null in C#, so this check is the only way to tell that a charge
            /// has no FECHADECARGO before the value is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECARGONull() {
                return this.IsNull(this.tableRP_CARGO.FECHADECARGOColumn);
            }
            
            /// <summary>
            /// Clears FECHADECARGO to DBNull. This is the only way to empty the date, since a
            /// DateTime value can never represent a missing one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECARGONull() {
                this[this.tableRP_CARGO.FECHADECARGOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true only when PAGADO holds DBNull. A stored value that is present but zero
            /// or false still returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPAGADONull() {
                return this.IsNull(this.tableRP_CARGO.PAGADOColumn);
            }
            
            /// <summary>
            /// Marks PAGADO as unknown. This state is different from any stored value, so code that
            /// reads the value must test IsPAGADONull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPAGADONull() {
                this[this.tableRP_CARGO.PAGADOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Checks FECHADECOBRO for DBNull. A charge can carry a FECHADECARGO while this column
            /// stays null, because the two columns are independent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECOBRONull() {
                return this.IsNull(this.tableRP_CARGO.FECHADECOBROColumn);
            }
            
            /// <summary>
            /// Stores DBNull in FECHADECOBRO. No other column of the row is touched, so PAGADO
            /// keeps whatever value it had.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECOBRONull() {
                this[this.tableRP_CARGO.FECHADECOBROColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// An empty string is a real value, not DBNull. This method returns false for "" and
            /// true only when OBSERVACIONES was never set or was cleared with SetOBSERVACIONESNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBSERVACIONESNull() {
                return this.IsNull(this.tableRP_CARGO.OBSERVACIONESColumn);
            }
            
            /// <summary>
            /// Writes DBNull instead of an empty string, so later IsOBSERVACIONESNull calls can
            /// tell "no notes" apart from "blank notes".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBSERVACIONESNull() {
                this[this.tableRP_CARGO.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the charge's own FECHADECREACION column. The line-item row has a separate
            /// column with the same name, and the two are checked separately.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_CARGO.FECHADECREACIONColumn);
            }
            
            /// <summary>
            /// Clears the charge's creation date. The creation dates on its line items are left as
            /// they are.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_CARGO.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tells whether ISDELETED is DBNull. A null flag differs from a stored zero, so
            /// filtering code must decide how to treat both cases.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISDELETEDNull() {
                return this.IsNull(this.tableRP_CARGO.ISDELETEDColumn);
            }
            
            /// <summary>
            /// Sets ISDELETED to DBNull on this charge only. Its child line rows keep their own
            /// ISDELETED values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISDELETEDNull() {
                this[this.tableRP_CARGO.ISDELETEDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the RP_CARGO_LINEA rows linked to this charge through the relation named
            /// "RP_CARGO_RP_CARGO_LINEA". The rows are not filtered by their ISDELETED values or
            /// sorted by NO_LINEA.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_LINEARow[] GetRP_CARGO_LINEARows() {
                // ChildRelations looked up by name returns null when no relation has that name.
                // That happens, for example, when the row's table is not in a DataSet that defines
                // the relation.
                if ((this.Table.ChildRelations["RP_CARGO_RP_CARGO_LINEA"] == null)) {
                    // Returns an empty array rather than null, so a charge without the relation
                    // still gives a zero-length result and callers can loop over it without a null
                    // check.
                    return new RP_CARGO_LINEARow[0];
                }
                else {
                    // GetChildRows matches this row's key values against the child table's linking
                    // columns. The array cast succeeds only if the child table produces arrays of
                    // RP_CARGO_LINEARow; otherwise it throws InvalidCastException.
                    return ((RP_CARGO_LINEARow[])(base.GetChildRows(this.Table.ChildRelations["RP_CARGO_RP_CARGO_LINEA"])));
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

            /// <summary>
            /// The row the event concerns. It is set once in the constructor and never changed
            /// afterwards.
            /// </summary>
            private RP_CARGORow eventRow;

            /// <summary>
            /// The DataRowAction copied from the base event argument, such as Add, Change or
            /// Delete.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;

            /// <summary>
            /// The four On... overrides of RP_CARGODataTable build this object, passing the row
            /// already cast and the base action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORowChangeEvent(RP_CARGORow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            /// <summary>
            /// The typed row. In RP_CARGORowDeleted handlers its current values can no longer be
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow Row {
                get {
                    return this.eventRow;
                }
            }

            /// <summary>
            /// Lets one handler tell the kind of change apart, for example an add from a plain
            /// change.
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
