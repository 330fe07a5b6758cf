/*
 * The RP_CARGO_LINEA table of the typed DataSet ds_reporte (the line items of a charge): its typed
 * DataTable, its typed row and its row-change event and delegate.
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
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CARGO_LINEARow : global::System.Data.DataRow {
            
            /// <summary>
            /// The owning table cast once to its typed class and kept, so every property can reach
            /// its column objects such as BASEColumn without recasting this.Table.
            /// </summary>
            private RP_CARGO_LINEADataTable tableRP_CARGO_LINEA;
            
            /// <summary>
            /// Rows are built only through a DataRowBuilder supplied by the table, which is why the
            /// constructor is internal. The attribute tells the debugger to step over this member.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CARGO_LINEARow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds only while the row's table is an RP_CARGO_LINEADataTable. A row
                // built for another table would fail here with InvalidCastException.
                this.tableRP_CARGO_LINEA = ((RP_CARGO_LINEADataTable)(this.Table));
            }
            
            /// <summary>
            /// Reads the line's integer id. The value comes back boxed from the indexer, and the
            /// unboxing cast accepts only a boxed int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LINEA_CARGOID {
                get {
                    try {
                        // When the column holds DBNull.Value, the unboxing cast throws
                        // InvalidCastException, which the catch below turns into a clearer error.
                        return ((int)(this[this.tableRP_CARGO_LINEA.LINEA_CARGOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure and keeps the original as the inner exception.
                        // The message names the column and table, so a null read can be traced to
                        // its field.
                        throw new global::System.Data.StrongTypingException("The value for column \'LINEA_CARGOID\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                // Assigning through the indexer runs the DataColumn's type conversion and
                // constraint checks. A value that cannot be converted to the column's type throws
                // at this point.
                set {
                    this[this.tableRP_CARGO_LINEA.LINEA_CARGOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as LINEA_CARGOID: a stored DBNull surfaces as StrongTypingException, so
            /// check IsCARGOIDNull first whenever the id may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CARGOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_LINEA.CARGOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CARGOID\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.CARGOIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Nothing in these row classes orders lines by this number. Callers that need lines in
            /// NO_LINEA order must sort the array from GetRP_CARGO_LINEARows themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NO_LINEA {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_LINEA.NO_LINEAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NO_LINEA\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.NO_LINEAColumn] = value;
                }
            }
            
            /// <summary>
            /// The string cast fails on DBNull, because DBNull is not a string. A missing CONCEPTO
            /// therefore throws rather than returning null or "".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CONCEPTO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CARGO_LINEA.CONCEPTOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONCEPTO\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.CONCEPTOColumn] = value;
                }
            }
            
            /// <summary>
            /// The unboxing cast to decimal requires the column to store decimals. DBNull, or a
            /// boxed double, fails and is reported as StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal BASE {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_LINEA.BASEColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BASE\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.BASEColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter below writes only this column. Changing BASE or IVA_PERCENT does not
            /// recompute IVA_AMOUNT or TOTAL, so callers must keep the three consistent themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IVA_PERCENT {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_LINEA.IVA_PERCENTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IVA_PERCENT\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.IVA_PERCENTColumn] = value;
                }
            }
            
            /// <summary>
            /// A stored amount, not a computed one. The row reads back whatever value was last
            /// assigned, even if it no longer agrees with BASE and IVA_PERCENT.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal IVA_AMOUNT {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_LINEA.IVA_AMOUNTColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IVA_AMOUNT\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.IVA_AMOUNTColumn] = value;
                }
            }
            
            /// <summary>
            /// The line total is read as stored. No accessor here sums lines into the parent
            /// charge, so any charge total must be built by iterating GetRP_CARGO_LINEARows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal TOTAL {
                get {
                    try {
                        return ((decimal)(this[this.tableRP_CARGO_LINEA.TOTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TOTAL\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.TOTALColumn] = value;
                }
            }
            
            /// <summary>
            /// The DateTime cast fails on DBNull, because a value type cannot be null. Test
            /// IsFECHADECREACIONNull first to avoid StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime FECHADECREACION {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableRP_CARGO_LINEA.FECHADECREACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FECHADECREACION\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.FECHADECREACIONColumn] = value;
                }
            }
            
            /// <summary>
            /// An integer flag that the shown code stores without interpreting it. Child-row
            /// lookups ignore it, so filtering on it is left to callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ISDELETED {
                get {
                    try {
                        return ((int)(this[this.tableRP_CARGO_LINEA.ISDELETEDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ISDELETED\' in table \'RP_CARGO_LINEA\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CARGO_LINEA.ISDELETEDColumn] = value;
                }
            }
            
            /// <summary>
            /// Navigates from a line to its charge through the relation named
            /// "RP_CARGO_RP_CARGO_LINEA".
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CARGORow RP_CARGORow {
                get {
                    // GetParentRow returns null when no charge row matches this line's linking
                    // values, so callers must check for null before using the result.
                    return ((RP_CARGORow)(this.GetParentRow(this.Table.ParentRelations["RP_CARGO_RP_CARGO_LINEA"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's linking columns.
                    // Assigning a charge from a different table or DataSet throws.
                    this.SetParentRow(value, this.Table.ParentRelations["RP_CARGO_RP_CARGO_LINEA"]);
                }
            }
            
            /// <summary>
            /// Returns true when LINEA_CARGOID holds DBNull, which is the case in which the
            /// LINEA_CARGOID getter would throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLINEA_CARGOIDNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.LINEA_CARGOIDColumn);
            }
            
            /// <summary>
            /// Clears the line's id. If that column is a key with constraints enforced, the
            /// assignment can be rejected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLINEA_CARGOIDNull() {
                this[this.tableRP_CARGO_LINEA.LINEA_CARGOIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true for a line whose CARGOID is missing. Such a line has no value to match
            /// against a charge.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCARGOIDNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.CARGOIDColumn);
            }
            
            /// <summary>
            /// Writes DBNull into CARGOID. Only this row changes: the charge row is not updated.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCARGOIDNull() {
                this[this.tableRP_CARGO_LINEA.CARGOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNO_LINEANull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.NO_LINEAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNO_LINEANull() {
                this[this.tableRP_CARGO_LINEA.NO_LINEAColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards reads of CONCEPTO. Returns false for an empty string, which the getter
            /// returns normally.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONCEPTONull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.CONCEPTOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONCEPTONull() {
                this[this.tableRP_CARGO_LINEA.CONCEPTOColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Check before reading BASE, since the decimal getter throws on DBNull instead of
            /// returning zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBASENull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.BASEColumn);
            }
            
            /// <summary>
            /// Stores DBNull in BASE. IVA_AMOUNT and TOTAL keep their values, because nothing here
            /// recomputes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBASENull() {
                this[this.tableRP_CARGO_LINEA.BASEColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIVA_PERCENTNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.IVA_PERCENTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIVA_PERCENTNull() {
                this[this.tableRP_CARGO_LINEA.IVA_PERCENTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guards reads of IVA_AMOUNT. A zero amount is stored data and returns false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIVA_AMOUNTNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.IVA_AMOUNTColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIVA_AMOUNTNull() {
                this[this.tableRP_CARGO_LINEA.IVA_AMOUNTColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when TOTAL holds DBNull. Totals summed across lines should skip such
            /// rows, or the TOTAL getter throws partway through.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTOTALNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.TOTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTOTALNull() {
                this[this.tableRP_CARGO_LINEA.TOTALColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Test this before reading the line's creation date, because the DateTime getter
            /// cannot return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFECHADECREACIONNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.FECHADECREACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFECHADECREACIONNull() {
                this[this.tableRP_CARGO_LINEA.FECHADECREACIONColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when the line's ISDELETED flag is DBNull, a case distinct from every
            /// integer value the flag can hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsISDELETEDNull() {
                return this.IsNull(this.tableRP_CARGO_LINEA.ISDELETEDColumn);
            }
            
            /// <summary>
            /// Clears the line's ISDELETED to DBNull. The parent charge's flag is not changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetISDELETEDNull() {
                this[this.tableRP_CARGO_LINEA.ISDELETEDColumn] = global::System.Convert.DBNull;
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
    }
}

#pragma warning restore 1591
