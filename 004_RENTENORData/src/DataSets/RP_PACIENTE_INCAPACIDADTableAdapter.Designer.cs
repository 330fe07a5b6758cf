namespace RENTENOR.Data.DataSets {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class RP_PACIENTE_INCAPACIDADTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public RP_PACIENTE_INCAPACIDADTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "RP_PACIENTE_INCAPACIDAD";
            tableMapping.ColumnMappings.Add("INCAPACIDADID", "INCAPACIDADID");
            tableMapping.ColumnMappings.Add("PACIENTEID", "PACIENTEID");
            tableMapping.ColumnMappings.Add("MEDICOID", "MEDICOID");
            tableMapping.ColumnMappings.Add("FOLIO", "FOLIO");
            tableMapping.ColumnMappings.Add("FECHAINICIAL", "FECHAINICIAL");
            tableMapping.ColumnMappings.Add("FECHAFINAL", "FECHAFINAL");
            tableMapping.ColumnMappings.Add("NOTAS", "NOTAS");
            tableMapping.ColumnMappings.Add("FECHADECREACION", "FECHADECREACION");
            tableMapping.ColumnMappings.Add("ISDELETED", "ISDELETED");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""TBL_INCAPACIDAD"" WHERE ((""INCAPACIDADID"" = @Original_INCAPACIDADID) AND (""PACIENTEID"" = @Original_PACIENTEID) AND ((@IsNull_MEDICOID = 1 AND ""MEDICOID"" IS NULL) OR (""MEDICOID"" = @Original_MEDICOID)) AND ((@IsNull_FOLIO = 1 AND ""FOLIO"" IS NULL) OR (""FOLIO"" = @Original_FOLIO)) AND ((@IsNull_FECHAINICIAL = 1 AND ""FECHAINICIAL"" IS NULL) OR (""FECHAINICIAL"" = @Original_FECHAINICIAL)) AND ((@IsNull_FECHAFINAL = 1 AND ""FECHAFINAL"" IS NULL) OR (""FECHAFINAL"" = @Original_FECHAFINAL)) AND ((@IsNull_NOTAS = 1 AND ""NOTAS"" IS NULL) OR (""NOTAS"" = @Original_NOTAS)) AND (""FECHADECREACION"" = @Original_FECHADECREACION) AND (""ISDELETED"" = @Original_ISDELETED))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_INCAPACIDADID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "INCAPACIDADID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_PACIENTEID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "PACIENTEID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FOLIO";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FOLIO";
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_NOTAS";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_NOTAS";
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHADECREACION";
            fbparam.DbType = global::System.Data.DbType.DateTime;
            fbparam.Size = 8;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHADECREACION";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_ISDELETED";
            fbparam.DbType = global::System.Data.DbType.Int16;
            fbparam.Size = 2;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "ISDELETED";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(fbparam);
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""TBL_INCAPACIDAD"" (""INCAPACIDADID"", ""PACIENTEID"", ""MEDICOID"", ""FOLIO"", ""FECHAINICIAL"", ""FECHAFINAL"", ""NOTAS"", ""FECHADECREACION"", ""ISDELETED"") VALUES (@INCAPACIDADID, @PACIENTEID, @MEDICOID, @FOLIO, @FECHAINICIAL, @FECHAFINAL, @NOTAS, @FECHADECREACION, @ISDELETED)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@INCAPACIDADID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "INCAPACIDADID";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@PACIENTEID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "PACIENTEID";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FOLIO";
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@NOTAS";
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHADECREACION";
            fbparam.DbType = global::System.Data.DbType.DateTime;
            fbparam.Size = 8;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHADECREACION";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@ISDELETED";
            fbparam.DbType = global::System.Data.DbType.Int16;
            fbparam.Size = 2;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "ISDELETED";
            this._adapter.InsertCommand.Parameters.Add(fbparam);
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""TBL_INCAPACIDAD"" SET ""INCAPACIDADID"" = @INCAPACIDADID, ""PACIENTEID"" = @PACIENTEID, ""MEDICOID"" = @MEDICOID, ""FOLIO"" = @FOLIO, ""FECHAINICIAL"" = @FECHAINICIAL, ""FECHAFINAL"" = @FECHAFINAL, ""NOTAS"" = @NOTAS, ""FECHADECREACION"" = @FECHADECREACION, ""ISDELETED"" = @ISDELETED WHERE ((""INCAPACIDADID"" = @Original_INCAPACIDADID) AND (""PACIENTEID"" = @Original_PACIENTEID) AND ((@IsNull_MEDICOID = 1 AND ""MEDICOID"" IS NULL) OR (""MEDICOID"" = @Original_MEDICOID)) AND ((@IsNull_FOLIO = 1 AND ""FOLIO"" IS NULL) OR (""FOLIO"" = @Original_FOLIO)) AND ((@IsNull_FECHAINICIAL = 1 AND ""FECHAINICIAL"" IS NULL) OR (""FECHAINICIAL"" = @Original_FECHAINICIAL)) AND ((@IsNull_FECHAFINAL = 1 AND ""FECHAFINAL"" IS NULL) OR (""FECHAFINAL"" = @Original_FECHAFINAL)) AND ((@IsNull_NOTAS = 1 AND ""NOTAS"" IS NULL) OR (""NOTAS"" = @Original_NOTAS)) AND (""FECHADECREACION"" = @Original_FECHADECREACION) AND (""ISDELETED"" = @Original_ISDELETED))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@INCAPACIDADID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "INCAPACIDADID";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@PACIENTEID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "PACIENTEID";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FOLIO";
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@NOTAS";
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@FECHADECREACION";
            fbparam.DbType = global::System.Data.DbType.DateTime;
            fbparam.Size = 8;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHADECREACION";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@ISDELETED";
            fbparam.DbType = global::System.Data.DbType.Int16;
            fbparam.Size = 2;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "ISDELETED";
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_INCAPACIDADID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "INCAPACIDADID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_PACIENTEID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "PACIENTEID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_MEDICOID";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "MEDICOID";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FOLIO";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FOLIO";
            fbparam.Size = 15;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FOLIO";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHAINICIAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAINICIAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHAFINAL";
            fbparam.DbType = global::System.Data.DbType.Date;
            fbparam.Size = 4;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHAFINAL";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@IsNull_NOTAS";
            fbparam.DbType = global::System.Data.DbType.Int32;
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            fbparam.SourceColumnNullMapping = true;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_NOTAS";
            fbparam.Size = 1000;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "NOTAS";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_FECHADECREACION";
            fbparam.DbType = global::System.Data.DbType.DateTime;
            fbparam.Size = 8;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "FECHADECREACION";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
            fbparam = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            fbparam.ParameterName = "@Original_ISDELETED";
            fbparam.DbType = global::System.Data.DbType.Int16;
            fbparam.Size = 2;
            fbparam.IsNullable = true;
            fbparam.SourceColumn = "ISDELETED";
            fbparam.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.UpdateCommand.Parameters.Add(fbparam);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::RENTENOR.Data.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        INCAPACIDADID, PACIENTEID, MEDICOID, FOLIO, FECHAINICIAL, FECHAFINAL, NOTAS, FECHADECREACION, ISDELETED\r\nFROM            TBL_INCAPACIDAD";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(ds_reporte.RP_PACIENTE_INCAPACIDADDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual ds_reporte.RP_PACIENTE_INCAPACIDADDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            ds_reporte.RP_PACIENTE_INCAPACIDADDataTable dataTable = new ds_reporte.RP_PACIENTE_INCAPACIDADDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ds_reporte.RP_PACIENTE_INCAPACIDADDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(ds_reporte dataSet) {
            return this.Adapter.Update(dataSet, "RP_PACIENTE_INCAPACIDAD");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new System.Data.DataRow[] {
                        dataRow});
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(int Original_INCAPACIDADID, int Original_PACIENTEID, global::System.Nullable<int> Original_MEDICOID, string Original_FOLIO, global::System.Nullable<System.DateTime> Original_FECHAINICIAL, global::System.Nullable<System.DateTime> Original_FECHAFINAL, string Original_NOTAS, System.DateTime Original_FECHADECREACION, short Original_ISDELETED) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((int)(Original_INCAPACIDADID));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_PACIENTEID));
            if ((Original_MEDICOID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(Original_MEDICOID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_FOLIO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((string)(Original_FOLIO));
            }
            if ((Original_FECHAINICIAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((System.DateTime)(Original_FECHAINICIAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_FECHAFINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((System.DateTime)(Original_FECHAFINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_NOTAS == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((string)(Original_NOTAS));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((System.DateTime)(Original_FECHADECREACION));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((short)(Original_ISDELETED));
            global::System.Data.ConnectionState previousConnectionState = ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.DeleteCommand.Connection)).State;
            if (((((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.DeleteCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.DeleteCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.DeleteCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(int INCAPACIDADID, int PACIENTEID, global::System.Nullable<int> MEDICOID, string FOLIO, global::System.Nullable<System.DateTime> FECHAINICIAL, global::System.Nullable<System.DateTime> FECHAFINAL, string NOTAS, System.DateTime FECHADECREACION, short ISDELETED) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((int)(INCAPACIDADID));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(PACIENTEID));
            if ((MEDICOID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(MEDICOID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((FOLIO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(FOLIO));
            }
            if ((FECHAINICIAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((System.DateTime)(FECHAINICIAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((FECHAFINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((System.DateTime)(FECHAFINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((NOTAS == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(NOTAS));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((System.DateTime)(FECHADECREACION));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((short)(ISDELETED));
            global::System.Data.ConnectionState previousConnectionState = ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.InsertCommand.Connection)).State;
            if (((((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.InsertCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.InsertCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.InsertCommand.Connection)).Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int INCAPACIDADID, int PACIENTEID, global::System.Nullable<int> MEDICOID, string FOLIO, global::System.Nullable<System.DateTime> FECHAINICIAL, global::System.Nullable<System.DateTime> FECHAFINAL, string NOTAS, System.DateTime FECHADECREACION, short ISDELETED, int Original_INCAPACIDADID, int Original_PACIENTEID, global::System.Nullable<int> Original_MEDICOID, string Original_FOLIO, global::System.Nullable<System.DateTime> Original_FECHAINICIAL, global::System.Nullable<System.DateTime> Original_FECHAFINAL, string Original_NOTAS, System.DateTime Original_FECHADECREACION, short Original_ISDELETED) {
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(INCAPACIDADID));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(PACIENTEID));
            if ((MEDICOID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(MEDICOID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((FOLIO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(FOLIO));
            }
            if ((FECHAINICIAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((System.DateTime)(FECHAINICIAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((FECHAFINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((System.DateTime)(FECHAFINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            if ((NOTAS == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(NOTAS));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((System.DateTime)(FECHADECREACION));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((short)(ISDELETED));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((int)(Original_INCAPACIDADID));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(Original_PACIENTEID));
            if ((Original_MEDICOID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(Original_MEDICOID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_FOLIO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(Original_FOLIO));
            }
            if ((Original_FECHAINICIAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((System.DateTime)(Original_FECHAINICIAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_FECHAFINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((System.DateTime)(Original_FECHAFINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((object)(global::System.DBNull.Value));
            }
            if ((Original_NOTAS == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((string)(Original_NOTAS));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((System.DateTime)(Original_FECHADECREACION));
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((short)(Original_ISDELETED));
            global::System.Data.ConnectionState previousConnectionState = ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.UpdateCommand.Connection)).State;
            if (((((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.UpdateCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.UpdateCommand.Connection)).Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::FirebirdSql.Data.FirebirdClient.FbConnection)(this.Adapter.UpdateCommand.Connection)).Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int PACIENTEID, global::System.Nullable<int> MEDICOID, string FOLIO, global::System.Nullable<System.DateTime> FECHAINICIAL, global::System.Nullable<System.DateTime> FECHAFINAL, string NOTAS, System.DateTime FECHADECREACION, short ISDELETED, int Original_INCAPACIDADID, int Original_PACIENTEID, global::System.Nullable<int> Original_MEDICOID, string Original_FOLIO, global::System.Nullable<System.DateTime> Original_FECHAINICIAL, global::System.Nullable<System.DateTime> Original_FECHAFINAL, string Original_NOTAS, System.DateTime Original_FECHADECREACION, short Original_ISDELETED) {
            return this.Update(Original_INCAPACIDADID, PACIENTEID, MEDICOID, FOLIO, FECHAINICIAL, FECHAFINAL, NOTAS, FECHADECREACION, ISDELETED, Original_INCAPACIDADID, Original_PACIENTEID, Original_MEDICOID, Original_FOLIO, Original_FECHAINICIAL, Original_FECHAFINAL, Original_NOTAS, Original_FECHADECREACION, Original_ISDELETED);
        }
    }
}

#pragma warning restore 1591
