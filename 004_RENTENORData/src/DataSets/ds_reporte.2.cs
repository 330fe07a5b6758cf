/*
 * Holds report data for billing charges, their line items and doctors in typed rows layered over
 * ADO.NET DataRow. Each typed property reads a value through the row indexer using a column object
 * that the owning table caches, then casts it to the column's type. A stored DBNull fails that
 * cast, and the property rethrows the failure as StrongTypingException, so callers check the
 * matching IsXNull method before reading a column that may be empty. The SetXNull methods write
 * DBNull back. Charges reach their lines, and doctors reach their office rows, through
 * DataRelation objects looked up by fixed names.
 */
namespace RENTENOR.Data.DataSets {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class ds_reporte : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class RP_CARGORow : global::System.Data.DataRow {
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
                        return ((int)(this[this.tableRP_MEDICO.MEDICOIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MEDICOID\' in table \'RP_MEDICO\' is DBNull.", e);
                    }
                }
                set {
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
        }
    }
}
#pragma warning restore 1591
