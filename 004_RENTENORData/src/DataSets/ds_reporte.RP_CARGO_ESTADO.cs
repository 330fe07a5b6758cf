/*
 * The RP_CARGO_ESTADO table of the typed DataSet ds_reporte (a patient's account statement): its
 * typed DataTable, its typed row and its row-change event and delegate. The columns beyond
 * LEDGERID, PACIENTEID and CONSULTAID follow the output of the stored procedure RP_CARGO_ESTADO.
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
        public partial class RP_CARGO_ESTADODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Holds the LEDGERID column of this table; InitClass sets it when the table is built
            /// fresh, and InitVars rebinds it by name after deserialization or Clone. The
            /// LEDGERIDColumn property and every accessor of RP_CARGO_ESTADORow read it, so it must
            /// point at a column inside this table's own Columns collection.
            /// </summary>
            private global::System.Data.DataColumn columnLEDGERID;

            private global::System.Data.DataColumn columnPACIENTEID;

            private global::System.Data.DataColumn columnCONSULTAID;

            /// <summary>
            /// Bound to a DateTime column, so FECHA values are converted to DateTime when a row is
            /// written.
            /// </summary>
            private global::System.Data.DataColumn columnFECHA;

            private global::System.Data.DataColumn columnCONCEPTO;

            private global::System.Data.DataColumn columnFORMADEPAGO;

            /// <summary>
            /// DEBITO and CREDITO are separate decimal columns, so each row carries a debit amount
            /// and a credit amount side by side.
            /// </summary>
            private global::System.Data.DataColumn columnDEBITO;

            private global::System.Data.DataColumn columnCREDITO;

            /// <summary>
            /// The last of the nine columns; InitClass adds them in field order, and that order is
            /// the ItemArray order used by AddRP_CARGO_ESTADORow.
            /// </summary>
            private global::System.Data.DataColumn columnOBSERVACIONES;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGO_ESTADODataTable() {
                // The name is set before the columns are added, and it is the table name quoted in
                // the StrongTypingException messages of the row accessors.
                this.TableName = "RP_CARGO_ESTADO";
                // BeginInit and EndInit put the table into initialization mode while InitClass
                // adds the columns.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_ESTADODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // overrides its DataSet's value, so settings that follow the DataSet are left to
                // be inherited.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Cultures are compared by name; for example, two cultures that print as "es-MX"
                // count as equal, and nothing is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied unconditionally.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CARGO_ESTADODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor rebuilds the columns from the serialized data, so InitVars
                // must then find them by name and rebind the column fields; without this step the
                // Column properties would return null.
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

            /// <summary>
            /// The four typed events are raised by the OnRow overrides below, after the base
            /// DataTable events for the same change.
            /// </summary>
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
                // Positions in this array map to columns by index in InitClass order: 0 LEDGERID,
                // 3 FECHA, 6 DEBITO, 7 CREDITO, 8 OBSERVACIONES. Reordering the columns without
                // reordering this array would put values into the wrong columns or fail
                // conversion.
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
                // Adding the row raises RowChanging and RowChanged with the Add action, which
                // reach the typed events.
                this.Rows.Add(rowRP_CARGO_ESTADORow);
                return rowRP_CARGO_ESTADORow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base clone copies the schema without rows; InitVars then rebinds the column
                // fields to the clone's own columns, so the copy's typed properties do not refer
                // to the original table's columns.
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
                // A new ds_reporte instance is created here to read its Namespace and its
                // serializable schema.
                ds_reporte ds = new ds_reporte();
                // Allows zero to unbounded elements from the XML Schema namespace, so an inline
                // schema may precede the data; Lax validates them only when a definition is known.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // MaxOccurs is not set, so it keeps its default of 1, and exactly one diffgram
                // element is expected.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                // The fixed namespace and tableTypeName attributes let a reader tie the serialized
                // data to ds_reporte and to RP_CARGO_ESTADODataTable.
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
                // Comparison is needed only when xs already holds a schema for the same target
                // namespace; otherwise the dataset schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The dataset schema is written once into s1, and each candidate in xs is
                        // written into s2 in turn, so the two are compared as bytes.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each candidate, so bytes from an earlier
                            // candidate cannot remain after a shorter one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Only candidates of exactly the same serialized length go on to the
                            // byte loop. For example, a 4,210-byte candidate against a 4,198-byte
                            // dataset schema is skipped at once.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Reads both streams in step and stops at the end of s1 or right
                                // after the first pair of bytes that differ; the loop body is
                                // empty because the condition itself does the reading.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When s1 has been read to its end, the type is returned here
                                // without adding dsSchema to xs again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // Runs whether the loop returns early or finishes, so both memory streams
                        // are closed on every path.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs has no schema in this namespace or no candidate passed the
                // comparison above.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RP_CARGO_ESTADORow : global::System.Data.DataRow {
            /// <summary>
            /// The typed table this row belongs to, cached once in the constructor so the accessors
            /// can reach the column fields without casting Table on each call.
            /// </summary>
            private RP_CARGO_ESTADODataTable tableRP_CARGO_ESTADO;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_ESTADORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because rows are only built through NewRowFromBuilder of
                // RP_CARGO_ESTADODataTable.
                this.tableRP_CARGO_ESTADO = ((RP_CARGO_ESTADODataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LEDGERID {
                // A DBNull value fails the cast to int with InvalidCastException, which is
                // rethrown as StrongTypingException; call IsLEDGERIDNull first when the column may
                // be empty.
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_ESTADO.LEDGERIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEDGERID\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the DataRow indexer raises the table's change events and
                    // fails on a row that is marked Deleted.
                    this[this.tableRP_CARGO_ESTADO.LEDGERIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PACIENTEID {
                get {
                    try {
                        // Same pattern as LEDGERID: a DBNull PACIENTEID throws
                        // StrongTypingException rather than returning 0.
                        return ((int)(this[this.tableRP_CARGO_ESTADO.PACIENTEIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PACIENTEID\' in table \'RP_CARGO_ESTADO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_ESTADO.PACIENTEIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTAID {
                get {
                    try {
                        // A row without a CONSULTAID throws here; check IsCONSULTAIDNull first.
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
                        // DBNull cannot be cast to DateTime, so a row without a date throws
                        // instead of yielding DateTime.MinValue.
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
                        // Even for this string column DBNull is not a string, so an empty CONCEPTO
                        // throws StrongTypingException rather than returning null.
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
                        // Same as CONCEPTO: an unset FORMADEPAGO throws rather than returning null
                        // or an empty string.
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
                        // A missing amount throws instead of reading as zero, so code that totals
                        // DEBITO must check IsDEBITONull for each row.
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
                        // Same rule as DEBITO: test IsCREDITONull before summing credits.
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
                        // An empty OBSERVACIONES throws; check IsOBSERVACIONESNull before reading
                        // it.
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
                    // Follows the relation named RP_PACIENTE_RP_CARGO_ESTADO, in which this table
                    // is the child; GetParentRow returns null when no parent row has matching key
                    // values.
                    return ((RP_PACIENTERow)(this.GetParentRow(this.Table.ParentRelations["RP_PACIENTE_RP_CARGO_ESTADO"])));
                }
                set {
                    // SetParentRow copies the parent's key values into the columns this row
                    // supplies to the relation, so assigning a patient row rewrites those columns
                    // here.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_PACIENTE_RP_CARGO_ESTADO"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLEDGERIDNull() {
                // Use this before reading LEDGERID, whose getter throws on DBNull.
                return this.IsNull(this.tableRP_CARGO_ESTADO.LEDGERIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLEDGERIDNull() {
                // Convert.DBNull is DBNull.Value, so after this call IsLEDGERIDNull returns true
                // and the LEDGERID getter throws.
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
                // Tests for DBNull without going through the throwing CONSULTAID getter.
                return this.IsNull(this.tableRP_CARGO_ESTADO.CONSULTAIDColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTAIDNull() {
                this[this.tableRP_CARGO_ESTADO.CONSULTAIDColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHANull() {
                // Check this before reading FECHA, since an empty date makes its getter throw.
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
                // DEBITO and CREDITO have separate null flags, so a row may carry one amount and
                // DBNull in the other.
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
                // Clears the observations to DBNull, which is a different value from an empty
                // string.
                this[this.tableRP_CARGO_ESTADO.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTARow[] GetRP_CONSULTARows() {
                // Here this table is the parent: a DataSet without the RP_CARGO_ESTADO_RP_CONSULTA
                // relation yields an empty array instead of an error.
                if ((this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CONSULTA"] == null)) {
                    return new RP_CONSULTARow[0];
                }
                else {
                    // The cast to RP_CONSULTARow[] holds because GetChildRows builds the array
                    // using the child table's row type.
                    return ((RP_CONSULTARow[])(base.GetChildRows(this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CONSULTA"])));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow[] GetRP_CARGORows() {
                // Same as GetRP_CONSULTARows, using the RP_CARGO_ESTADO_RP_CARGO relation; no
                // relation gives an empty array.
                if ((this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CARGO"] == null)) {
                    return new RP_CARGORow[0];
                }
                else {
                    return ((RP_CARGORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CARGO_ESTADO_RP_CARGO"])));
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

            /// <summary>
            /// The changed row; on the Deleted event it is already marked Deleted, and its typed
            /// properties throw when read.
            /// </summary>
            private RP_CARGO_ESTADORow eventRow;

            /// <summary>
            /// The kind of change the table reported, such as Add, Change, Delete, Commit or
            /// Rollback, passed through unchanged from DataRowChangeEventArgs.
            /// </summary>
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
