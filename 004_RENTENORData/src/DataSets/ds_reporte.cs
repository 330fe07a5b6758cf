/*
 * The typed DataSet ds_reporte that the reports read: the DataSet itself, its schema and the
 * relations between its tables. Each of the nine tables lies in its own file, ds_reporte.<table>.cs,
 * with its typed DataTable, its typed row and its row-change event and delegate, written in the
 * generator's style so that typed rows work at run time; the column names and types follow the
 * rows' typed properties.
 * The typed rows are layered over ADO.NET DataRow. Each typed property reads a value through the
 * row indexer using a column object that the owning table caches, then casts it to the column's
 * type. A stored DBNull fails that cast, and the property rethrows the failure as
 * StrongTypingException, so callers check the matching IsXNull method before reading a column that
 * may be empty. The SetXNull methods write DBNull back. Rows reach their parent and child rows
 * through DataRelation objects looked up by fixed names.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RENTENOR.Data.DataSets
{
    [Serializable]
    [XmlRoot("ds_reporte")]
    [GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [DesignerCategory("code")]
    [ToolboxItem(true)]
    [XmlSchemaProvider("GetTypedDataSetSchema")]
    [HelpKeyword("vs.data.DataSet")]
    public partial class ds_reporte : DataSet
    {
        private RP_PACIENTEDataTable tableRP_PACIENTE;
        private RP_PACIENTE_HISTORIA_CLINICADataTable tableRP_PACIENTE_HISTORIA_CLINICA;
        private RP_CARGODataTable tableRP_CARGO;
        private RP_CARGO_LINEADataTable tableRP_CARGO_LINEA;
        private RP_MEDICODataTable tableRP_MEDICO;
        private RP_CONSULTORIODataTable tableRP_CONSULTORIO;
        private RP_CONSULTADataTable tableRP_CONSULTA;
        private RP_PACIENTE_INCAPACIDADDataTable tableRP_PACIENTE_INCAPACIDAD;
        private RP_CARGO_ESTADODataTable tableRP_CARGO_ESTADO;

        private DataRelation relationRP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA;
        private DataRelation relationRP_PACIENTE_RP_CARGO;
        private DataRelation relationRP_CARGO_RP_CARGO_LINEA;
        private DataRelation relationRP_CONSULTORIO_RP_MEDICO;
        private DataRelation relationRP_PACIENTE_RP_CONSULTA;
        private DataRelation relationRP_MEDICO_RP_CONSULTA;
        private DataRelation relationRP_CONSULTA_RP_CARGO;
        private DataRelation relationRP_PACIENTE_RP_PACIENTE_INCAPACIDAD;
        private DataRelation relationRP_MEDICO_RP_PACIENTE;
        private DataRelation relationRP_PACIENTE_RP_CARGO_ESTADO;
        private DataRelation relationRP_CARGO_ESTADO_RP_CONSULTA;
        private DataRelation relationRP_CARGO_ESTADO_RP_CARGO;

        private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

        [DebuggerNonUserCode]
        public ds_reporte()
        {
            this.BeginInit();
            this.InitClass();
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }

        [DebuggerNonUserCode]
        protected ds_reporte(SerializationInfo info, StreamingContext context)
            : base(info, context, false)
        {
            if (this.IsBinarySerialized(info, context))
            {
                this.InitVars(false);
                CollectionChangeEventHandler binaryHandler = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += binaryHandler;
                this.Relations.CollectionChanged += binaryHandler;
                return;
            }

            string strSchema = (string)info.GetValue("XmlSchema", typeof(string));
            if (this.DetermineSchemaSerializationMode(info, context) == SchemaSerializationMode.IncludeSchema)
            {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)) { DtdProcessing = DtdProcessing.Prohibit });
                if (ds.Tables["RP_PACIENTE"] != null)
                {
                    base.Tables.Add(new RP_PACIENTEDataTable(ds.Tables["RP_PACIENTE"]));
                }
                if (ds.Tables["RP_PACIENTE_HISTORIA_CLINICA"] != null)
                {
                    base.Tables.Add(new RP_PACIENTE_HISTORIA_CLINICADataTable(ds.Tables["RP_PACIENTE_HISTORIA_CLINICA"]));
                }
                if (ds.Tables["RP_CARGO"] != null)
                {
                    base.Tables.Add(new RP_CARGODataTable(ds.Tables["RP_CARGO"]));
                }
                if (ds.Tables["RP_CARGO_LINEA"] != null)
                {
                    base.Tables.Add(new RP_CARGO_LINEADataTable(ds.Tables["RP_CARGO_LINEA"]));
                }
                if (ds.Tables["RP_MEDICO"] != null)
                {
                    base.Tables.Add(new RP_MEDICODataTable(ds.Tables["RP_MEDICO"]));
                }
                if (ds.Tables["RP_CONSULTORIO"] != null)
                {
                    base.Tables.Add(new RP_CONSULTORIODataTable(ds.Tables["RP_CONSULTORIO"]));
                }
                if (ds.Tables["RP_CONSULTA"] != null)
                {
                    base.Tables.Add(new RP_CONSULTADataTable(ds.Tables["RP_CONSULTA"]));
                }
                if (ds.Tables["RP_PACIENTE_INCAPACIDAD"] != null)
                {
                    base.Tables.Add(new RP_PACIENTE_INCAPACIDADDataTable(ds.Tables["RP_PACIENTE_INCAPACIDAD"]));
                }
                if (ds.Tables["RP_CARGO_ESTADO"] != null)
                {
                    base.Tables.Add(new RP_CARGO_ESTADODataTable(ds.Tables["RP_CARGO_ESTADO"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new XmlTextReader(new StringReader(strSchema)) { DtdProcessing = DtdProcessing.Prohibit });
            }
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_PACIENTEDataTable RP_PACIENTE
        {
            get { return this.tableRP_PACIENTE; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_PACIENTE_HISTORIA_CLINICADataTable RP_PACIENTE_HISTORIA_CLINICA
        {
            get { return this.tableRP_PACIENTE_HISTORIA_CLINICA; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_CARGODataTable RP_CARGO
        {
            get { return this.tableRP_CARGO; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_CARGO_LINEADataTable RP_CARGO_LINEA
        {
            get { return this.tableRP_CARGO_LINEA; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_MEDICODataTable RP_MEDICO
        {
            get { return this.tableRP_MEDICO; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_CONSULTORIODataTable RP_CONSULTORIO
        {
            get { return this.tableRP_CONSULTORIO; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_CONSULTADataTable RP_CONSULTA
        {
            get { return this.tableRP_CONSULTA; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_PACIENTE_INCAPACIDADDataTable RP_PACIENTE_INCAPACIDAD
        {
            get { return this.tableRP_PACIENTE_INCAPACIDAD; }
        }

        [DebuggerNonUserCode]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RP_CARGO_ESTADODataTable RP_CARGO_ESTADO
        {
            get { return this.tableRP_CARGO_ESTADO; }
        }

        [DebuggerNonUserCode]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode
        {
            get { return this._schemaSerializationMode; }
            set { this._schemaSerializationMode = value; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables
        {
            get { return base.Tables; }
        }

        [DebuggerNonUserCode]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations
        {
            get { return base.Relations; }
        }

        [DebuggerNonUserCode]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [DebuggerNonUserCode]
        public override DataSet Clone()
        {
            ds_reporte cln = (ds_reporte)base.Clone();
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }

        [DebuggerNonUserCode]
        protected override void ReadXmlSerializable(XmlReader reader)
        {
            if (this.DetermineSchemaSerializationMode(reader) == SchemaSerializationMode.IncludeSchema)
            {
                this.Reset();
                DataSet ds = new DataSet();
                ds.ReadXml(reader);
                if (ds.Tables["RP_PACIENTE"] != null)
                {
                    base.Tables.Add(new RP_PACIENTEDataTable(ds.Tables["RP_PACIENTE"]));
                }
                if (ds.Tables["RP_PACIENTE_HISTORIA_CLINICA"] != null)
                {
                    base.Tables.Add(new RP_PACIENTE_HISTORIA_CLINICADataTable(ds.Tables["RP_PACIENTE_HISTORIA_CLINICA"]));
                }
                if (ds.Tables["RP_CARGO"] != null)
                {
                    base.Tables.Add(new RP_CARGODataTable(ds.Tables["RP_CARGO"]));
                }
                if (ds.Tables["RP_CARGO_LINEA"] != null)
                {
                    base.Tables.Add(new RP_CARGO_LINEADataTable(ds.Tables["RP_CARGO_LINEA"]));
                }
                if (ds.Tables["RP_MEDICO"] != null)
                {
                    base.Tables.Add(new RP_MEDICODataTable(ds.Tables["RP_MEDICO"]));
                }
                if (ds.Tables["RP_CONSULTORIO"] != null)
                {
                    base.Tables.Add(new RP_CONSULTORIODataTable(ds.Tables["RP_CONSULTORIO"]));
                }
                if (ds.Tables["RP_CONSULTA"] != null)
                {
                    base.Tables.Add(new RP_CONSULTADataTable(ds.Tables["RP_CONSULTA"]));
                }
                if (ds.Tables["RP_PACIENTE_INCAPACIDAD"] != null)
                {
                    base.Tables.Add(new RP_PACIENTE_INCAPACIDADDataTable(ds.Tables["RP_PACIENTE_INCAPACIDAD"]));
                }
                if (ds.Tables["RP_CARGO_ESTADO"] != null)
                {
                    base.Tables.Add(new RP_CARGO_ESTADODataTable(ds.Tables["RP_CARGO_ESTADO"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        protected override XmlSchema GetSchemaSerializable()
        {
            MemoryStream stream = new MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }

        [DebuggerNonUserCode]
        internal void InitVars()
        {
            this.InitVars(true);
        }

        [DebuggerNonUserCode]
        internal void InitVars(bool initTable)
        {
            this.tableRP_PACIENTE = (RP_PACIENTEDataTable)base.Tables["RP_PACIENTE"];
            if (initTable && this.tableRP_PACIENTE != null)
            {
                this.tableRP_PACIENTE.InitVars();
            }
            this.tableRP_PACIENTE_HISTORIA_CLINICA = (RP_PACIENTE_HISTORIA_CLINICADataTable)base.Tables["RP_PACIENTE_HISTORIA_CLINICA"];
            if (initTable && this.tableRP_PACIENTE_HISTORIA_CLINICA != null)
            {
                this.tableRP_PACIENTE_HISTORIA_CLINICA.InitVars();
            }
            this.tableRP_CARGO = (RP_CARGODataTable)base.Tables["RP_CARGO"];
            if (initTable && this.tableRP_CARGO != null)
            {
                this.tableRP_CARGO.InitVars();
            }
            this.tableRP_CARGO_LINEA = (RP_CARGO_LINEADataTable)base.Tables["RP_CARGO_LINEA"];
            if (initTable && this.tableRP_CARGO_LINEA != null)
            {
                this.tableRP_CARGO_LINEA.InitVars();
            }
            this.tableRP_MEDICO = (RP_MEDICODataTable)base.Tables["RP_MEDICO"];
            if (initTable && this.tableRP_MEDICO != null)
            {
                this.tableRP_MEDICO.InitVars();
            }
            this.tableRP_CONSULTORIO = (RP_CONSULTORIODataTable)base.Tables["RP_CONSULTORIO"];
            if (initTable && this.tableRP_CONSULTORIO != null)
            {
                this.tableRP_CONSULTORIO.InitVars();
            }
            this.tableRP_CONSULTA = (RP_CONSULTADataTable)base.Tables["RP_CONSULTA"];
            if (initTable && this.tableRP_CONSULTA != null)
            {
                this.tableRP_CONSULTA.InitVars();
            }
            this.tableRP_PACIENTE_INCAPACIDAD = (RP_PACIENTE_INCAPACIDADDataTable)base.Tables["RP_PACIENTE_INCAPACIDAD"];
            if (initTable && this.tableRP_PACIENTE_INCAPACIDAD != null)
            {
                this.tableRP_PACIENTE_INCAPACIDAD.InitVars();
            }
            this.tableRP_CARGO_ESTADO = (RP_CARGO_ESTADODataTable)base.Tables["RP_CARGO_ESTADO"];
            if (initTable && this.tableRP_CARGO_ESTADO != null)
            {
                this.tableRP_CARGO_ESTADO.InitVars();
            }
            this.relationRP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA = this.Relations["RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA"];
            this.relationRP_PACIENTE_RP_CARGO = this.Relations["RP_PACIENTE_RP_CARGO"];
            this.relationRP_CARGO_RP_CARGO_LINEA = this.Relations["RP_CARGO_RP_CARGO_LINEA"];
            this.relationRP_CONSULTORIO_RP_MEDICO = this.Relations["RP_CONSULTORIO_RP_MEDICO"];
            this.relationRP_PACIENTE_RP_CONSULTA = this.Relations["RP_PACIENTE_RP_CONSULTA"];
            this.relationRP_MEDICO_RP_CONSULTA = this.Relations["RP_MEDICO_RP_CONSULTA"];
            this.relationRP_CONSULTA_RP_CARGO = this.Relations["RP_CONSULTA_RP_CARGO"];
            this.relationRP_PACIENTE_RP_PACIENTE_INCAPACIDAD = this.Relations["RP_PACIENTE_RP_PACIENTE_INCAPACIDAD"];
            this.relationRP_MEDICO_RP_PACIENTE = this.Relations["RP_MEDICO_RP_PACIENTE"];
            this.relationRP_PACIENTE_RP_CARGO_ESTADO = this.Relations["RP_PACIENTE_RP_CARGO_ESTADO"];
            this.relationRP_CARGO_ESTADO_RP_CONSULTA = this.Relations["RP_CARGO_ESTADO_RP_CONSULTA"];
            this.relationRP_CARGO_ESTADO_RP_CARGO = this.Relations["RP_CARGO_ESTADO_RP_CARGO"];
        }

        [DebuggerNonUserCode]
        private void InitClass()
        {
            this.DataSetName = "ds_reporte";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ds_Pacientes.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;

            this.tableRP_PACIENTE = new RP_PACIENTEDataTable();
            base.Tables.Add(this.tableRP_PACIENTE);
            this.tableRP_PACIENTE_HISTORIA_CLINICA = new RP_PACIENTE_HISTORIA_CLINICADataTable();
            base.Tables.Add(this.tableRP_PACIENTE_HISTORIA_CLINICA);
            this.tableRP_CARGO = new RP_CARGODataTable();
            base.Tables.Add(this.tableRP_CARGO);
            this.tableRP_CARGO_LINEA = new RP_CARGO_LINEADataTable();
            base.Tables.Add(this.tableRP_CARGO_LINEA);
            this.tableRP_MEDICO = new RP_MEDICODataTable();
            base.Tables.Add(this.tableRP_MEDICO);
            this.tableRP_CONSULTORIO = new RP_CONSULTORIODataTable();
            base.Tables.Add(this.tableRP_CONSULTORIO);
            this.tableRP_CONSULTA = new RP_CONSULTADataTable();
            base.Tables.Add(this.tableRP_CONSULTA);
            this.tableRP_PACIENTE_INCAPACIDAD = new RP_PACIENTE_INCAPACIDADDataTable();
            base.Tables.Add(this.tableRP_PACIENTE_INCAPACIDAD);
            this.tableRP_CARGO_ESTADO = new RP_CARGO_ESTADODataTable();
            base.Tables.Add(this.tableRP_CARGO_ESTADO);

            this.relationRP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA = new DataRelation("RP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA",
                new DataColumn[] { this.tableRP_PACIENTE.PACIENTEIDColumn },
                new DataColumn[] { this.tableRP_PACIENTE_HISTORIA_CLINICA.PACIENTEIDColumn }, false);
            this.Relations.Add(this.relationRP_PACIENTE_RP_PACIENTE_HISTORIA_CLINICA);

            this.relationRP_PACIENTE_RP_CARGO = new DataRelation("RP_PACIENTE_RP_CARGO",
                new DataColumn[] { this.tableRP_PACIENTE.PACIENTEIDColumn },
                new DataColumn[] { this.tableRP_CARGO.PACIENTEIDColumn }, false);
            this.Relations.Add(this.relationRP_PACIENTE_RP_CARGO);

            this.relationRP_CARGO_RP_CARGO_LINEA = new DataRelation("RP_CARGO_RP_CARGO_LINEA",
                new DataColumn[] { this.tableRP_CARGO.CARGOIDColumn },
                new DataColumn[] { this.tableRP_CARGO_LINEA.CARGOIDColumn }, false);
            this.Relations.Add(this.relationRP_CARGO_RP_CARGO_LINEA);

            this.relationRP_CONSULTORIO_RP_MEDICO = new DataRelation("RP_CONSULTORIO_RP_MEDICO",
                new DataColumn[] { this.tableRP_CONSULTORIO.CONSULTORIOIDColumn },
                new DataColumn[] { this.tableRP_MEDICO.CONSULTORIOIDColumn }, false);
            this.Relations.Add(this.relationRP_CONSULTORIO_RP_MEDICO);

            this.relationRP_PACIENTE_RP_CONSULTA = new DataRelation("RP_PACIENTE_RP_CONSULTA",
                new DataColumn[] { this.tableRP_PACIENTE.PACIENTEIDColumn },
                new DataColumn[] { this.tableRP_CONSULTA.PACIENTEIDColumn }, false);
            this.Relations.Add(this.relationRP_PACIENTE_RP_CONSULTA);

            this.relationRP_MEDICO_RP_CONSULTA = new DataRelation("RP_MEDICO_RP_CONSULTA",
                new DataColumn[] { this.tableRP_MEDICO.MEDICOIDColumn },
                new DataColumn[] { this.tableRP_CONSULTA.MEDICOIDColumn }, false);
            this.Relations.Add(this.relationRP_MEDICO_RP_CONSULTA);

            this.relationRP_CONSULTA_RP_CARGO = new DataRelation("RP_CONSULTA_RP_CARGO",
                new DataColumn[] { this.tableRP_CONSULTA.CONSULTAIDColumn },
                new DataColumn[] { this.tableRP_CARGO.CONSULTAIDColumn }, false);
            this.Relations.Add(this.relationRP_CONSULTA_RP_CARGO);

            this.relationRP_PACIENTE_RP_PACIENTE_INCAPACIDAD = new DataRelation("RP_PACIENTE_RP_PACIENTE_INCAPACIDAD",
                new DataColumn[] { this.tableRP_PACIENTE.PACIENTEIDColumn },
                new DataColumn[] { this.tableRP_PACIENTE_INCAPACIDAD.PACIENTEIDColumn }, false);
            this.Relations.Add(this.relationRP_PACIENTE_RP_PACIENTE_INCAPACIDAD);

            this.relationRP_MEDICO_RP_PACIENTE = new DataRelation("RP_MEDICO_RP_PACIENTE",
                new DataColumn[] { this.tableRP_MEDICO.MEDICOIDColumn },
                new DataColumn[] { this.tableRP_PACIENTE.MEDICOIDColumn }, false);
            this.Relations.Add(this.relationRP_MEDICO_RP_PACIENTE);

            this.relationRP_PACIENTE_RP_CARGO_ESTADO = new DataRelation("RP_PACIENTE_RP_CARGO_ESTADO",
                new DataColumn[] { this.tableRP_PACIENTE.PACIENTEIDColumn },
                new DataColumn[] { this.tableRP_CARGO_ESTADO.PACIENTEIDColumn }, false);
            this.Relations.Add(this.relationRP_PACIENTE_RP_CARGO_ESTADO);

            this.relationRP_CARGO_ESTADO_RP_CONSULTA = new DataRelation("RP_CARGO_ESTADO_RP_CONSULTA",
                new DataColumn[] { this.tableRP_CARGO_ESTADO.PACIENTEIDColumn, this.tableRP_CARGO_ESTADO.CONSULTAIDColumn },
                new DataColumn[] { this.tableRP_CONSULTA.PACIENTEIDColumn, this.tableRP_CONSULTA.CONSULTAIDColumn }, false);
            this.Relations.Add(this.relationRP_CARGO_ESTADO_RP_CONSULTA);

            this.relationRP_CARGO_ESTADO_RP_CARGO = new DataRelation("RP_CARGO_ESTADO_RP_CARGO",
                new DataColumn[] { this.tableRP_CARGO_ESTADO.LEDGERIDColumn },
                new DataColumn[] { this.tableRP_CARGO.CARGOIDColumn }, false);
            this.Relations.Add(this.relationRP_CARGO_ESTADO_RP_CARGO);
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_PACIENTE()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_PACIENTE_HISTORIA_CLINICA()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_CARGO()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_CARGO_LINEA()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_MEDICO()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_CONSULTORIO()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_CONSULTA()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_PACIENTE_INCAPACIDAD()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private bool ShouldSerializeRP_CARGO_ESTADO()
        {
            return false;
        }

        [DebuggerNonUserCode]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e)
        {
            if (e.Action == CollectionChangeAction.Remove)
            {
                this.InitVars();
            }
        }

        [DebuggerNonUserCode]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs)
        {
            ds_reporte ds = new ds_reporte();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                MemoryStream s1 = new MemoryStream();
                MemoryStream s2 = new MemoryStream();
                try
                {
                    XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = (XmlSchema)schemas.Current;
                        s2.SetLength(0);
                        schema.Write(s2);
                        if (s1.Length == s2.Length)
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; (s1.Position != s1.Length) && (s1.ReadByte() == s2.ReadByte()); )
                            {
                            }
                            if (s1.Position == s1.Length)
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if (s1 != null)
                    {
                        s1.Close();
                    }
                    if (s2 != null)
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }
    }
}
