/*
 * The RP_CONSULTORIO table of the typed DataSet ds_reporte (the doctor's office): its typed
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
        public partial class RP_CONSULTORIODataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            /// <summary>
            /// Each column field caches the DataColumn object for one column, so the typed row
            /// accessors and the public column properties reach a column without a lookup by name.
            /// The public constructor fills these fields through InitClass. The serialization
            /// constructor and Clone fill them through InitVars instead.
            /// </summary>
            private global::System.Data.DataColumn columnCONSULTORIOID;

            /// <summary>
            /// NOMBRE and the sixteen columns after it hold strings. Only CONSULTORIOID, above,
            /// holds an int, as InitClass declares.
            /// </summary>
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

            /// <summary>
            /// EMAIL is the last column InitClass adds, so it takes the last position in a row's
            /// ItemArray. That is why it is also the last parameter of the AddRP_CONSULTORIORow
            /// overload that builds a row from values.
            /// </summary>
            private global::System.Data.DataColumn columnEMAIL;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_CONSULTORIODataTable() {
                // The table name is set before the columns are built. CreateInstance and Clone
                // reach this same constructor, so every fresh instance carries the name
                // RP_CONSULTORIO.
                this.TableName = "RP_CONSULTORIO";
                // BeginInit and EndInit bracket InitClass, so the table is in its initialization
                // mode while InitClass creates and adds the eighteen columns. EndInit ends that
                // mode once every column is present.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTORIODataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                // Case sensitivity is copied only when the source table overrides its DataSet's
                // setting. When the two values match, this table keeps the value it gets by
                // default.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString text. A table whose locale has the same
                // culture name as its DataSet's locale therefore keeps this table's own locale.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Prefix and MinimumCapacity are copied without a condition, unlike the three
                // settings above.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected RP_CONSULTORIODataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base deserializing constructor restores the columns from the serialized
                // data. This constructor therefore calls InitVars, which binds the cached fields
                // to those restored columns by name. Calling InitClass here would try to add
                // columns that already exist.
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

            /// <summary>
            /// The four typed events below are raised by the On... overrides further down. Each one
            /// fires after the matching base DataTable event, and it carries the row already cast
            /// to RP_CONSULTORIORow.
            /// </summary>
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
                // NewRow goes through NewRowFromBuilder, so the cast to the typed row is valid.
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
                // ItemArray assigns all eighteen values at once. The array length matches the
                // column count set up by InitClass.
                rowRP_CONSULTORIORow.ItemArray = columnValuesArray;
                // Adding the row to Rows raises the Changing and Changed events with the Add
                // action. The typed handlers therefore see the new row already filled with its
                // values.
                this.Rows.Add(rowRP_CONSULTORIORow);
                return rowRP_CONSULTORIORow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone copies the schema into a new instance obtained through
                // CreateInstance. InitVars then binds the clone's cached column fields by name to
                // the columns the clone holds, so accessors on the clone read the clone's own
                // columns. No rows are copied.
                RP_CONSULTORIODataTable cln = ((RP_CONSULTORIODataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The base DataTable calls this whenever it needs a new empty table of the same
                // type, for example in Clone. Returning the typed class keeps the typed accessors
                // and events on that new table.
                return new RP_CONSULTORIODataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is looked up by column name. DataColumnCollection returns null for a
                // name it does not hold, so a missing or renamed column leaves its field null
                // rather than failing here. The names must match the ones InitClass uses.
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
                // Creates each column with its name and data type, with no expression and with
                // MappingType.Element, so every column reads and writes as a child XML element.
                // InitClass sets no key, default value or null rule here, so every column accepts
                // DBNull. The order of the Add calls fixes each column's ItemArray position.
                this.columnCONSULTORIOID = new global::System.Data.DataColumn("CONSULTORIOID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCONSULTORIOID);
                // NOMBRE through EMAIL are all string columns, so the string accessors below cast
                // their values straight to string.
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
                // Returns a detached row that carries this table's schema but is not yet in Rows.
                // It becomes part of the table only when passed to
                // AddRP_CONSULTORIORow(RP_CONSULTORIORow).
                return ((RP_CONSULTORIORow)(this.NewRow()));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // Every row this table creates, whether through NewRow, through loading data or
                // through the Add helpers, is built here. Every cast to RP_CONSULTORIORow in this
                // file depends on that.
                return new RP_CONSULTORIORow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Reports the typed row class to the base DataTable, which uses it where it needs
                // the row type, for example when creating arrays of rows.
                return typeof(RP_CONSULTORIORow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base handler runs first, so subscribers to the untyped RowChanged event are
                // notified before the typed event fires. The null check skips the typed event when
                // nothing is subscribed. e.Action tells the handler what happened, such as Add,
                // Change or Commit.
                base.OnRowChanged(e);
                if ((this.RP_CONSULTORIORowChanged != null)) {
                    this.RP_CONSULTORIORowChanged(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before a proposed change is applied. The typed RP_CONSULTORIORowChanging
                // event fires only after base.OnRowChanging has notified the untyped subscribers.
                base.OnRowChanging(e);
                if ((this.RP_CONSULTORIORowChanging != null)) {
                    this.RP_CONSULTORIORowChanging(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // Raised after a row has been marked deleted. A deleted row's current values can
                // no longer be read through the typed properties, so handlers should use e.Row
                // with care.
                base.OnRowDeleted(e);
                if ((this.RP_CONSULTORIORowDeleted != null)) {
                    this.RP_CONSULTORIORowDeleted(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Raised before a row is marked deleted, while the row's values can still be read
                // through the typed properties.
                base.OnRowDeleting(e);
                if ((this.RP_CONSULTORIORowDeleting != null)) {
                    this.RP_CONSULTORIORowDeleting(this, new RP_CONSULTORIORowChangeEvent(((RP_CONSULTORIORow)(e.Row)), e.Action));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveRP_CONSULTORIORow(RP_CONSULTORIORow row) {
                // Rows.Remove takes the row out of the collection entirely instead of only marking
                // it deleted. A later save through a data adapter would therefore have no deleted
                // row to act on. Use the row's Delete method when a deletion has to be kept for a
                // later update.
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A fresh ds_reporte is created only to read its namespace and its serializable
                // schema. It holds no data.
                ds_reporte ds = new ds_reporte();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                // The first wildcard allows zero or more elements from the XML Schema namespace,
                // which carries the inline schema. Lax processing validates those elements only
                // where a definition for them is known.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                // The second wildcard is the diffgram element. With MinOccurs 1 and MaxOccurs left
                // at its default of 1, exactly one such element is expected, after the schema
                // elements.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // The namespace attribute is fixed to the DataSet's namespace, and tableTypeName
                // is fixed to this table's class name. Readers of the schema can use these values
                // to map the XML back to this typed table.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "RP_CONSULTORIODataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // This is the DataSet schema that is either found in xs or added to it below.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A byte-wise comparison runs only when xs already holds one or more schemas with
                // the same target namespace. Otherwise the method skips straight to adding
                // dsSchema.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        // The candidate schema is written once into s1. Each existing schema in
                        // the namespace is then written into s2 and compared against it.
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // s2 is emptied before each existing schema is written into it, so
                            // bytes from a previous candidate never remain in the stream.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different lengths are skipped without reading them, which
                            // is a cheap first filter before the byte loop.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams one byte at a time while their bytes are
                                // equal. For example, with two 3-byte streams whose first bytes
                                // differ, the loop stops with s1.Position at 1, which is not 3, so
                                // the next schema in the namespace is tried.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // When the loop has consumed all of s1, the schema is treated as
                                // already present. The method then returns without adding dsSchema
                                // again.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both memory streams on every exit, including
                        // the early return inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when no schema in the namespace matched, or when the namespace was not
                // in xs at all. The DataSet schema is added here before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RP_CONSULTORIORow : global::System.Data.DataRow {

            /// <summary>
            /// Holds the owning table already cast to its typed class, so each accessor can reach
            /// the cached column fields without casting Table each time.
            /// </summary>
            private RP_CONSULTORIODataTable tableRP_CONSULTORIO;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RP_CONSULTORIORow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The row builder attaches the row to its table before this line runs. Because
                // NewRowFromBuilder is the only place that builds these rows, Table is always an
                // RP_CONSULTORIODataTable here.
                this.tableRP_CONSULTORIO = ((RP_CONSULTORIODataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CONSULTORIOID {
                get {
                    try {
                        return ((int)(this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CONSULTORIOID\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                // Writing goes through the row indexer, so the value is converted to the column's
                // int type and the table's Changing and Changed events fire for the change.
                set {
                    this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NOMBRE {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.NOMBREColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NOMBRE\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.NOMBREColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIPCION {
                get {
                    try {
                        // As with NOMBRE, a DBNull in DESCRIPCION makes the getter throw. Call
                        // IsDESCRIPCIONNull before reading when the value may be absent.
                        return ((string)(this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPCION\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION1 {
                get {
                    try {
                        // DIRECCION1 and DIRECCION2 are separate columns, each with its own null
                        // check and null setter further down.
                        return ((string)(this[this.tableRP_CONSULTORIO.DIRECCION1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION1\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DIRECCION1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DIRECCION2 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DIRECCION2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DIRECCION2\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DIRECCION2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COLONIA {
                get {
                    try {
                        // For COLONIA, DELEGACION, CIUDAD and ESTADO, InitClass sets no rule that
                        // a value is required, so any of them can hold DBNull and make its getter
                        // throw.
                        return ((string)(this[this.tableRP_CONSULTORIO.COLONIAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COLONIA\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.COLONIAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DELEGACION {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.DELEGACIONColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DELEGACION\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.DELEGACIONColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CIUDAD {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.CIUDADColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CIUDAD\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.CIUDADColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ESTADO {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.ESTADOColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ESTADO\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.ESTADOColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CODIGOPOSTAL {
                get {
                    try {
                        // CODIGOPOSTAL is a string column, so leading zeros in a value are kept as
                        // stored.
                        return ((string)(this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CODIGOPOSTAL\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO1 {
                get {
                    try {
                        // TELEFONO1 through TELEFONO4 are four independent columns. A row may have
                        // any mix of them set or DBNull, so each should be checked with its own
                        // Is...Null method before reading.
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO1\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO2 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO2\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO3 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO3\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TELEFONO4 {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.TELEFONO4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TELEFONO4\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.TELEFONO4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RFC {
                get {
                    try {
                        // RFC follows the same get and set rules as the other string columns.
                        return ((string)(this[this.tableRP_CONSULTORIO.RFCColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RFC\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.RFCColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OBSERVACIONES {
                get {
                    try {
                        // OBSERVACIONES, SITIOWEB and EMAIL also throw StrongTypingException on
                        // DBNull. Their Is...Null methods are the way to test them without an
                        // exception.
                        return ((string)(this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OBSERVACIONES\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SITIOWEB {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.SITIOWEBColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SITIOWEB\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.SITIOWEBColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EMAIL {
                get {
                    try {
                        return ((string)(this[this.tableRP_CONSULTORIO.EMAILColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EMAIL\' in table \'RP_CONSULTORIO\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableRP_CONSULTORIO.EMAILColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCONSULTORIOIDNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CONSULTORIOIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCONSULTORIOIDNull() {
                this[this.tableRP_CONSULTORIO.CONSULTORIOIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNOMBRENull() {
                return this.IsNull(this.tableRP_CONSULTORIO.NOMBREColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNOMBRENull() {
                this[this.tableRP_CONSULTORIO.NOMBREColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDESCRIPCIONNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.DESCRIPCIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDESCRIPCIONNull() {
                this[this.tableRP_CONSULTORIO.DESCRIPCIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCION1Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.DIRECCION1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCION1Null() {
                this[this.tableRP_CONSULTORIO.DIRECCION1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDIRECCION2Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.DIRECCION2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDIRECCION2Null() {
                this[this.tableRP_CONSULTORIO.DIRECCION2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOLONIANull() {
                return this.IsNull(this.tableRP_CONSULTORIO.COLONIAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOLONIANull() {
                this[this.tableRP_CONSULTORIO.COLONIAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDELEGACIONNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.DELEGACIONColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDELEGACIONNull() {
                this[this.tableRP_CONSULTORIO.DELEGACIONColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCIUDADNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CIUDADColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCIUDADNull() {
                this[this.tableRP_CONSULTORIO.CIUDADColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsESTADONull() {
                return this.IsNull(this.tableRP_CONSULTORIO.ESTADOColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetESTADONull() {
                this[this.tableRP_CONSULTORIO.ESTADOColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCODIGOPOSTALNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.CODIGOPOSTALColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCODIGOPOSTALNull() {
                this[this.tableRP_CONSULTORIO.CODIGOPOSTALColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO1Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO1Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO2Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO2Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO3Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO3Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTELEFONO4Null() {
                return this.IsNull(this.tableRP_CONSULTORIO.TELEFONO4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTELEFONO4Null() {
                this[this.tableRP_CONSULTORIO.TELEFONO4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRFCNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.RFCColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRFCNull() {
                this[this.tableRP_CONSULTORIO.RFCColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOBSERVACIONESNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.OBSERVACIONESColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOBSERVACIONESNull() {
                this[this.tableRP_CONSULTORIO.OBSERVACIONESColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSITIOWEBNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.SITIOWEBColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSITIOWEBNull() {
                this[this.tableRP_CONSULTORIO.SITIOWEBColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEMAILNull() {
                return this.IsNull(this.tableRP_CONSULTORIO.EMAILColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEMAILNull() {
                this[this.tableRP_CONSULTORIO.EMAILColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public RP_MEDICORow[] GetRP_MEDICORows() {
                if ((this.Table.ChildRelations["RP_CONSULTORIO_RP_MEDICO"] == null)) {
                    return new RP_MEDICORow[0];
                }
                else {
                    // GetChildRows returns the related rows of the child table for this row's
                    // current version. The cast to RP_MEDICORow[] relies on that array being typed
                    // by the child table's row class.
                    return ((RP_MEDICORow[])(base.GetChildRows(this.Table.ChildRelations["RP_CONSULTORIO_RP_MEDICO"])));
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

            /// <summary>
            /// The row and action are stored once by the constructor and only exposed through
            /// read-only properties, so the event data cannot be changed by handlers.
            /// </summary>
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
    }
}

#pragma warning restore 1591
